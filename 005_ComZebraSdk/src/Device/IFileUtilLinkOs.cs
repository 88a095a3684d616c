/*
 * Declares the Java FileUtilLinkOs interface for reading storage info and for deleting, fetching
 * and storing files on a printer. Fetch methods come in pairs: one returns the object as a byte
 * array, the other passes a Stream to Java as an OutputStream. Every connector points at
 * IFileUtilLinkOsInvoker in ZebraPrinterDriver.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device {
	[Register ("com/zebra/sdk/device/FileUtilLinkOs", DoNotGenerateAcw=true)]
	public partial interface IFileUtilLinkOs : IJavaObject {

		/// <summary>
		/// The property is read-only: only getStorageInfo is registered, and its Java List arrives
		/// as an IList of StorageInfo.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo> StorageInfo {
			[Register ("getStorageInfo", "()Ljava/util/List;", "GetGetStorageInfoHandler:Com.Zebra.Sdk.Device.IFileUtilLinkOsInvoker, ZebraPrinterDriver")] get;
		}

		[Register ("deleteFile", "(Ljava/lang/String;)V", "GetDeleteFile_Ljava_lang_String_Handler:Com.Zebra.Sdk.Device.IFileUtilLinkOsInvoker, ZebraPrinterDriver")]
		void DeleteFile (string p0);

		/// <summary>
		/// In the stream variant, p0 goes to Java as the OutputStream and p1 is the String, with no
		/// return value.
		/// </summary>
		[Register ("getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V", "GetGetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler:Com.Zebra.Sdk.Device.IFileUtilLinkOsInvoker, ZebraPrinterDriver")]
		void GetObjectFromPrinter (global::System.IO.Stream p0, string p1);

		[Register ("getObjectFromPrinter", "(Ljava/lang/String;)[B", "GetGetObjectFromPrinter_Ljava_lang_String_Handler:Com.Zebra.Sdk.Device.IFileUtilLinkOsInvoker, ZebraPrinterDriver")]
		byte[] GetObjectFromPrinter (string p0);

		/// <summary>
		/// The FTP variants take two strings after the optional stream. The byte-array overload has
		/// them as p0 and p1, and the stream overload has them as p1 and p2.
		/// </summary>
		[Register ("getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V", "GetGetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zebra.Sdk.Device.IFileUtilLinkOsInvoker, ZebraPrinterDriver")]
		void GetObjectFromPrinterViaFtp (global::System.IO.Stream p0, string p1, string p2);

		[Register ("getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetGetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zebra.Sdk.Device.IFileUtilLinkOsInvoker, ZebraPrinterDriver")]
		byte[] GetObjectFromPrinterViaFtp (string p0, string p1);

		[Register ("getPrinterDownloadableObjectFromPrinter", "(Ljava/lang/String;)[B", "GetGetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_Handler:Com.Zebra.Sdk.Device.IFileUtilLinkOsInvoker, ZebraPrinterDriver")]
		byte[] GetPrinterDownloadableObjectFromPrinter (string p0);

		/// <summary>
		/// Three store overloads are told apart by signature: ([BLjava/lang/String;) takes bytes
		/// plus a string, then come (String) and (String, String).
		/// </summary>
		[Register ("storeFileOnPrinter", "([BLjava/lang/String;)V", "GetStoreFileOnPrinter_arrayBLjava_lang_String_Handler:Com.Zebra.Sdk.Device.IFileUtilLinkOsInvoker, ZebraPrinterDriver")]
		void StoreFileOnPrinter (byte[] p0, string p1);

		[Register ("storeFileOnPrinter", "(Ljava/lang/String;)V", "GetStoreFileOnPrinter_Ljava_lang_String_Handler:Com.Zebra.Sdk.Device.IFileUtilLinkOsInvoker, ZebraPrinterDriver")]
		void StoreFileOnPrinter (string p0);

		[Register ("storeFileOnPrinter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zebra.Sdk.Device.IFileUtilLinkOsInvoker, ZebraPrinterDriver")]
		void StoreFileOnPrinter (string p0, string p1);
	}
}
