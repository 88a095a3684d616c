/*
 * Gives managed code a concrete ZebraSettingsListInvoker that stands in for Java objects typed as
 * ZebraSettingsList. Each override forwards to the Java method of the same name on Handle.
 * Arguments become Java strings, lists or maps as local references, are passed by method ID and
 * are released in finally blocks; results come back as managed byte arrays or string dictionaries.
 * Method IDs are resolved against class_ref on first call and kept in static fields. No threshold
 * check appears, so every call here is a plain virtual Java call.
 */
using System;

using Android.Runtime;


namespace Com.Zebra.Sdk.Settings.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ZebraSettingsList", DoNotGenerateAcw=true)]
	internal partial class ZebraSettingsListInvoker : global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList {
		protected override Type ThresholdType {
			get { return typeof (ZebraSettingsListInvoker); }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		public ZebraSettingsListInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (handle, transfer)
		{
		}

		static IntPtr id_getUpdatedJsonData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getUpdatedJsonData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getUpdatedJsonData", "()[B", "GetGetUpdatedJsonDataHandler")]
		protected override unsafe byte[] GetUpdatedJsonData ()
		{
			// The ID is cached after the first call, so the lookup by name and "()[B" signature
			// happens once.
			if (id_getUpdatedJsonData == IntPtr.Zero)
				id_getUpdatedJsonData = JNIEnv.GetMethodID (class_ref, "getUpdatedJsonData", "()[B");
			try {
				// GetArray receives the Java byte[] reference with TransferLocalRef, converts it
				// to a managed byte[] and takes over that local reference.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getUpdatedJsonData), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static IntPtr id_getValues_Ljava_util_List_;
		static IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_processSettingsViaMap_Ljava_util_Map_;
		static IntPtr id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		static IntPtr id_setSettings_Ljava_util_Map_;

		[Register ("getValues", "(Ljava/util/List;)Ljava/util/Map;", "")]
		public override global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_getValues_Ljava_util_List_ == IntPtr.Zero)
				id_getValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getValues", "(Ljava/util/List;)Ljava/util/Map;");
			// The managed list becomes a Java List local reference for the call, and the finally
			// deletes it. The returned Map reference passes to the dictionary wrapper through
			// TransferLocalRef.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getValues_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "")]
		public override global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			// The same conversion applies to a map. The argument's reference is freed in finally,
			// and only the Map Java returns is wrapped as the result.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_processSettingsViaMap_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "")]
		public override void SetSetting (string p0, global::Com.Zebra.Sdk.Settings.Setting p1)
		{
			if (id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V");
			// Only the name needs a new local reference; p1 already wraps a Java object and goes
			// straight into its JValue.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Because nothing was created for p1, the finally deletes just native_p0.
				JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public override void SetSetting (string p0, string p1)
		{
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Each string gets its own local reference, and the finally deletes both even when the
			// Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("setSettings", "(Ljava/util/Map;)V", "")]
		public override void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
			// The settings map is converted to a Java Map for this one call, and its local
			// reference is freed afterwards.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setSettings_Ljava_util_Map_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
