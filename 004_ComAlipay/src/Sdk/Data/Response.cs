/*
 * Managed handle type for the Java Response class, used as the argument of one FrameData.A
 * overload. It has no public constructor, so instances only come from wrapping existing Java
 * references.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Sdk.Data {
	[global::Android.Runtime.Register ("com/alipay/sdk/data/Response", DoNotGenerateAcw=true)]
	public class Response : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/alipay/sdk/data/Response", ref java_class_handle); }
		}

		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Response); }
		}
	}
}
