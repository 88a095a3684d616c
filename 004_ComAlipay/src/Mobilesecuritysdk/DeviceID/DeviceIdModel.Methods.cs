/*
 * Passes calls to the Java methods of a device-ID model: Init with a Context and a string map,
 * GetPrivateData and GetShareData returning maps, two UpdateId overloads, UploadData, three
 * writers and two checks. Managed strings and dictionaries become Java local references before the
 * try and are deleted in finally, so they are released even when the Java call throws. Java
 * results come back as strings, boolean values, string maps or an IdResponseInfo peer. Each method
 * caches its method ID and calls virtually when the runtime type equals ThresholdType, and
 * nonvirtually on ThresholdClass otherwise.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.DeviceID {
	public partial class DeviceIdModel {
		[Register ("CheckPrivateData", "(Ljava/util/Map;)Z", "GetCheckPrivateData_Ljava_util_Map_Handler")]
		public virtual unsafe bool CheckPrivateData (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// GetMethodID matches names case-sensitively. This Java class declares
			// CheckPrivateData with a capital C but checkCheckCode in lower camel case, and each
			// must be passed exactly as declared.
			if (id_CheckPrivateData_Ljava_util_Map_ == IntPtr.Zero)
				id_CheckPrivateData_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "CheckPrivateData", "(Ljava/util/Map;)Z");
			// ToLocalJniHandle gives a local reference to a Java map for p0. It is created before
			// the try so that the finally always has a valid reference to delete.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				// A managed subclass takes the nonvirtual branch. That branch reaches the Java
				// CheckPrivateData on ThresholdClass instead of dispatching back to a managed
				// override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_CheckPrivateData_Ljava_util_Map_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CheckPrivateData", "(Ljava/util/Map;)Z"), __args);
			} finally {
				// This runs after the boolean has been read, so the map reference stays valid for
				// the whole Java call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("GetPrivateData", "(Landroid/content/Context;)Ljava/util/Map;", "GetGetPrivateData_Landroid_content_Context_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> GetPrivateData (global::Android.Content.Context p0)
		{
			// The signature (Landroid/content/Context;)Ljava/util/Map; means the method takes a
			// Context and returns a Java Map.
			if (id_GetPrivateData_Landroid_content_Context_ == IntPtr.Zero)
				id_GetPrivateData_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "GetPrivateData", "(Landroid/content/Context;)Ljava/util/Map;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// FromJniHandle with TransferLocalRef takes ownership of the returned map
				// reference and yields an IDictionary<string, string>, so nothing is deleted here.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_GetPrivateData_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetPrivateData", "(Landroid/content/Context;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("GetShareData", "(Landroid/content/Context;)Ljava/util/Map;", "GetGetShareData_Landroid_content_Context_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> GetShareData (global::Android.Content.Context p0)
		{
			// GetShareData has the same shape as GetPrivateData and differs only in the Java
			// method name it resolves.
			if (id_GetShareData_Landroid_content_Context_ == IntPtr.Zero)
				id_GetShareData_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "GetShareData", "(Landroid/content/Context;)Ljava/util/Map;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_GetShareData_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetShareData", "(Landroid/content/Context;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("Init", "(Landroid/content/Context;Ljava/util/Map;)V", "GetInit_Landroid_content_Context_Ljava_util_Map_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_Init_Landroid_content_Context_Ljava_util_Map_ == IntPtr.Zero)
				id_Init_Landroid_content_Context_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "Init", "(Landroid/content/Context;Ljava/util/Map;)V");
			// Only p1 needs a temporary reference. The Context p0 is already a Java object and
			// goes in through its handle, which is why the finally deletes only native_p1.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Init_Landroid_content_Context_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Init", "(Landroid/content/Context;Ljava/util/Map;)V"), __args);
			} finally {
				// The map reference is deleted whether Init returns or throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("UpdateId", "(Landroid/content/Context;)Ljava/lang/String;", "GetUpdateId_Landroid_content_Context_Handler")]
		public virtual unsafe string UpdateId (global::Android.Content.Context p0)
		{
			// UpdateId has two overloads, and each keeps its own cached ID. One sends only the
			// Context; the other also sends a map, so the two signatures differ by the
			// Ljava/util/Map; parameter.
			if (id_UpdateId_Landroid_content_Context_ == IntPtr.Zero)
				id_UpdateId_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "UpdateId", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_UpdateId_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UpdateId", "(Landroid/content/Context;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("UpdateId", "(Landroid/content/Context;Ljava/util/Map;)Ljava/lang/String;", "GetUpdateId_Landroid_content_Context_Ljava_util_Map_Handler")]
		public virtual unsafe string UpdateId (global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_UpdateId_Landroid_content_Context_Ljava_util_Map_ == IntPtr.Zero)
				id_UpdateId_Landroid_content_Context_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "UpdateId", "(Landroid/content/Context;Ljava/util/Map;)Ljava/lang/String;");
			// The map overload of UpdateId makes the same temporary map reference as Init and
			// deletes it in the finally after the returned string has been converted.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_UpdateId_Landroid_content_Context_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UpdateId", "(Landroid/content/Context;Ljava/util/Map;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("UploadData", "(Landroid/content/Context;)Lcom/alipay/mobilesecuritysdk/deviceID/IdResponseInfo;", "GetUploadData_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo UploadData (global::Android.Content.Context p0)
		{
			// The return type in this signature is the Java class
			// com/alipay/mobilesecuritysdk/deviceID/IdResponseInfo, so it must match that class's
			// Java package and name.
			if (id_UploadData_Landroid_content_Context_ == IntPtr.Zero)
				id_UploadData_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "UploadData", "(Landroid/content/Context;)Lcom/alipay/mobilesecuritysdk/deviceID/IdResponseInfo;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// GetObject with TransferLocalRef returns the managed IdResponseInfo peer for the
				// Java result and takes over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (JNIEnv.CallObjectMethod  (Handle, id_UploadData_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UploadData", "(Landroid/content/Context;)Lcom/alipay/mobilesecuritysdk/deviceID/IdResponseInfo;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("WriteDataToSdCard", "(Ljava/lang/String;)V", "GetWriteDataToSdCard_Ljava_lang_String_Handler")]
		public virtual unsafe void WriteDataToSdCard (string p0)
		{
			if (id_WriteDataToSdCard_Ljava_lang_String_ == IntPtr.Zero)
				id_WriteDataToSdCard_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "WriteDataToSdCard", "(Ljava/lang/String;)V");
			// NewString turns p0 into a local reference to a Java string, and the finally deletes
			// it after the void call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_WriteDataToSdCard_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteDataToSdCard", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("WriteDataToSettings", "(Ljava/lang/String;)V", "GetWriteDataToSettings_Ljava_lang_String_Handler")]
		public virtual unsafe void WriteDataToSettings (string p0)
		{
			if (id_WriteDataToSettings_Ljava_lang_String_ == IntPtr.Zero)
				id_WriteDataToSettings_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "WriteDataToSettings", "(Ljava/lang/String;)V");
			// WriteDataToSettings follows the same steps as WriteDataToSdCard and calls a
			// different Java method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_WriteDataToSettings_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteDataToSettings", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("WritePrivateData", "(Landroid/content/Context;Ljava/lang/String;)V", "GetWritePrivateData_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void WritePrivateData (global::Android.Content.Context p0, string p1)
		{
			if (id_WritePrivateData_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_WritePrivateData_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "WritePrivateData", "(Landroid/content/Context;Ljava/lang/String;)V");
			// The Context goes first and the String second, matching the signature. Only the
			// String needs a reference that must be freed.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_WritePrivateData_Landroid_content_Context_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WritePrivateData", "(Landroid/content/Context;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("checkCheckCode", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCheckCheckCode_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool CheckCheckCode (string p0, string p1)
		{
			if (id_checkCheckCode_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_checkCheckCode_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkCheckCode", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both string references are made before the try, and the finally deletes both once
			// the boolean result has been taken.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_checkCheckCode_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkCheckCode", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
