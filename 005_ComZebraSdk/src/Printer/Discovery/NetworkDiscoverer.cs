/*
 * Binds a Java network discoverer class. It holds static method-id slots for its
 * directedBroadcast, findPrinters, localBroadcast, multicast and subnetSearch overloads, along
 * with the class lookup and threshold members. The constructor is protected and only wraps an
 * existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/NetworkDiscoverer", DoNotGenerateAcw=true)]
	public class NetworkDiscoverer : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/NetworkDiscoverer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkDiscoverer); }
		}

		protected NetworkDiscoverer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Each slot name ends in the Java parameter list, so every overload gets its own id. For
		/// example, multicast taking a handler and one int maps to ..._I, and multicast taking a
		/// handler and two ints maps to ..._II.
		/// </summary>
		static IntPtr id_directedBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_;
		static IntPtr id_directedBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_I;
		static IntPtr id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_;
		static IntPtr id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_;
		static IntPtr id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_I;
		static IntPtr id_localBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_;
		static IntPtr id_localBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_I;
		static IntPtr id_multicast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_I;
		static IntPtr id_multicast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_II;
		static IntPtr id_subnetSearch_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_;
		static IntPtr id_subnetSearch_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_I;
	} /* class NetworkDiscoverer */
}
