/*
 * Wraps a Java printer-name search class and lets Java call back into .NET for its
 * setSocketOptions step. A handler builds a native-callable delegate once. That delegate turns the
 * raw JNI handles back into managed objects and then calls SetSocketOptions.
 */
using System;
using Android.Runtime;
using Java.Util;
using Com.Zebra.Sdk.Printer.Discovery;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterNameSearch']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterNameSearch", DoNotGenerateAcw=true)]
	public partial class PrinterNameSearch : global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA {


		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolves the Java class on first use and reuses the handle stored in
				// java_class_handle afterwards.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/PrinterNameSearch", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterNameSearch); }
		}

		/// <summary>
		/// The runtime calls this when a Java-side instance needs a managed wrapper; transfer tells
		/// who owns javaReference.
		/// </summary>
		protected PrinterNameSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable 0169

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_;

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_I;
		static Delegate cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			// The delegate is built only while the static field is null, so every later request
			// reuses the same instance. CreateDelegate wraps the managed method so it can be
			// invoked from native code.
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of both incoming references with the caller, because
			// references passed into a native method are not the wrapper's to free.
			PrinterNameSearch __this = global::Java.Lang.Object.GetObject<PrinterNameSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatching through the managed method means an override in a .NET subclass runs
			// whenever Java calls setSocketOptions.
			__this.SetSocketOptions (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
	}
}
