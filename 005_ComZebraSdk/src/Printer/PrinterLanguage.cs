/*
 * Exposes a Java enum of printer languages to .NET. Three static properties read its constants
 * through JNI, and Values() returns the constants as a managed array. The field IDs, the method ID
 * and the class reference are cached in static fields on first use.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterLanguage']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterLanguage", DoNotGenerateAcw=true)]
	public sealed class PrinterLanguage : global::Java.Lang.Enum {
		/// <summary>
		/// Field ID of the Java constant, looked up on the first read of Cpcl and shared by later
		/// reads.
		/// </summary>
		static IntPtr CPCL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterLanguage']/field[@name='CPCL']"
		[Register ("CPCL")]
		public static global::Com.Zebra.Sdk.Printer.PrinterLanguage Cpcl {
			get {
				if (CPCL_jfieldId == IntPtr.Zero)
					CPCL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CPCL", "Lcom/zebra/sdk/printer/PrinterLanguage;");
				// Each read fetches the static field again and wraps the result. GetObject takes
				// over the returned local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CPCL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterLanguage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LINE_PRINT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterLanguage']/field[@name='LINE_PRINT']"
		[Register ("LINE_PRINT")]
		public static global::Com.Zebra.Sdk.Printer.PrinterLanguage LinePrint {
			get {
				// Same lazy field lookup as Cpcl, for the LINE_PRINT constant.
				if (LINE_PRINT_jfieldId == IntPtr.Zero)
					LINE_PRINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LINE_PRINT", "Lcom/zebra/sdk/printer/PrinterLanguage;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LINE_PRINT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterLanguage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ZPL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterLanguage']/field[@name='ZPL']"
		[Register ("ZPL")]
		public static global::Com.Zebra.Sdk.Printer.PrinterLanguage Zpl {
			get {
				if (ZPL_jfieldId == IntPtr.Zero)
					ZPL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZPL", "Lcom/zebra/sdk/printer/PrinterLanguage;");
				// Reads the ZPL constant's current value and wraps it, taking over the local
				// reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZPL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterLanguage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass searches only while java_class_handle is zero and stores the result through
		/// the ref.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/PrinterLanguage", ref java_class_handle);
			}
		}

		/// <summary>
		/// Internal, with no public constructor, so only this assembly wraps existing Java enum
		/// objects.
		/// </summary>
		internal PrinterLanguage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterLanguage); }
		}

		static IntPtr id_getLanguage_Ljava_lang_String_;

		static IntPtr id_valueOf_Ljava_lang_String_;

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterLanguage']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/printer/PrinterLanguage;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.PrinterLanguage[] Values ()
		{
			// Static method ID, fetched once with GetStaticMethodID because values() belongs to
			// the class, not an instance.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/PrinterLanguage;");
			try {
				// GetArray converts the Java array returned by values() into a PrinterLanguage
				// array and takes over its local reference.
				return (global::Com.Zebra.Sdk.Printer.PrinterLanguage[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.PrinterLanguage));
			} finally {
			}
		}

	}
}
