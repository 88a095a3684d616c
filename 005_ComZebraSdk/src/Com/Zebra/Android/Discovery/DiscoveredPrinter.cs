/*
 * Wraps the abstract Java class com/zebra/android/discovery/DiscoveredPrinter and exposes its Java
 * field address as a read-write string property that goes through JNI on every access. The field
 * ID is resolved once and cached in a static, and class_ref caches the class reference the same
 * way.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.android.discovery']/class[@name='DiscoveredPrinter']"
	[global::Android.Runtime.Register("com/zebra/android/discovery/DiscoveredPrinter", DoNotGenerateAcw=true)]
	public abstract class DiscoveredPrinter : global::Java.Lang.Object {

		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/android/discovery/DiscoveredPrinter", ref java_class_handle);
			}
		}
		static IntPtr id_ctor_Ljava_lang_String_;
		protected DiscoveredPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.android.discovery']/class[@name='DiscoveredPrinter']/field[@name='address']"
		[Register ("address")]
		public string Address {
			get {
				if (id_address == IntPtr.Zero)
					id_address = JNIEnv.GetFieldID (class_ref, "address", "Ljava/lang/String;");
				// GetObjectField returns a local reference; TransferLocalRef lets GetString
				// convert it and release it, so repeated reads do not pile up local references.
				IntPtr value = JNIEnv.GetObjectField (Handle, id_address);
				return JNIEnv.GetString (value, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_address == IntPtr.Zero)
					id_address = JNIEnv.GetFieldID (class_ref, "address", "Ljava/lang/String;");
				IntPtr jnew = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_address, jnew);
				} finally {
					JNIEnv.DeleteLocalRef (jnew);
				}
			}
		}
		static IntPtr id_address;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override System.Type ThresholdType {
			get { return typeof (DiscoveredPrinter); }
		}
	}
}
