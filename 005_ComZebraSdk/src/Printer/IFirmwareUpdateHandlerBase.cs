/*
 * Binds a Java callback interface through which Java code can notify a managed implementation: one
 * call when a download completes and one that carries two int values.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/FirmwareUpdateHandlerBase", DoNotGenerateAcw=true)]
	public partial interface IFirmwareUpdateHandlerBase : IJavaObject {

		[Register ("firmwareDownloadComplete", "()V", "GetFirmwareDownloadCompleteHandler:Com.Zebra.Sdk.Printer.IFirmwareUpdateHandlerBaseInvoker, ZebraPrinterDriver")]
		void FirmwareDownloadComplete ();

		[Register ("progressUpdate", "(II)V", "GetProgressUpdate_IIHandler:Com.Zebra.Sdk.Printer.IFirmwareUpdateHandlerBaseInvoker, ZebraPrinterDriver")]
		void ProgressUpdate (int p0, int p1);
	}
}
