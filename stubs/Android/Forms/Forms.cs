// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android, which needs the
// real Android): Forms.Init gives Xamarin.Forms its platform services on the host's main loop
// (Android.App.Host): BeginInvokeOnMainThread, timers, animation ticks, the app's storage, named
// sizes, the system resources Application needs, and the renderer registry. Also Forms.Context,
// FormsApplicationActivity, ColorExtensions and ResourceManager.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using AColor = Android.Graphics.Color;
using AContext = Android.Content.Context;
using AHost = Android.App.Host;
using ABundle = Android.OS.Bundle;

namespace Xamarin.Forms {

	public static class Forms {
		static bool initialized;

		/// <summary>The activity that called Init.</summary>
		public static AContext Context { get; private set; }

		/// <summary>
		/// Whether Init has run before is not checked before Context is set, so every call replaces
		/// Context, even though the service setup below runs only once.
		/// </summary>
		public static void Init (AContext activity, ABundle bundle)
		{
			Context = activity;
			if (initialized)
				return;
			initialized = true;
			Device.PlatformServices = new Platform.Android.HostPlatformServices ();
			Device.Info = new Platform.Android.HostDeviceInfo ();
			// The idiom here is always Phone, whereas Xamarin.Forms picks Tablet or Phone from the
			// screen's size.
			Device.SetIdiom (TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, Platform.Android.SystemResourcesProvider> ();
			global::Xamarin.Forms.Platform.Android.Platform.RegisterDefaultRenderers ();
			Registrar.RegisterAll (new[] { typeof (ExportRendererAttribute) });
		}
	}

	/// <summary>Registers a renderer class for a Forms element type.</summary>
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute {
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target)
		{
		}
	}
}

namespace Xamarin.Forms.Platform.Android {

	sealed class SystemResourcesProvider : ISystemResourcesProvider {
		/// <summary>
		/// Every call gives a new, empty dictionary, whereas the Xamarin.Forms provider fills it
		/// with the Device.Styles text styles.
		/// </summary>
		public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
	}

	sealed class HostDeviceInfo : DeviceInfo {
		public override Size PixelScreenSize {
			get {
				var m = new global::Android.Util.DisplayMetrics ();
				return new Size (m.WidthPixels, m.HeightPixels);
			}
		}

		public override Size ScaledScreenSize => new Size (PixelScreenSize.Width / ScalingFactor, PixelScreenSize.Height / ScalingFactor);

		public override double ScalingFactor => new global::Android.Util.DisplayMetrics ().Density;
	}

	/// <summary>Animation ticks every 16 ms on the main loop while animations run.</summary>
	sealed class HostTicker : Ticker {
		bool enabled;

		protected override void EnableTimer ()
		{
			if (enabled)
				return;
			enabled = true;
			AHost.PostDelayed (Tick, 16);
		}

		protected override void DisableTimer () => enabled = false;

		void Tick ()
		{
			if (!enabled)
				return;
			SendSignals ();
			AHost.PostDelayed (Tick, 16);
		}
	}

	/// <summary>The app's storage: a folder "isolated" under Host.DataDir.</summary>
	sealed class HostIsolatedStorage : IIsolatedStorageFile {
		static string Full (string path)
		{
			var root = Path.Combine (AHost.DataDir, "isolated");
			Directory.CreateDirectory (root);
			return Path.Combine (root, path);
		}

		public Task CreateDirectoryAsync (string path)
		{
			Directory.CreateDirectory (Full (path));
			return Task.CompletedTask;
		}

		public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (Full (path)));

		public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (Full (path)));

		public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTimeUtc (Full (path))));

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) => Task.FromResult<Stream> (new FileStream (Full (path), mode, access));

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream> (new FileStream (Full (path), mode, access, share));
	}

	sealed class HostPlatformServices : IPlatformServices {
		static readonly HttpClient http = new HttpClient ();

		public bool IsInvokeRequired => !AHost.IsMainThread;

		public string RuntimePlatform => Device.Android;

		/// <summary>
		/// The theme here is always Light, whereas Xamarin.Forms reads the dark or light mode from
		/// the Android configuration.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action) => AHost.Post (action);

		public Ticker CreateTicker () => new HostTicker ();

		public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

		public string GetHash (string input) => GetMD5Hash (input);

		public string GetMD5Hash (string input)
		{
			using (var md5 = MD5.Create ())
				return string.Concat (md5.ComputeHash (Encoding.UTF8.GetBytes (input)).Select (b => b.ToString ("x2")));
		}

		/// <summary>Android's text sizes in sp.</summary>
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro:
				return 10;
			case NamedSize.Small:
				return 14;
			case NamedSize.Medium:
				return 17;
			case NamedSize.Large:
				return 22;
			case NamedSize.Caption:
				return 12;
			case NamedSize.Title:
				return 24;
			case NamedSize.Subtitle:
			case NamedSize.Body:
				return 16;
			case NamedSize.Header:
				return 96;
			default:
				return 14;
			}
		}

		public Color GetNamedColor (string name) => Color.Default;

		/// <summary>
		/// The cancellation token is ignored here, so the request cannot be cancelled, whereas
		/// Xamarin.Forms passes the token to its HTTP request.
		/// </summary>
		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync (uri);

		public IIsolatedStorageFile GetUserStoreForApplication () => new HostIsolatedStorage ();

		public void OpenUriAction (Uri uri)
		{
			var intent = new global::Android.Content.Intent (global::Android.Content.Intent.ActionView, global::Android.Net.Uri.Parse (uri.ToString ()));
			intent.SetFlags (global::Android.Content.ActivityFlags.NewTask);
			AHost.Application.StartActivity (intent);
		}

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			long ms = (long) interval.TotalMilliseconds;
			void Tick ()
			{
				if (callback ())
					AHost.PostDelayed (Tick, ms);
			}
			AHost.PostDelayed (Tick, ms);
		}

		public void QuitApplication ()
		{
			foreach (var a in AHost.Activities)
				a.Finish ();
		}

		/// <summary>Text takes about 0.6 of its size per character and 1.2 per line; other
		/// views their minimum size.</summary>
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint)
		{
			// This is only an estimate, whereas Xamarin.Forms asks the renderer to measure its
			// native view; for example, 10 characters at a text size of 20 give a width of 120 and
			// a height of 24, and with a width constraint of 50 they give 3 lines, a width of 50
			// and a height of 72.
			var native = Platform.GetRenderer (view)?.View;
			var text = native as global::Android.Widget.TextView;
			if (text == null && native is global::Android.Views.ViewGroup g)
				text = g.GetChildAt (0) as global::Android.Widget.TextView;
			if (text != null) {
				double size = text.TextSize, w = (text.Text ?? "").Length * size * 0.6;
				int lines = 1;
				if (!double.IsInfinity (widthConstraint) && widthConstraint > 0 && w > widthConstraint) {
					lines = (int) Math.Ceiling (w / widthConstraint);
					w = widthConstraint;
				}
				return new SizeRequest (new Size (w, lines * size * 1.2));
			}
			var d = new global::Android.Util.DisplayMetrics ().Density;
			return new SizeRequest (new Size ((native?.MinimumWidth ?? 0) / d, (native?.MinimumHeight ?? 0) / d));
		}
	}

	/// <summary>Shows the Forms Application's MainPage as its content and passes the activity's
	/// lifecycle and Back to the application.</summary>
	public class FormsApplicationActivity : global::Android.App.Activity {
		Application application;
		bool started, paused;

		protected override void OnCreate (ABundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			if (application != null && !started) {
				started = true;
				application.SendStart ();
			}
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			if (application != null && paused) {
				paused = false;
				application.SendResume ();
			}
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			if (application != null) {
				paused = true;
				application.SendSleep ();
			}
		}

		public override void OnBackPressed ()
		{
			if (application?.MainPage != null && application.MainPage.SendBackButtonPressed ())
				return;
			base.OnBackPressed ();
		}

		protected void LoadApplication (Application application)
		{
			if (application == null)
				throw new ArgumentNullException (nameof (application));
			this.application = application;
			Application.SetCurrentApplication (application);
			application.PropertyChanged += (s, e) => {
				if (e.PropertyName == nameof (Application.MainPage))
					SetMainPage ();
			};
			SetMainPage ();
		}

		void SetMainPage ()
		{
			var page = application.MainPage;
			if (page == null)
				return;
			var renderer = Platform.GetRenderer (page) ?? Platform.CreateRendererWithContext (page, this);
			if (renderer.View.Parent is global::Android.Views.ViewGroup parent)
				parent.RemoveView (renderer.View);
			SetContentView (renderer.View);
		}
	}

	public static class ColorExtensions {
		public static AColor ToAndroid (this Color self)
		{
			if (self.IsDefault)
				return AColor.Black;
			int C (double v) => (int) Math.Round (Math.Max (0, Math.Min (1, v)) * 255);
			return new AColor (C (self.R), C (self.G), C (self.B), C (self.A));
		}
	}

	public static class ResourceManager {
		/// <summary>The id of Resource.Drawable.NAME in the app ("name.png" and "name" alike);
		/// 0 when there is none.</summary>
		public static int GetDrawableByName (string name)
		{
			if (string.IsNullOrEmpty (name))
				return 0;
			var dot = name.LastIndexOf ('.');
			return AHost.GetIdentifier (dot > 0 ? name.Substring (0, dot) : name, "drawable");
		}
	}
}
