/*
 * Supplies a non-abstract subclass of the abstract ZebraPrinterConnectionA binding that only wraps
 * an existing Java object handle, passing the handle and its ownership mode to the base
 * constructor.
 */
using System;

namespace Com.Zebra.Android.Comm {

	[global::Android.Runtime.Register ("com/zebra/android/comm/ZebraPrinterConnectionA", DoNotGenerateAcw=true)]
	internal class ZebraPrinterConnectionAInvoker : ZebraPrinterConnectionA {

		public ZebraPrinterConnectionAInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (ZebraPrinterConnectionAInvoker); }
		}
	}
}
