/*
 * Makes the Java class com/zebra/sdk/printer/XmlPrinter usable as a managed peer type. Its class
 * reference is found once and cached in java_class_handle, and the protected constructor wraps a
 * Java reference that already exists. The static IntPtr fields are JNI method-ID slots, one per
 * print overload.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/XmlPrinter", DoNotGenerateAcw=true)]
	public class XmlPrinter : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/XmlPrinter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (XmlPrinter); }
		}

		/// <summary>
		/// Each field name spells out its overload's Java parameter types; a trailing Z marks an
		/// extra boolean parameter.
		/// </summary>
		static IntPtr id_print_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_;
		static IntPtr id_print_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Z;
		static IntPtr id_print_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_;
		static IntPtr id_print_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Z;

		protected XmlPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
