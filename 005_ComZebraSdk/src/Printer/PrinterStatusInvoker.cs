/*
 * Wraps a Java object registered as com/zebra/sdk/printer/PrinterStatus so that the managed
 * UpdateStatus override is passed over JNI to the Java updateStatus method. The method ID for that
 * call is looked up once and then cached.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterStatus", DoNotGenerateAcw=true)]
	internal class PrinterStatusInvoker : global::Com.Zebra.Sdk.Printer.PrinterStatus {
		/// <summary>
		/// Zero until the first UpdateStatus call stores the ID; later calls reuse it.
		/// </summary>
		static IntPtr id_updateStatus;

		public PrinterStatusInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType {
			get { return typeof (PrinterStatusInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/method[@name='updateStatus' and count(parameter)=0]"
		[Register ("updateStatus", "()V", "GetUpdateStatusHandler")]
		protected override unsafe void UpdateStatus ()
		{
			if (id_updateStatus == IntPtr.Zero)
				id_updateStatus = JNIEnv.GetMethodID (class_ref, "updateStatus", "()V");
			try {
				// CallVoidMethod dispatches virtually, so the Java object's own updateStatus runs.
				JNIEnv.CallVoidMethod  (Handle, id_updateStatus);
			} finally {
			}
		}

	}
}
