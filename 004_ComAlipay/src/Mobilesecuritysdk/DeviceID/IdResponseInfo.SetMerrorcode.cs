/*
 * Calls the Java setter setMerrorcode with a string, which becomes a Java local reference for the
 * call and is deleted in the finally.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.DeviceID {
	public partial class IdResponseInfo {
		[Register ("setMerrorcode", "(Ljava/lang/String;)V", "GetSetMerrorcode_Ljava_lang_String_Handler")]
		public virtual unsafe void SetMerrorcode (string p0)
		{
			if (id_setMerrorcode_Ljava_lang_String_ == IntPtr.Zero)
				id_setMerrorcode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMerrorcode", "(Ljava/lang/String;)V");
			// The reference is created before the try, so the finally deletes only a reference
			// that exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMerrorcode_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMerrorcode", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
