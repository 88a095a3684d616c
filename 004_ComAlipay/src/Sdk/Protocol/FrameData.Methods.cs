/*
 * Binds three Java overloads named a on FrameData, told apart by JNI signatures that take a
 * Request, a Response or a JSONObject. Each overload caches its own method ID on first use. It
 * then chooses between a virtual call and a nonvirtual call against ThresholdClass. The nonvirtual
 * path serves managed subclasses: calling the Java implementation directly keeps a managed
 * override that calls base from being dispatched back into itself.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Sdk.Protocol {
  public partial class FrameData {
    [global::Android.Runtime.Register ("a", "(Lcom/alipay/sdk/data/Request;)V", "GetA_Lcom_alipay_sdk_data_Request_Handler")]
    public virtual unsafe void A (global::Com.Alipay.Sdk.Data.Request p0)
    {
      // The ID is looked up once per overload, and the signature string has to match the Java
      // declaration exactly.
      if (id_a_Lcom_alipay_sdk_data_Request_ == IntPtr.Zero)
        id_a_Lcom_alipay_sdk_data_Request_ = JNIEnv.GetMethodID (class_ref, "a", "(Lcom/alipay/sdk/data/Request;)V");
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);

        // Only an exact FrameData instance takes the virtual call. A subclass looks the ID up on
        // ThresholdClass on every call, since that lookup is not cached.
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_a_Lcom_alipay_sdk_data_Request_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Lcom/alipay/sdk/data/Request;)V"), __args);
      } finally {
      }
    }

    [global::Android.Runtime.Register ("a", "(Lcom/alipay/sdk/data/Response;)V", "GetA_Lcom_alipay_sdk_data_Response_Handler")]
    public virtual unsafe void A (global::Com.Alipay.Sdk.Data.Response p0)
    {
      if (id_a_Lcom_alipay_sdk_data_Response_ == IntPtr.Zero)
        id_a_Lcom_alipay_sdk_data_Response_ = JNIEnv.GetMethodID (class_ref, "a", "(Lcom/alipay/sdk/data/Response;)V");
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);

        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_a_Lcom_alipay_sdk_data_Response_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Lcom/alipay/sdk/data/Response;)V"), __args);
      } finally {
      }
    }

    [global::Android.Runtime.Register ("a", "(Lorg/json/JSONObject;)V", "GetA_Lorg_json_JSONObject_Handler")]
    public virtual unsafe void A (global::Org.Json.JSONObject p0)
    {
      if (id_a_Lorg_json_JSONObject_ == IntPtr.Zero)
        id_a_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "a", "(Lorg/json/JSONObject;)V");
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);

        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_a_Lorg_json_JSONObject_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Lorg/json/JSONObject;)V"), __args);
      } finally {
      }
    }
  }
}
