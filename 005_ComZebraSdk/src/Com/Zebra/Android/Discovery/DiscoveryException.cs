/*
 * Binds the Java exception com/zebra/android/discovery/DiscoveryException to a managed
 * Java.Lang.Exception subclass that can only be built from an existing Java reference.
 */
using System;
using Java.Lang;
using Java.Nio;
using Object = Java.Lang.Object;
using Android.Runtime;
using Android.Util;
using Android.Bluetooth;

namespace Com.Zebra.Android.Discovery {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.android.discovery']/class[@name='DiscoveryException']"
	[global::Android.Runtime.Register("com/zebra/android/discovery/DiscoveryException", DoNotGenerateAcw=true)]
	public class DiscoveryException : global::Java.Lang.Exception {
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the class on the first read and stores it in java_class_handle; later
		/// reads return the cached reference.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/android/discovery/DiscoveryException", ref java_class_handle);
			}
		}
		static IntPtr id_ctor_Ljava_lang_String_;
		protected DiscoveryException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Uses this class's own reference rather than the one inherited from Java.Lang.Exception.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override System.Type ThresholdType {
			get { return typeof (DiscoveryException); }
		}
	}
}
