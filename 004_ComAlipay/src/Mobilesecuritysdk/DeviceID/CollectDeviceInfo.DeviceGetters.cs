/*
 * Calls seven Java getters on a device-info collector: getDeviceMx, getImei, getImsi,
 * getMacAddress, getNetworkType, getPackageName and getResolution. Each getter takes an Android
 * Context and returns a Java String. All seven follow one pattern: cache the method ID, put the
 * Context in a one-slot argument array, call the Java method and turn the returned Java string
 * into a managed string. The call is virtual when the runtime type equals ThresholdType, and
 * nonvirtual on ThresholdClass for a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.DeviceID {
	public partial class CollectDeviceInfo {
		[global::Android.Runtime.Register ("getDeviceMx", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetDeviceMx_Landroid_content_Context_Handler")]
		public virtual unsafe string GetDeviceMx (global::Android.Content.Context p0)
		{
			// The signature (Landroid/content/Context;)Ljava/lang/String; means the method takes a
			// Context and returns a String. Once looked up, the ID stays in its static field.
			if (id_getDeviceMx_Landroid_content_Context_ == IntPtr.Zero)
				id_getDeviceMx_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getDeviceMx", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				// The Context goes into the slot as its existing Java handle, so no local
				// reference is created for it and the finally has nothing to delete.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// TransferLocalRef hands the returned local reference to GetString, which takes
				// ownership of it, so the getter does not delete it here.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceMx_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceMx", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getImei", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetImei_Landroid_content_Context_Handler")]
		public virtual unsafe string GetImei (global::Android.Content.Context p0)
		{
			// The Java name and signature are written twice: once for the cached ID and once in
			// the subclass fallback below. Renaming or retyping the Java method means changing
			// both.
			if (id_getImei_Landroid_content_Context_ == IntPtr.Zero)
				id_getImei_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getImei", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// On the subclass path, getImei is looked up on ThresholdClass for each call and
				// invoked nonvirtually, so a managed override that calls the base version does not
				// loop back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getImei_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImei", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getImsi", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetImsi_Landroid_content_Context_Handler")]
		public virtual unsafe string GetImsi (global::Android.Content.Context p0)
		{
			if (id_getImsi_Landroid_content_Context_ == IntPtr.Zero)
				id_getImsi_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getImsi", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getImsi_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImsi", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getMacAddress", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetMacAddress_Landroid_content_Context_Handler")]
		public virtual unsafe string GetMacAddress (global::Android.Content.Context p0)
		{
			if (id_getMacAddress_Landroid_content_Context_ == IntPtr.Zero)
				id_getMacAddress_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getMacAddress", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMacAddress_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMacAddress", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getNetworkType", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetNetworkType_Landroid_content_Context_Handler")]
		public virtual unsafe string GetNetworkType (global::Android.Content.Context p0)
		{
			if (id_getNetworkType_Landroid_content_Context_ == IntPtr.Zero)
				id_getNetworkType_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getNetworkType", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNetworkType_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetworkType", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This calls the collector's own Java getPackageName(Context), which is resolved on
		/// class_ref like the other getters. It is not Context.getPackageName.
		/// </summary>
		[global::Android.Runtime.Register ("getPackageName", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetPackageName_Landroid_content_Context_Handler")]
		public virtual unsafe string GetPackageName (global::Android.Content.Context p0)
		{
			if (id_getPackageName_Landroid_content_Context_ == IntPtr.Zero)
				id_getPackageName_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getPackageName", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPackageName_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPackageName", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The result is whatever string the Java getResolution builds. It is passed through
		/// unchanged after the conversion from a Java string.
		/// </summary>
		[global::Android.Runtime.Register ("getResolution", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetResolution_Landroid_content_Context_Handler")]
		public virtual unsafe string GetResolution (global::Android.Content.Context p0)
		{
			if (id_getResolution_Landroid_content_Context_ == IntPtr.Zero)
				id_getResolution_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getResolution", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getResolution_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResolution", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
