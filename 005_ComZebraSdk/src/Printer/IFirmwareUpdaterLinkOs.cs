/*
 * Binds the Java firmware updater, which exposes two method names with two overloads each. Every
 * call takes a string first and an IFirmwareUpdateHandler last. The longer overloads put a Java
 * long between those two arguments. Each call reaches Java through the invoker type and the
 * ZebraPrinterDriver assembly named in its attribute.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/FirmwareUpdaterLinkOs", DoNotGenerateAcw=true)]
	public partial interface IFirmwareUpdaterLinkOs : IJavaObject {

		/// <summary>
		/// The handler parameter is IFirmwareUpdateHandler, bound from Java FirmwareUpdateHandler,
		/// not the FirmwareUpdateHandlerBase interface in this namespace.
		/// </summary>
		[Register ("updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler:Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOsInvoker, ZebraPrinterDriver")]
		void UpdateFirmware (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1);

		/// <summary>
		/// Decoding "(Ljava/lang/String;JL…FirmwareUpdateHandler;)V": the String maps to p0, J (a
		/// Java long) to p1, the handler to p2, and V means no return value.
		/// </summary>
		[Register ("updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler:Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOsInvoker, ZebraPrinterDriver")]
		void UpdateFirmware (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2);

		/// <summary>
		/// This has the same two shapes as UpdateFirmware but binds to the separate Java name
		/// updateFirmwareUnconditionally.
		/// </summary>
		[Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler:Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOsInvoker, ZebraPrinterDriver")]
		void UpdateFirmwareUnconditionally (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1);

		[Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler:Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOsInvoker, ZebraPrinterDriver")]
		void UpdateFirmwareUnconditionally (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2);
	}
}
