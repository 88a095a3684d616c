/*
 * Managed peer for the Java TcpConnectionReestablisher class. Beyond the cached JNI class lookup
 * and the handle constructor it exposes nothing, so instances come only from wrapping existing
 * Java references.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm.Internal {
	[Register ("com/zebra/sdk/comm/internal/TcpConnectionReestablisher", DoNotGenerateAcw=true)]
	public partial class TcpConnectionReestablisher : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/TcpConnectionReestablisher", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TcpConnectionReestablisher); }
		}

		protected TcpConnectionReestablisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
