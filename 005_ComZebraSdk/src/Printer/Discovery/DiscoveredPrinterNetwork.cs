/*
 * Managed peer for the Java DiscoveredPrinterNetwork class, a subclass of DiscoveredPrinter with
 * no members of its own.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery {
	[Register ("com/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork", DoNotGenerateAcw=true)]
	public partial class DiscoveredPrinterNetwork : global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter {
		/// <summary>
		/// The new modifier hides DiscoveredPrinter's static handle and class_ref, so this class
		/// caches its own Java class and reports it as ThresholdClass.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DiscoveredPrinterNetwork); }
		}

		protected DiscoveredPrinterNetwork (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
