/*
 * Binds the Java CustomGZIPInputStream, an InflaterInputStream subclass, and exposes its
 * GZIP_MAGIC constant. It gives C# subclasses read and write access to the protected Java fields
 * crc and eos. Field IDs are looked up on first access and cached, and the getter and setter of
 * each field share one cache.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CustomGZIPInputStream']"
	[global::Android.Runtime.Register("com/zebra/sdk/util/internal/CustomGZIPInputStream", DoNotGenerateAcw=true)]
	public class CustomGZIPInputStream : global::Java.Util.Zip.InflaterInputStream {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CustomGZIPInputStream']/field[@name='GZIP_MAGIC']"
		[global::Android.Runtime.Register ("GZIP_MAGIC")]
		public const int GzipMagic = 35615;
		/// <summary>
		/// Shared by the Crc getter and setter; whichever runs first resolves the field ID.
		/// </summary>
		static IntPtr crc_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CustomGZIPInputStream']/field[@name='crc']"
		[global::Android.Runtime.Register ("crc")]
		protected global::Java.Util.Zip.CRC32 Crc {
			get {
				if (crc_jfieldId == IntPtr.Zero)
					crc_jfieldId = JNIEnv.GetFieldID (class_ref, "crc", "Ljava/util/zip/CRC32;");
				// The field read yields a local reference, which GetObject takes over with
				// TransferLocalRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, crc_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Zip.CRC32> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (crc_jfieldId == IntPtr.Zero)
					crc_jfieldId = JNIEnv.GetFieldID (class_ref, "crc", "Ljava/util/zip/CRC32;");
				// Makes a temporary local reference to the CRC32 object and stores it in the Java
				// field. Finally deletes only that local reference; the field keeps its own
				// reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
				JNIEnv.SetField (Handle, crc_jfieldId, native_value);
				} finally {
						JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID cache shared by both Eos accessors.
		/// </summary>
		static IntPtr eos_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CustomGZIPInputStream']/field[@name='eos']"
		[global::Android.Runtime.Register ("eos")]
		protected bool Eos {
			get {
				if (eos_jfieldId == IntPtr.Zero)
					eos_jfieldId = JNIEnv.GetFieldID (class_ref, "eos", "Z");
				// A primitive boolean field is read and written directly, with no references to
				// create or release.
				return JNIEnv.GetBooleanField (Handle, eos_jfieldId);
			}
			set {
				if (eos_jfieldId == IntPtr.Zero)
					eos_jfieldId = JNIEnv.GetFieldID (class_ref, "eos", "Z");
				try {
					JNIEnv.SetField (Handle, eos_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the InflaterInputStream class reference so field IDs and ThresholdClass come from
		/// this Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/CustomGZIPInputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomGZIPInputStream); }
		}

		protected CustomGZIPInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID caches for the two Java overloads; zero until resolved.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_InputStream_;
		static IntPtr id_ctor_Ljava_io_InputStream_I;
	}
}
