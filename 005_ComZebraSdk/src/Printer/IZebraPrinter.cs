/*
 * Binds the Java printer interface. It combines the file, format, graphics and tools interfaces
 * and adds three properties: a settable Connection, plus read-only status and language.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/ZebraPrinter", DoNotGenerateAcw=true)]
	public partial interface IZebraPrinter : global::Com.Zebra.Sdk.Device.IFileUtil, IFormatUtil, IGraphicsUtil, IToolsUtil {

		/// <summary>
		/// The getter and the setter are registered separately, mapping to the Java methods
		/// getConnection and setConnection.
		/// </summary>
		global::Com.Zebra.Sdk.Comm.IConnection Connection {
			[Register ("getConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetConnectionHandler")] get;
			[Register ("setConnection", "(Lcom/zebra/sdk/comm/Connection;)V", "GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler")] set;
		}

		global::Com.Zebra.Sdk.Printer.PrinterStatus CurrentStatus {
			[Register ("getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;", "GetGetCurrentStatusHandler")] get;
		}

		global::Com.Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage {
			[Register ("getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;", "GetGetPrinterControlLanguageHandler")] get;
		}
	}
}
