using System;

using Android.Runtime;


namespace Com.Zebra.Sdk.Settings.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ZebraSettingsList", DoNotGenerateAcw=true)]
	internal partial class ZebraSettingsListInvoker : global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList {
		/// <summary>
		/// Invoker type used when Java hands back a ZebraSettingsList, so calls go to the Java
		/// implementation.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ZebraSettingsListInvoker); }
		}

		public ZebraSettingsListInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (handle, transfer)
		{
		}

		static IntPtr id_getUpdatedJsonData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getUpdatedJsonData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getUpdatedJsonData", "()[B", "GetGetUpdatedJsonDataHandler")]
		protected override unsafe byte[] GetUpdatedJsonData ()
		{
			// The method ID is looked up once on the class reference and reused on later calls.
			if (id_getUpdatedJsonData == IntPtr.Zero)
				id_getUpdatedJsonData = JNIEnv.GetMethodID (class_ref, "getUpdatedJsonData", "()[B");
			try {
				// A null Java array result comes back as null instead of an empty array.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getUpdatedJsonData), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static IntPtr id_getValues_Ljava_util_List_;
		static IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_processSettingsViaMap_Ljava_util_Map_;
		static IntPtr id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		static IntPtr id_setSettings_Ljava_util_Map_;
	}
}
