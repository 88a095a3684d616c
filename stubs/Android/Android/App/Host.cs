// Stand-in for the Android device and OS that run the app (no Android here): one main loop (the
// UI thread with its message queue), the activity stack, open dialogs, shown toasts, broadcast
// receivers, the app's data folder and its resources. Android's classes in this assembly act
// through it; a test or a launcher drives it through the public members below.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App {

	public static class Host {

		// ---- settings

		/// <summary>The app's data folder (FilesDir is its "files" subfolder). Setting: env
		/// LORSALIA_DATA_DIR; default a folder "lorsalia-zenrolia" under the temp dir.</summary>
		public static string DataDir { get; } = Env ("LORSALIA_DATA_DIR") ?? Path.Combine (Path.GetTempPath (), "lorsalia-zenrolia");

		static string Env (string name)
		{
			var v = Environment.GetEnvironmentVariable (name);
			return string.IsNullOrWhiteSpace (v) ? null : v;
		}

		// ---- the main loop

		sealed class Entry {
			public long Due;
			public long Seq;
			public Action Action;
			public Handler Handler;
			public Message Message;
		}

		static readonly object gate = new object ();
		static readonly List<Entry> queue = new List<Entry> ();
		static long seq;
		static long ran;
		static bool busy;
		static Thread mainThread;
		static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew ();

		/// <summary>Exceptions that escaped a main-loop callback and that no
		/// AndroidEnvironment.UnhandledExceptionRaiser handler marked handled (the app would have
		/// crashed).</summary>
		public static List<Exception> Crashes { get; } = new List<Exception> ();

		public static bool IsMainThread => Thread.CurrentThread == mainThread;

		/// <summary>How many messages the main loop has run (Screen waits until it stops rising).</summary>
		internal static long Ran { get { lock (gate) return ran; } }

		static void EnsureLoop ()
		{
			lock (gate) {
				if (mainThread != null)
					return;
				mainThread = new Thread (Loop) { IsBackground = true, Name = "main" };
				mainThread.Start ();
			}
		}

		static void Loop ()
		{
			SynchronizationContext.SetSynchronizationContext (new MainContext ());
			while (true) {
				Entry next;
				lock (gate) {
					while (true) {
						long now = clock.ElapsedMilliseconds;
						next = queue.Count == 0 ? null : queue [0];
						if (next != null && next.Due <= now) {
							queue.RemoveAt (0);
							busy = true;
							ran++;
							break;
						}
						busy = false;
						Monitor.PulseAll (gate);
						Monitor.Wait (gate, next == null ? Timeout.Infinite : (int) Math.Min (int.MaxValue, next.Due - now));
					}
				}
				try {
					if (next.Handler != null)
						next.Handler.DispatchMessage (next.Message);
					else
						next.Action ();
				} catch (Exception e) {
					if (!AndroidEnvironment.Raise (e)) {
						lock (Crashes)
							Crashes.Add (e);
						Console.Error.WriteLine ("Unhandled exception on the main loop: " + e);
					}
				}
			}
		}

		static void Enqueue (Entry e, long delayMillis)
		{
			EnsureLoop ();
			lock (gate) {
				e.Due = clock.ElapsedMilliseconds + Math.Max (0, delayMillis);
				e.Seq = seq++;
				int i = queue.Count;
				while (i > 0 && (queue [i - 1].Due > e.Due))
					i--;
				queue.Insert (i, e);
				Monitor.PulseAll (gate);
			}
		}

		/// <summary>Runs action on the main loop after the messages already due.</summary>
		public static void Post (Action action) => Enqueue (new Entry { Action = action }, 0);

		public static void PostDelayed (Action action, long delayMillis) => Enqueue (new Entry { Action = action }, delayMillis);

		internal static void Send (Handler handler, Message msg, long delayMillis) => Enqueue (new Entry { Handler = handler, Message = msg }, delayMillis);

		internal static bool HasMessages (Handler handler, int what)
		{
			lock (gate)
				return queue.Any (e => e.Handler == handler && e.Message.What == what);
		}

		internal static void RemoveMessages (Handler handler, int what)
		{
			lock (gate)
				queue.RemoveAll (e => e.Handler == handler && e.Message.What == what);
		}

		internal static void RemoveMessages (Handler handler)
		{
			lock (gate)
				queue.RemoveAll (e => e.Handler == handler);
		}

		/// <summary>Runs func on the main loop and waits for its result (inline when already there);
		/// its exception is rethrown here.</summary>
		public static T Invoke<T> (Func<T> func)
		{
			if (IsMainThread)
				return func ();
			T result = default (T);
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				Post (() => {
					try {
						result = func ();
					} catch (Exception e) {
						error = e;
					} finally {
						done.Set ();
					}
				});
				done.Wait ();
			}
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
			return result;
		}

		public static void Invoke (Action action) => Invoke<object> (() => { action (); return null; });

		/// <summary>Waits until the main loop has nothing due (later delayed messages do not count);
		/// false if that took longer than timeout.</summary>
		public static bool WaitIdle (TimeSpan timeout)
		{
			EnsureLoop ();
			var until = DateTime.UtcNow + timeout;
			lock (gate) {
				while (busy || (queue.Count > 0 && queue [0].Due <= clock.ElapsedMilliseconds)) {
					var left = until - DateTime.UtcNow;
					if (left <= TimeSpan.Zero)
						return false;
					Monitor.Wait (gate, left < TimeSpan.FromMilliseconds (50) ? left : TimeSpan.FromMilliseconds (50));
				}
			}
			return true;
		}

		sealed class MainContext : SynchronizationContext {
			public override void Post (SendOrPostCallback d, object state) => Host.Post (() => d (state));
			public override void Send (SendOrPostCallback d, object state) => Invoke (() => d (state));
			public override SynchronizationContext CreateCopy () => this;
		}

		// ---- the app: activities, dialogs, toasts, broadcasts

		static readonly List<Activity> stack = new List<Activity> ();
		static readonly List<Dialog> dialogs = new List<Dialog> ();
		static readonly List<string> toasts = new List<string> ();
		static readonly List<Intent> external = new List<Intent> ();
		static readonly List<Tuple<BroadcastReceiver, IntentFilter, Context>> receivers = new List<Tuple<BroadcastReceiver, IntentFilter, Context>> ();
		static Application application;

		/// <summary>The assembly of the first activity started (the app); its Resource class
		/// names the layouts, ids and drawables.</summary>
		public static Assembly AppAssembly { get; private set; }

		public static Application Application => application ?? (application = new Application ());

		/// <summary>Starts the app: the activity type stands for the MainLauncher.</summary>
		public static void Start (Type launcherActivity)
		{
			if (AppAssembly == null)
				AppAssembly = launcherActivity.Assembly;
			Post (() => Launch (new Intent (Application, launcherActivity), null, -1));
		}

		/// <summary>Started, not finished activities, the top one last.</summary>
		public static IReadOnlyList<Activity> Activities { get { lock (stack) return stack.ToArray (); } }

		public static Activity TopActivity { get { lock (stack) return stack.Count == 0 ? null : stack [stack.Count - 1]; } }

		/// <summary>Dialogs shown and not dismissed, the newest last.</summary>
		public static IReadOnlyList<Dialog> Dialogs { get { lock (dialogs) return dialogs.ToArray (); } }

		/// <summary>Texts of the toasts shown so far, the newest last.</summary>
		public static IReadOnlyList<string> Toasts { get { lock (toasts) return toasts.ToArray (); } }

		/// <summary>Intents that no activity of the app handles (view a URL, dial ...): another
		/// app would have taken them.</summary>
		public static IReadOnlyList<Intent> ExternalIntents { get { lock (external) return external.ToArray (); } }

		/// <summary>The Back key: cancels the top cancelable dialog, else goes to the top
		/// activity's OnBackPressed.</summary>
		public static void Back ()
		{
			Invoke (() => {
				var d = Dialogs.LastOrDefault ();
				if (d != null) {
					if (d.Cancelable)
						d.Cancel ();
					return;
				}
				TopActivity?.OnBackPressed ();
			});
		}

		internal static void ShowToast (string text)
		{
			lock (toasts)
				toasts.Add (text);
		}

		internal static void DialogShown (Dialog d)
		{
			lock (dialogs)
				if (!dialogs.Contains (d))
					dialogs.Add (d);
		}

		internal static void DialogDismissed (Dialog d)
		{
			lock (dialogs)
				dialogs.Remove (d);
		}

		internal static void StartActivity (Intent intent, Activity caller, int requestCode)
		{
			if (intent.ComponentType == null) {
				lock (external)
					external.Add (intent);
				if (caller != null && requestCode >= 0)
					Post (() => caller.DeliverResult (requestCode, Result.Canceled, null));
				return;
			}
			Post (() => Launch (intent, caller, requestCode));
		}

		static void Launch (Intent intent, Activity caller, int requestCode)
		{
			var activity = (Activity) Activator.CreateInstance (intent.ComponentType);
			activity.Attach (intent, caller, requestCode);
			var below = TopActivity;
			lock (stack)
				stack.Add (activity);
			below?.DispatchPause ();
			activity.DispatchCreate (true);
			below?.DispatchStop ();
		}

		internal static void Finish (Activity activity)
		{
			Post (() => {
				bool wasTop;
				lock (stack) {
					if (!stack.Contains (activity))
						return;
					wasTop = stack [stack.Count - 1] == activity;
					stack.Remove (activity);
				}
				if (wasTop)
					activity.DispatchPause ();
				var top = TopActivity;
				// No activity of the app sets a result: the caller gets RESULT_CANCELED.
				if (activity.Caller != null && activity.RequestCode >= 0)
					activity.Caller.DeliverResult (activity.RequestCode, Result.Canceled, null);
				if (wasTop && top != null)
					top.DispatchRestart ();
				activity.DispatchDestroy ();
				lock (receivers)
					receivers.RemoveAll (r => r.Item3 == activity);
			});
		}

		internal static void RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter, Context context)
		{
			lock (receivers)
				receivers.Add (Tuple.Create (receiver, filter, context));
		}

		internal static void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (receivers)
				receivers.RemoveAll (r => r.Item1 == receiver);
		}

		/// <summary>Delivers the intent on the main loop to every receiver whose filter has its
		/// action.</summary>
		internal static void SendBroadcast (Intent intent)
		{
			Post (() => {
				Tuple<BroadcastReceiver, IntentFilter, Context>[] matching;
				lock (receivers)
					matching = receivers.Where (r => r.Item2.HasAction (intent.Action)).ToArray ();
				foreach (var r in matching)
					r.Item1.OnReceive (r.Item3, intent);
			});
		}

		// ---- resources

		/// <summary>Resource ids are the app's Resource class: Resource.Layout.name, Resource.Id.name,
		/// Resource.Drawable.name ... (public nested classes of the class named Resource in
		/// AppAssembly).</summary>
		internal static int GetIdentifier (string name, string kind)
		{
			var cls = ResourceClass (kind);
			var f = cls?.GetField (name, BindingFlags.Public | BindingFlags.Static);
			return f == null ? 0 : Convert.ToInt32 (f.GetValue (null));
		}

		/// <summary>The name of a resource id of the given kind, or null.</summary>
		internal static string GetResourceName (int id, string kind)
		{
			var cls = ResourceClass (kind);
			if (cls == null)
				return null;
			foreach (var f in cls.GetFields (BindingFlags.Public | BindingFlags.Static))
				if (f.FieldType == typeof (int) && (int) f.GetValue (null) == id)
					return f.Name;
			return null;
		}

		static readonly Dictionary<string, string> kinds = new Dictionary<string, string> {
			{ "layout", "Layout" }, { "id", "Id" }, { "drawable", "Drawable" },
		};

		static Type resource;

		static Type ResourceClass (string kind)
		{
			if (AppAssembly == null || !kinds.TryGetValue (kind, out var nested))
				return null;
			if (resource == null)
				resource = AppAssembly.GetTypes ().FirstOrDefault (t => t.Name == "Resource" && t.IsClass && t.DeclaringType == null && t.GetNestedType ("Layout") != null);
			return resource?.GetNestedType (nested);
		}

		/// <summary>The text of layout file name: the app assembly's manifest resource
		/// "layout/NAME.xml" (003 embeds Resources/layout/*.xml under that LogicalName).</summary>
		internal static Stream OpenLayout (string name)
		{
			return AppAssembly?.GetManifestResourceStream ("layout/" + name + ".xml");
		}
	}
}
