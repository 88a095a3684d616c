/*
 * Binds a Java interface that merges nine interfaces, IZebraPrinter among them, with device, file,
 * alert, firmware, font, format, profile and tools interfaces. It adds three properties of its
 * own.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/ZebraPrinterLinkOs", DoNotGenerateAcw=true)]
	public partial interface IZebraPrinterLinkOs : IZebraPrinter, global::Com.Zebra.Sdk.Device.IDevice, global::Com.Zebra.Sdk.Device.IFileUtilLinkOs, IAlertProvider, IFirmwareUpdaterLinkOs, IFontUtil, IFormatUtilLinkOs, IProfileUtil, IToolsUtilLinkOs {

		/// <summary>
		/// The registered Java accessors are getGetCommunityName and setGetCommunityName, which
		/// gives this property both a getter and a setter.
		/// </summary>
		string GetCommunityName {
			[Register ("getGetCommunityName", "()Ljava/lang/String;", "GetGetGetCommunityNameHandler:Com.Zebra.Sdk.Printer.IZebraPrinterLinkOsInvoker, ZebraPrinterDriver")] get;
			[Register ("setGetCommunityName", "(Ljava/lang/String;)V", "GetSetGetCommunityName_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IZebraPrinterLinkOsInvoker, ZebraPrinterDriver")] set;
		}

		global::Com.Zebra.Sdk.Printer.LinkOsInformation LinkOsInformation {
			[Register ("getLinkOsInformation", "()Lcom/zebra/sdk/printer/LinkOsInformation;", "GetGetLinkOsInformationHandler:Com.Zebra.Sdk.Printer.IZebraPrinterLinkOsInvoker, ZebraPrinterDriver")] get;
		}

		/// <summary>
		/// The raw Java List return value is exposed as IList&lt;TcpPortStatus&gt;.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.TcpPortStatus> PortStatus {
			[Register ("getPortStatus", "()Ljava/util/List;", "GetGetPortStatusHandler:Com.Zebra.Sdk.Printer.IZebraPrinterLinkOsInvoker, ZebraPrinterDriver")] get;
		}
	}
}
