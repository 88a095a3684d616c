// Stand-in for Android's android.util, android.text, android.net, android.provider and
// android.media types the app names (Mono.Android), and the framework resource ids
// (Android.Resource).
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Runtime;

namespace Android {

	/// <summary>Ids of the framework's own resources.</summary>
	public static class Resource {
		public static class Color {
			public const int Transparent = 17170445;
		}
	}
}

namespace Android.Util {

	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject {
	}

	/// <summary>The screen: 1080 x 1920 pixels at density 3 (360 x 640 dp).</summary>
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object {
		public int WidthPixels { get; } = 1080;
		public int HeightPixels { get; } = 1920;
		public float Density { get; } = 3;
		public float ScaledDensity { get; } = 3;
	}

	public enum ComplexUnitType {
		Px = 0,
		Dip = 1,
		Sp = 2,
	}

	public static class TypedValue {
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Dip:
				return value * metrics.Density;
			case ComplexUnitType.Sp:
				return value * metrics.ScaledDensity;
			default:
				return value;
			}
		}
	}

	/// <summary>Writes to standard error.</summary>
	public static class Log {
		/// <summary>
		/// Always returns 0; Android returns the number of bytes written.
		/// </summary>
		public static int Debug (string tag, string msg) => Write ("D", tag, msg);
		public static int Error (string tag, string msg) => Write ("E", tag, msg);

		static int Write (string level, string tag, string msg)
		{
			Console.Error.WriteLine (level + "/" + tag + ": " + msg);
			return 0;
		}
	}

	[Register ("android/util/SparseBooleanArray", DoNotGenerateAcw = true)]
	public class SparseBooleanArray : Java.Lang.Object {
		readonly Dictionary<int, bool> values = new Dictionary<int, bool> ();

		public bool Get (int key) => values.TryGetValue (key, out var v) && v;

		public void Put (int key, bool value) => values [key] = value;
	}
}

namespace Android.Text {

	[Flags]
	public enum InputTypes {
		ClassText = 1,
		ClassNumber = 2,
		NumberFlagSigned = 4096,
		NumberFlagDecimal = 8192,
		TextVariationPassword = 128,
		TextVariationVisiblePassword = 144,
		TextFlagMultiLine = 131072,
	}

	public class TextChangedEventArgs : EventArgs {
	}

	public static class TextUtils {
		public enum TruncateAt {
			End = 2,
		}
	}

	[Register ("android/text/Spanned", "", "Android.Text.ISpannedInvoker")]
	public interface ISpanned : Java.Lang.ICharSequence {
	}

	/// <summary>HTML to its plain text: line breaks and paragraphs become new lines, tags go,
	/// entities are decoded.</summary>
	public static class Html {
		public static ISpanned FromHtml (string source)
		{
			var s = Regex.Replace (source ?? "", @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
			s = Regex.Replace (s, "<[^>]*>", "");
			return new Spanned (WebUtility.HtmlDecode (s));
		}

		sealed class Spanned : Java.Lang.Object, ISpanned {
			readonly string text;

			public Spanned (string text)
			{
				this.text = text;
			}

			public override string ToString () => text;
		}
	}
}

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object {
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString) => new Uri (uriString);

		public override string ToString () => text;
	}

	public enum ConnectivityType {
		Wifi = 1,
	}

	/// <summary>This machine's network: up, over Wi-Fi.</summary>
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public class ConnectivityManager : Java.Lang.Object {
		internal ConnectivityManager ()
		{
		}

		public NetworkInfo ActiveNetworkInfo => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable () ? new NetworkInfo () : null;
	}

	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public class NetworkInfo : Java.Lang.Object {
		internal NetworkInfo ()
		{
		}

		public ConnectivityType Type => ConnectivityType.Wifi;
	}
}

namespace Android.Provider {

	public static class Settings {
		/// <summary>The device's system settings: none are set, so each read gives its
		/// default.</summary>
		public static class System {
			public static int GetInt (ContentResolver cr, string name, int def) => def;
		}
	}
}

namespace Android.Media {

	public enum Orientation {
		Normal = 1,
		Rotate180 = 3,
		Rotate90 = 6,
		Rotate270 = 8,
	}

	/// <summary>Reads the orientation tag of a JPEG file's EXIF block.</summary>
	[Register ("android/media/ExifInterface", DoNotGenerateAcw = true)]
	public class ExifInterface : Java.Lang.Object {
		public const string TagOrientation = "Orientation";
		readonly int orientation;

		public ExifInterface (string filename)
		{
			if (!global::System.IO.File.Exists (filename))
				throw new Java.IO.FileNotFoundException (filename);
			orientation = ReadOrientation (global::System.IO.File.ReadAllBytes (filename));
		}

		/// <summary>
		/// Only the orientation tag is read, and any other tag gives defaultValue; Android reads
		/// every tag it supports.
		/// </summary>
		public int GetAttributeInt (string tag, int defaultValue) => tag == TagOrientation && orientation > 0 ? orientation : defaultValue;

		static int ReadOrientation (byte[] d)
		{
			// JPEG markers up to APP1 "Exif\0\0", then the TIFF header and IFD0's 0x0112 entry.
			int p = 2;
			while (p + 4 < d.Length && d [0] == 0xFF && d [1] == 0xD8) {
				if (d [p] != 0xFF)
					return 0;
				int marker = d [p + 1], len = d [p + 2] << 8 | d [p + 3];
				if (marker == 0xE1 && p + 10 < d.Length && d [p + 4] == 'E' && d [p + 5] == 'x' && d [p + 6] == 'i' && d [p + 7] == 'f') {
					int t = p + 10;
					bool le = d [t] == 'I';
					Func<int, int> u16 = o => le ? d [o] | d [o + 1] << 8 : d [o] << 8 | d [o + 1];
					Func<int, int> u32 = o => le ? u16 (o) | u16 (o + 2) << 16 : u16 (o) << 16 | u16 (o + 2);
					int ifd = t + u32 (t + 4);
					int n = u16 (ifd);
					for (int i = 0; i < n; i++) {
						int e = ifd + 2 + i * 12;
						if (e + 12 > d.Length)
							return 0;
						if (u16 (e) == 0x0112)
							return u16 (e + 8);
					}
					return 0;
				}
				p += 2 + len;
			}
			return 0;
		}
	}
}
