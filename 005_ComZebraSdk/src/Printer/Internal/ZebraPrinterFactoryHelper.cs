/*
 * Wraps an existing Java class in a managed type so managed code can hold its instances. The JNI
 * class handle is looked up by name and cached in a static field. The Java.Lang.Object base class
 * reads it through ThresholdClass and ThresholdType.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {
	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper from being generated, because the Java
	/// class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/internal/ZebraPrinterFactoryHelper", DoNotGenerateAcw=true)]
	public class ZebraPrinterFactoryHelper : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref is first read.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle there and reuse it on
				// later reads.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/ZebraPrinterFactoryHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraPrinterFactoryHelper); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, and transfer tells the base class
		/// how to treat the JNI reference.
		/// </summary>
		protected ZebraPrinterFactoryHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_;
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_;
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_;
		static IntPtr id_getInstance_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_;
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_;
	}
}
