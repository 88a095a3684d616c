/*
 * Declares the Java ProgressMonitor callback, whose single method updateProgress takes two Java
 * ints, (II)V, and returns nothing.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device {
	[Register ("com/zebra/sdk/device/ProgressMonitor", DoNotGenerateAcw=true)]
	public partial interface IProgressMonitor : IJavaObject {

		[Register ("updateProgress", "(II)V", "GetUpdateProgress_IIHandler:Com.Zebra.Sdk.Device.IProgressMonitorInvoker, ZebraPrinterDriver")]
		void UpdateProgress (int p0, int p1);
	}
}
