/*
 * Binds the Java class com/zebra/sdk/printer/ZebraPrinterFactory for managed code. The class
 * reference is looked up lazily and cached, and the threshold members report this exact type for
 * JNI dispatch. The static IntPtr fields are slots for the JNI method IDs of the factory's
 * overloads: createLinkOsPrinter, getInstance and getLinkOsPrinter. Each slot name encodes its
 * overload's Java parameter types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/ZebraPrinterFactory", DoNotGenerateAcw=true)]
	public class ZebraPrinterFactory : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/ZebraPrinterFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraPrinterFactory); }
		}

		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_;
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_;
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_;
		static IntPtr id_getInstance_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_;
		/// <summary>
		/// The arrayLjava_lang_String_ part of the name marks a String[] first parameter, which
		/// comes before the Connection.
		/// </summary>
		static IntPtr id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_;
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		/// <summary>
		/// In getLinkOsPrinter and createLinkOsPrinter, the overloads differ by whether
		/// LinkOsInformation and/or PrinterLanguage are passed after the Connection or ZebraPrinter
		/// argument.
		/// </summary>
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_;

		/// <summary>
		/// Wraps a Java factory reference that already exists; transfer decides who owns that
		/// handle.
		/// </summary>
		protected ZebraPrinterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
