/*
 * Declares the Java FileUtil interface for listing files and sending file contents. Each connector
 * names a handler on IFileUtilInvoker in ZebraPrinterDriver.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device {
	[Register ("com/zebra/sdk/device/FileUtil", DoNotGenerateAcw=true)]
	public partial interface IFileUtil : IJavaObject {

		[Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler:Com.Zebra.Sdk.Device.IFileUtilInvoker, ZebraPrinterDriver")]
		string[] RetrieveFileNames ();

		/// <summary>
		/// Java String arrays map both ways: the argument and the result are both string[] over
		/// [Ljava/lang/String;.
		/// </summary>
		[Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler:Com.Zebra.Sdk.Device.IFileUtilInvoker, ZebraPrinterDriver")]
		string[] RetrieveFileNames (string[] p0);

		/// <summary>
		/// The Java List result arrives as an IList of PrinterObjectProperties.
		/// </summary>
		[Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler:Com.Zebra.Sdk.Device.IFileUtilInvoker, ZebraPrinterDriver")]
		global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties ();

		[Register ("sendFileContents", "(Ljava/lang/String;)V", "GetSendFileContents_Ljava_lang_String_Handler:Com.Zebra.Sdk.Device.IFileUtilInvoker, ZebraPrinterDriver")]
		void SendFileContents (string p0);

		/// <summary>
		/// This overload adds an IProgressMonitor, whose UpdateProgress receives two ints.
		/// </summary>
		[Register ("sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V", "GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler:Com.Zebra.Sdk.Device.IFileUtilInvoker, ZebraPrinterDriver")]
		void SendFileContents (string p0, global::Com.Zebra.Sdk.Device.IProgressMonitor p1);
	}
}
