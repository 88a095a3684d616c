/*
 * Binds the Java exception class com/zebra/sdk/printer/SnmpException to a managed type derived
 * from Java.Lang.Exception and resolves and caches its class reference on demand. The protected
 * constructor wraps an existing Java exception reference.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/SnmpException", DoNotGenerateAcw=true)]
	public class SnmpException : global::Java.Lang.Exception {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor ID slot for the string-argument form, zero until looked up.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/SnmpException", ref java_class_handle);
			}
		}

		protected SnmpException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SnmpException); }
		}
	}
}
