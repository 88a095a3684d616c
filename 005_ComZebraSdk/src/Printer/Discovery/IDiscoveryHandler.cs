/*
 * Declares the Java DiscoveryHandler callbacks: a found printer, an error message as a String, and
 * a finish notice with no arguments.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery {
	[Register ("com/zebra/sdk/printer/discovery/DiscoveryHandler", DoNotGenerateAcw=true)]
	public partial interface IDiscoveryHandler : IJavaObject {

		[Register ("discoveryError", "(Ljava/lang/String;)V", "GetDiscoveryError_Ljava_lang_String_Handler")]
		void DiscoveryError (string p0);

		[Register ("discoveryFinished", "()V", "GetDiscoveryFinishedHandler")]
		void DiscoveryFinished ();

		/// <summary>
		/// foundPrinter passes the result typed as the DiscoveredPrinter base class.
		/// </summary>
		[Register ("foundPrinter", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", "GetFoundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_Handler")]
		void FoundPrinter (global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0);
	}
}
