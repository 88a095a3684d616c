/*
 * Binds two Java methods on MiniFrameFactory that take a FrameData: a returns a Java object and b
 * returns nothing. Both cache a method ID on first use. Both use the same split: a virtual JNI
 * call for an exact MiniFrameFactory, and a nonvirtual call against ThresholdClass for subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Sdk.Protocol {
  public partial class MiniFrameFactory {
    [global::Android.Runtime.Register ("a", "(Lcom/alipay/sdk/protocol/FrameData;)Ljava/lang/Object;", "GetA_Lcom_alipay_sdk_protocol_FrameData_Handler")]
    public virtual unsafe global::Java.Lang.Object A (global::Com.Alipay.Sdk.Protocol.FrameData p0)
    {
      if (id_a_Lcom_alipay_sdk_protocol_FrameData_ == IntPtr.Zero)
        id_a_Lcom_alipay_sdk_protocol_FrameData_ = JNIEnv.GetMethodID (class_ref, "a", "(Lcom/alipay/sdk/protocol/FrameData;)Ljava/lang/Object;");
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);

        // GetObject with TransferLocalRef wraps the returned local reference as a Java.Lang.Object
        // and frees the local reference. The result is typed only as Java.Lang.Object, so using it
        // as anything narrower takes a cast.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_a_Lcom_alipay_sdk_protocol_FrameData_, __args), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Lcom/alipay/sdk/protocol/FrameData;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    [global::Android.Runtime.Register ("b", "(Lcom/alipay/sdk/protocol/FrameData;)V", "GetB_Lcom_alipay_sdk_protocol_FrameData_Handler")]
    public virtual unsafe void B (global::Com.Alipay.Sdk.Protocol.FrameData p0)
    {
      if (id_b_Lcom_alipay_sdk_protocol_FrameData_ == IntPtr.Zero)
        id_b_Lcom_alipay_sdk_protocol_FrameData_ = JNIEnv.GetMethodID (class_ref, "b", "(Lcom/alipay/sdk/protocol/FrameData;)V");
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);

        // Uses the same dispatch rule as A, with no result to convert.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_b_Lcom_alipay_sdk_protocol_FrameData_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "(Lcom/alipay/sdk/protocol/FrameData;)V"), __args);
      } finally {
      }
    }
  }
}
