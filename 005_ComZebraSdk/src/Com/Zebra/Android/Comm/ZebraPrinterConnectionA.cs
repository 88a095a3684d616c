/*
 * Abstract managed peer for the Java ZebraPrinterConnectionA class. It declares nothing beyond the
 * cached JNI class lookup and the handle constructor, so it is reached only through subclasses
 * that wrap existing Java objects.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Android.Comm {
	[global::Android.Runtime.Register ("com/zebra/android/comm/ZebraPrinterConnectionA", DoNotGenerateAcw=true)]
	public abstract partial class ZebraPrinterConnectionA : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/android/comm/ZebraPrinterConnectionA", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ZebraPrinterConnectionA); }
		}

		protected ZebraPrinterConnectionA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
