/*
 * Binds a Java callback interface whose single method receives an IZebraPrinterLinkOs and a
 * string, so Java can hand a printer object to a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/PrinterReconnectionHandler", DoNotGenerateAcw=true)]
	public partial interface IPrinterReconnectionHandler : IJavaObject {

		[Register ("printerOnline", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;Ljava/lang/String;)V", "GetPrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IPrinterReconnectionHandlerInvoker, ZebraPrinterDriver")]
		void PrinterOnline (global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0, string p1);
	}
}
