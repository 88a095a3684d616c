// Stand-in for Android's android.app activities (Mono.Android): Activity with its lifecycle as
// the host runs it, Application, LocalActivityManager and the manifest attributes.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App {

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute {
		public IntentFilterAttribute (string[] actions)
		{
		}

		public string[] Categories { get; set; }
	}

	public enum Result {
		Canceled = 0,
		Ok = -1,
	}

	/// <summary>The app's process-wide context.</summary>
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Context {
		internal Application ()
		{
		}

		public static Context Context => Host.Application;
	}

	/// <summary>An activity as the host runs it: Host starts it from an intent (OnCreate,
	/// OnStart, OnResume), pauses and stops it when another comes on top, restarts it when that one
	/// finishes (after OnActivityResult), and destroys it when it finishes. Its Window's DecorView
	/// holds what SetContentView puts there.</summary>
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context {
		Window window;

		public Activity ()
		{
		}

		public Intent Intent { get; set; }

		public Window Window => window ?? (window = new Window (this));

		public bool IsResumed { get; private set; }

		internal Activity Caller { get; private set; }
		internal int RequestCode { get; private set; } = -1;

		internal void Attach (Intent intent, Activity caller, int requestCode)
		{
			Intent = intent;
			Caller = caller;
			RequestCode = requestCode;
		}

		/// <summary>OnCreate, OnStart, OnResume; then its window shows (unless it is embedded in
		/// another activity's views).</summary>
		internal void DispatchCreate (bool showWindow)
		{
			OnCreate (null);
			OnStart ();
			DispatchResume ();
			if (showWindow)
				Window.DecorView.DispatchAttached ();
		}

		internal void DispatchResume ()
		{
			OnResume ();
			IsResumed = true;
			OnWindowFocusChanged (true);
		}

		internal void DispatchPause ()
		{
			if (!IsResumed)
				return;
			IsResumed = false;
			OnWindowFocusChanged (false);
			OnPause ();
		}

		internal void DispatchStop () => OnStop ();

		internal void DispatchRestart ()
		{
			OnRestart ();
			OnStart ();
			DispatchResume ();
		}

		internal void DispatchDestroy ()
		{
			OnStop ();
			OnDestroy ();
			Window.DecorView.DispatchDetached ();
		}

		internal void DeliverResult (int requestCode, Result resultCode, Intent data)
		{
			OnActivityResult (requestCode, resultCode, data);
		}

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }

		public virtual void OnWindowFocusChanged (bool hasFocus) { }

		public virtual bool OnPrepareOptionsMenu (IMenu menu) => true;

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			Host.StartActivity (intent, this, requestCode);
		}

		public virtual void Finish ()
		{
			Host.Finish (this);
		}

		public virtual void SetContentView (int layoutResID)
		{
			SetContentView (LayoutInflater.From (this).Inflate (layoutResID, null));
		}

		public virtual void SetContentView (View view)
		{
			Window.SetContentView (view);
		}

		public virtual void AddContentView (View view, ViewGroup.LayoutParams @params)
		{
			view.LayoutParameters = @params;
			Window.DecorView.AddView (view);
		}

		public View FindViewById (int id) => Window.DecorView.FindViewById (id);
	}

	/// <summary>Runs activities embedded in another one (not on the host's stack): StartActivity
	/// creates and resumes the activity and hands back its Window.</summary>
	[Register ("android/app/LocalActivityManager", DoNotGenerateAcw = true)]
	public class LocalActivityManager : Java.Lang.Object {
		readonly Activity parent;
		readonly System.Collections.Generic.Dictionary<string, Activity> activities = new System.Collections.Generic.Dictionary<string, Activity> ();

		public LocalActivityManager (Activity parent, bool singleMode)
		{
			this.parent = parent;
		}

		public Window StartActivity (string id, Intent intent)
		{
			if (!activities.TryGetValue (id, out var activity)) {
				activity = (Activity) Activator.CreateInstance (intent.ComponentType);
				activity.Attach (intent, null, -1);
				activities [id] = activity;
				activity.DispatchCreate (false);
			}
			return activity.Window;
		}
	}
}
