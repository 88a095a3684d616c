/*
 * Gives the abstract DiscoveredPrinter binding a concrete subclass for wrapping a Java object
 * handle, naming itself as ThresholdType while inheriting the base class's ThresholdClass.
 */
using System;
using Java.Lang;
using Java.Nio;
using Object = Java.Lang.Object;
using Android.Runtime;
using Android.Util;
using Android.Bluetooth;

namespace Com.Zebra.Android.Discovery {
	[global::Android.Runtime.Register ("com/zebra/android/discovery/DiscoveredPrinter", DoNotGenerateAcw=true)]
	internal class DiscoveredPrinterInvoker : DiscoveredPrinter {

		public DiscoveredPrinterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override System.Type ThresholdType {
			get { return typeof (DiscoveredPrinterInvoker); }
		}
	}
}
