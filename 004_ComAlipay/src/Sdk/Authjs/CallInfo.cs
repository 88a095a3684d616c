/*
 * Thin managed handle for a Java CallInfo object. Its only constructor is the protected handle
 * one, so instances come from wrapping existing Java references, such as the argument that reaches
 * IJsCallbackInvoker.A.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Sdk.Authjs {
	[global::Android.Runtime.Register ("com/alipay/sdk/authjs/CallInfo", DoNotGenerateAcw=true)]
	public class CallInfo : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/alipay/sdk/authjs/CallInfo", ref java_class_handle); }
		}

		protected CallInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CallInfo); }
		}
	}
}
