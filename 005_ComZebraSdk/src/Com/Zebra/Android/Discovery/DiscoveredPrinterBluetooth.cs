/*
 * Extends the DiscoveredPrinter binding with the Java field friendlyName, exposed as a string
 * property read and written through JNI in the same way as the inherited Address. The field ID and
 * the class reference are each fetched once and kept in statics.
 */
using System;
using System.Text;
using Java.Lang;
using Java.Nio;
using Object = Java.Lang.Object;
using Android.Runtime;
using Android.Util;
using Android.Bluetooth;

namespace Com.Zebra.Android.Discovery {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.android.discovery']/class[@name='DiscoveredPrinterBluetooth']"
	[global::Android.Runtime.Register("com/zebra/android/discovery/DiscoveredPrinterBluetooth", DoNotGenerateAcw=true)]
	public class DiscoveredPrinterBluetooth : global::Com.Zebra.Android.Discovery.DiscoveredPrinter {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.android.discovery']/class[@name='DiscoveredPrinterBluetooth']/field[@name='friendlyName']"
		[Register ("friendlyName")]
		public string FriendlyName {
			get {
				// The field ID is looked up against this subclass's class_ref, which hides the
				// base one through new, so friendlyName is resolved on DiscoveredPrinterBluetooth.
				if (id_friendlyName == IntPtr.Zero)
					id_friendlyName = JNIEnv.GetFieldID (class_ref, "friendlyName", "Ljava/lang/String;");
				IntPtr value = JNIEnv.GetObjectField (Handle, id_friendlyName);
				return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_friendlyName == IntPtr.Zero)
					id_friendlyName = JNIEnv.GetFieldID (class_ref, "friendlyName", "Ljava/lang/String;");
				// NewString makes a local reference that must be released once SetField has stored
				// it in the object; the finally does that on failure too.
				IntPtr jnew = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_friendlyName, jnew);
				} finally {
					JNIEnv.DeleteLocalRef (jnew);
				}
			}
		}
		static IntPtr id_friendlyName;

		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/android/discovery/DiscoveredPrinterBluetooth", ref java_class_handle);
			}
		}
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Wraps an existing Java handle; ownership follows transfer down the base chain.
		/// </summary>
		protected DiscoveredPrinterBluetooth (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override System.Type ThresholdType {
			get { return typeof (DiscoveredPrinterBluetooth); }
		}
	}
}
