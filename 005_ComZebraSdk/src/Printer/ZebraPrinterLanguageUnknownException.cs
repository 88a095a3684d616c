/*
 * Binds the Java exception com/zebra/sdk/printer/ZebraPrinterLanguageUnknownException as a managed
 * Java.Lang.Exception subclass. This lets a Java throw of it surface as this managed type, with
 * the class reference cached on first lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/ZebraPrinterLanguageUnknownException", DoNotGenerateAcw=true)]
	public class ZebraPrinterLanguageUnknownException : global::Java.Lang.Exception {

		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/ZebraPrinterLanguageUnknownException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraPrinterLanguageUnknownException); }
		}

		static IntPtr id_ctor_Ljava_lang_String_;

		/// <summary>
		/// Wraps a Java exception object that already exists, for example one raised by a JNI call,
		/// instead of creating a new one.
		/// </summary>
		protected ZebraPrinterLanguageUnknownException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
