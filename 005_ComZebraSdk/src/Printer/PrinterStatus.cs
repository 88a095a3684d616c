/*
 * Binds the abstract Java PrinterStatus class, which IZebraPrinter.CurrentStatus returns. Managed
 * subclasses have to supply UpdateStatus.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/PrinterStatus", DoNotGenerateAcw=true)]
	public abstract partial class PrinterStatus : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/printer/PrinterStatus", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PrinterStatus); }
		}

		protected PrinterStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registered with the GetUpdateStatusHandler connector so that a Java call to updateStatus
		/// ()V can reach a managed override.
		/// </summary>
		[Register ("updateStatus", "()V", "GetUpdateStatusHandler")]
		protected abstract void UpdateStatus ();
	}
}
