/*
 * Binds the Java exception class com/zebra/android/comm/ZebraPrinterConnectionException to a
 * managed Java.Lang.Exception subclass that can only be built from an existing Java reference.
 */
using System;
using Java.Lang;
using Java.Nio;
using Object = Java.Lang.Object;
using Android.Runtime;
using Android.Util;
using Android.Bluetooth;

namespace Com.Zebra.Android.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.android.comm']/class[@name='ZebraPrinterConnectionException']"
	[global::Android.Runtime.Register("com/zebra/android/comm/ZebraPrinterConnectionException", DoNotGenerateAcw=true)]
	public class ZebraPrinterConnectionException : global::Java.Lang.Exception {
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass looks up the Java class on first use and caches the reference in
		/// java_class_handle, so later reads skip the lookup.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/android/comm/ZebraPrinterConnectionException", ref java_class_handle);
			}
		}
		static IntPtr id_ctor_Ljava_lang_String_;
		/// <summary>
		/// Only wraps a handle that already exists; transfer tells the base whether the wrapper
		/// takes over that reference.
		/// </summary>
		protected ZebraPrinterConnectionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override System.Type ThresholdType {
			get { return typeof (ZebraPrinterConnectionException); }
		}
	}
}
