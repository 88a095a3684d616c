/*
 * Gives the runtime a concrete managed type for wrapping Java
 * com/zebra/android/printer/PrinterStatus objects that reach managed code as raw JNI handles.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Util;
using System.Runtime.CompilerServices;

namespace Com.Zebra.Android.Printer {
	[Register ("com/zebra/android/printer/PrinterStatus", DoNotGenerateAcw=true)]
	class PrinterStatusInvoker : PrinterStatus {
		public PrinterStatusInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Reports the invoker itself as the threshold type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterStatusInvoker); }
		}
	}

}
