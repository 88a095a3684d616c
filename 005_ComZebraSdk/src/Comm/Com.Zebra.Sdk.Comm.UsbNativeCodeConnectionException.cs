/*
 * Wraps the Java UsbNativeCodeConnectionException, a subtype of ConnectionException, so a Java
 * throw of it surfaces as this managed type. The wrapper adds no calls beyond its own class
 * reference and dispatch type.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbNativeCodeConnectionException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/UsbNativeCodeConnectionException", DoNotGenerateAcw=true)]
	public class UsbNativeCodeConnectionException : global::Com.Zebra.Sdk.Comm.ConnectionException {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/UsbNativeCodeConnectionException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UsbNativeCodeConnectionException); }
		}

		/// <summary>
		/// Wraps an existing Java exception object. The transfer argument decides whether this
		/// wrapper owns the reference.
		/// </summary>
		protected UsbNativeCodeConnectionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
	}
}
