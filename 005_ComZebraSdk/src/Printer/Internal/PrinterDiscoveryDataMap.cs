/*
 * Wraps the Java PrinterDiscoveryDataMap class with binding plumbing only and no callable members.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {
	[Register ("com/zebra/sdk/printer/internal/PrinterDiscoveryDataMap", DoNotGenerateAcw=true)]
	public partial class PrinterDiscoveryDataMap : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/PrinterDiscoveryDataMap", ref java_class_handle); }
		}

		/// <summary>
		/// Returned to the Java.Lang.Object base so that non-virtual calls resolve against this
		/// Java class rather than java.lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PrinterDiscoveryDataMap); }
		}

		protected PrinterDiscoveryDataMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
