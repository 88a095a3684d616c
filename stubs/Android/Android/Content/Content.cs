// Stand-in for Android's android.content package (Mono.Android): Context, Intent, IntentFilter,
// BroadcastReceiver, ClipboardManager, ContentResolver. A Context reaches the device through
// Android.App.Host.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		public const string ClipboardService = "clipboard";
		public const string ConnectivityService = "connectivity";

		static ClipboardManager clipboard;
		static Android.Net.ConnectivityManager connectivity;
		Res.Resources resources;

		protected Context ()
		{
		}

		public virtual Res.Resources Resources => resources ?? (resources = new Res.Resources ());

		public virtual Context ApplicationContext => Host.Application;

		public virtual string PackageName => Host.AppAssembly?.GetName ().Name ?? "app";

		public virtual PM.ApplicationInfo ApplicationInfo => new PM.ApplicationInfo (PackageName);

		public virtual PM.PackageManager PackageManager => new PM.PackageManager ();

		public virtual ContentResolver ContentResolver => new ContentResolver ();

		/// <summary>The "files" folder under Host.DataDir.</summary>
		public virtual Java.IO.File FilesDir {
			get {
				var dir = Path.Combine (Host.DataDir, "files");
				Directory.CreateDirectory (dir);
				return new Java.IO.File (dir);
			}
		}

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case ClipboardService:
				return clipboard ?? (clipboard = new ClipboardManager ());
			case ConnectivityService:
				return connectivity ?? (connectivity = new Android.Net.ConnectivityManager ());
			}
			// Only the clipboard and connectivity names give a service in this stub; any other
			// name gives null, even ones real Android serves, such as location.
			return null;
		}

		public virtual void StartActivity (Intent intent)
		{
			Host.StartActivity (intent, null, -1);
		}

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			Host.RegisterReceiver (receiver, filter, this);
			// This stub always returns null, unlike Android, which returns the current sticky
			// broadcast matching the filter when there is one.
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver)
		{
			Host.UnregisterReceiver (receiver);
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object, IParcelable {
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionDial = "android.intent.action.DIAL";

		public Intent (Context packageContext, Type type)
		{
			ComponentType = type;
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		/// <summary>The activity class this intent starts; null for an implicit intent.</summary>
		public Type ComponentType { get; }

		public string Action { get; set; }

		public Android.Net.Uri Data { get; set; }

		public Bundle Extras { get; } = new Bundle ();

		/// <summary>The host runs one task: NEW_TASK changes nothing.</summary>
		public Intent SetFlags (ActivityFlags flags) => this;

		public Intent PutExtra (string name, string[] value) => Put (name, value);
		public Intent PutExtra (string name, int value) => Put (name, value);
		public Intent PutExtra (string name, IParcelable value) => Put (name, value);

		Intent Put (string name, object value)
		{
			Extras.Values [name] = value;
			return this;
		}

		public string[] GetStringArrayExtra (string name) => Extras.Values.TryGetValue (name, out var v) ? v as string[] : null;

		public int GetIntExtra (string name, int defaultValue) => Extras.Values.TryGetValue (name, out var v) && v is int i ? i : defaultValue;

		public Java.Lang.Object GetParcelableExtra (string name) => Extras.Values.TryGetValue (name, out var v) ? v as Java.Lang.Object : null;
	}

	[Flags]
	public enum ActivityFlags {
		NewTask = 0x10000000,
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public class IntentFilter : Java.Lang.Object {
		readonly List<string> actions = new List<string> ();

		public IntentFilter (string action)
		{
			actions.Add (action);
		}

		public bool HasAction (string action) => actions.Contains (action);
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object {
		public abstract void OnReceive (Context context, Intent intent);
	}

	/// <summary>The device's clipboard: it keeps the text last copied.</summary>
	[Register ("android/content/ClipboardManager", DoNotGenerateAcw = true)]
	public class ClipboardManager : Java.Lang.Object {
		internal ClipboardManager ()
		{
		}

		public string Text { get; set; }
	}

	/// <summary>Opens content by URI: file URIs and plain paths on this machine.</summary>
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : Java.Lang.Object {
		internal ContentResolver ()
		{
		}

		public Stream OpenInputStream (Android.Net.Uri uri)
		{
			var s = uri.ToString ();
			// Only file URIs and plain paths are read; a content URI, which Android resolves
			// through its provider, is taken here as a path and fails unless such a file exists.
			var path = s.StartsWith ("file://", StringComparison.Ordinal) ? new System.Uri (s).LocalPath : s;
			if (!File.Exists (path))
				throw new Java.IO.FileNotFoundException (s);
			return File.OpenRead (path);
		}
	}
}

namespace Android.Content.PM {

	[Flags]
	public enum ConfigChanges {
		Orientation = 0x80,
		ScreenSize = 0x400,
	}

	public enum ScreenOrientation {
		Portrait = 1,
	}

	[Flags]
	public enum PackageInfoFlags {
	}

	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
	public class ApplicationInfo : Java.Lang.Object {
		internal ApplicationInfo (string packageName)
		{
			PackageName = packageName;
		}

		public string PackageName { get; set; }
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public class PackageInfo : Java.Lang.Object {
		public string VersionName { get; set; }
	}

	/// <summary>Knows the one installed app (Host.AppAssembly) and the device's features.</summary>
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object {
		static readonly string[] features = { "android.hardware.bluetooth", "android.hardware.bluetooth_le", "android.hardware.camera", "android.hardware.location" };

		internal PackageManager ()
		{
		}

		/// <summary>The version name is the app assembly's version (major.minor.build).</summary>
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			var name = Host.AppAssembly?.GetName ();
			if (name == null || name.Name != packageName)
				throw new NameNotFoundException (packageName);
			return new PackageInfo { VersionName = name.Version?.ToString (3) };
		}

		/// <summary>
		/// The answer comes from a fixed list here, the same on every run, not from the device's
		/// actual hardware.
		/// </summary>
		public bool HasSystemFeature (string name) => Array.IndexOf (features, name) >= 0;

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public class NameNotFoundException : Java.Lang.Exception {
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}

namespace Android.Content.Res {

	/// <summary>The app's resources: ids from its Resource class, the screen's metrics.</summary>
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object {
		static readonly Android.Util.DisplayMetrics metrics = new Android.Util.DisplayMetrics ();

		internal Resources ()
		{
		}

		public Android.Util.DisplayMetrics DisplayMetrics => metrics;

		/// <summary>The id of Resource.&lt;Kind&gt;.name in the app; 0 when there is none (the
		/// system package "android" has none here).</summary>
		public int GetIdentifier (string name, string defType, string defPackage)
		{
			// The system package gives 0 here, whereas Android finds its own resources by name.
			if (defPackage == "android")
				return 0;
			return Host.GetIdentifier (name, defType);
		}

		/// <summary>
		/// Both lookups throw for every id in this stub, unlike Android, which returns the stored
		/// value when the resource exists.
		/// </summary>
		public bool GetBoolean (int id) => throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));

		public int GetDimensionPixelSize (int id) => throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public class NotFoundException : Java.Lang.RuntimeException {
			public NotFoundException (string message) : base (message) { }
		}
	}
}
