/*
 * Bridges the Java IJsCallback interface in both directions. A forwards a managed call to the Java
 * method a on the wrapped object. n_A_Lcom_alipay_sdk_authjs_CallInfo_ is the entry point that
 * Java calls natively: it turns the raw handles back into managed objects and invokes A on the
 * managed implementation. The delegate given to JNI is created once and cached.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Sdk.Authjs
{
	[global::Android.Runtime.Register ("com/alipay/sdk/authjs/IJsCallback", DoNotGenerateAcw=true)]
	internal class IJsCallbackInvoker : global::Java.Lang.Object, IJsCallback {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/alipay/sdk/authjs/IJsCallback", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IJsCallbackInvoker); }
		}

		public IJsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_a_Lcom_alipay_sdk_authjs_CallInfo_;
		static Delegate GetA_Lcom_alipay_sdk_authjs_CallInfo_Handler ()
		{
			// The static field holds the delegate, so one instance stays referenced for the native
			// side to call.
			if (cb_a_Lcom_alipay_sdk_authjs_CallInfo_ == null)
				cb_a_Lcom_alipay_sdk_authjs_CallInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_A_Lcom_alipay_sdk_authjs_CallInfo_);
			return cb_a_Lcom_alipay_sdk_authjs_CallInfo_;
		}

		static void n_A_Lcom_alipay_sdk_authjs_CallInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the JNI call and must not
			// be freed by the wrapper.
			var __this = global::Java.Lang.Object.GetObject<IJsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<CallInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.A (p0);
		}

		static IntPtr id_a_Lcom_alipay_sdk_authjs_CallInfo_;
		public unsafe void A (CallInfo p0)
		{
			if (id_a_Lcom_alipay_sdk_authjs_CallInfo_ == IntPtr.Zero)
				id_a_Lcom_alipay_sdk_authjs_CallInfo_ = JNIEnv.GetMethodID (class_ref, "a", "(Lcom/alipay/sdk/authjs/CallInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_a_Lcom_alipay_sdk_authjs_CallInfo_, __args);
		}
	}
}
