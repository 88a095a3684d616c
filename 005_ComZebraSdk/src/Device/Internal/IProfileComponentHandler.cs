/*
 * Declares the Java ProfileComponentHandler interface: six handlers, each receiving a Java
 * InputStream that appears here as System.IO.Stream, and none returning a value. The connectors
 * name handler methods on IProfileComponentHandlerInvoker in ZebraPrinterDriver.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device.Internal {
	[Register ("com/zebra/sdk/device/internal/ProfileComponentHandler", DoNotGenerateAcw=true)]
	public partial interface IProfileComponentHandler : IJavaObject {

		[Register ("alertsHandler", "(Ljava/io/InputStream;)V", "GetAlertsHandler_Ljava_io_InputStream_Handler:Com.Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, ZebraPrinterDriver")]
		void AlertsHandler (global::System.IO.Stream p0);

		/// <summary>
		/// fileHandler is the only handler that also takes a String, passed before the stream.
		/// </summary>
		[Register ("fileHandler", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetFileHandler_Ljava_lang_String_Ljava_io_InputStream_Handler:Com.Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, ZebraPrinterDriver")]
		void FileHandler (string p0, global::System.IO.Stream p1);

		[Register ("firmwareDisplayNameHandler", "(Ljava/io/InputStream;)V", "GetFirmwareDisplayNameHandler_Ljava_io_InputStream_Handler:Com.Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, ZebraPrinterDriver")]
		void FirmwareDisplayNameHandler (global::System.IO.Stream p0);

		/// <summary>
		/// firmwareHandler and firmwareDisplayNameHandler share the signature
		/// (Ljava/io/InputStream;)V and differ only in their Java names.
		/// </summary>
		[Register ("firmwareHandler", "(Ljava/io/InputStream;)V", "GetFirmwareHandler_Ljava_io_InputStream_Handler:Com.Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, ZebraPrinterDriver")]
		void FirmwareHandler (global::System.IO.Stream p0);

		[Register ("settingsHandler", "(Ljava/io/InputStream;)V", "GetSettingsHandler_Ljava_io_InputStream_Handler:Com.Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, ZebraPrinterDriver")]
		void SettingsHandler (global::System.IO.Stream p0);

		[Register ("supplementHandler", "(Ljava/io/InputStream;)V", "GetSupplementHandler_Ljava_io_InputStream_Handler:Com.Zebra.Sdk.Device.Internal.IProfileComponentHandlerInvoker, ZebraPrinterDriver")]
		void SupplementHandler (global::System.IO.Stream p0);
	}
}
