/*
 * Exposes a second Java settings-list class over JNI, with the same method shapes as the
 * connection-based list class. Outgoing calls cache method IDs, marshal arguments into local
 * references and pick virtual or non-virtual dispatch. Incoming n_ callbacks let Java run C#
 * overrides. It has no connection property. Its caches are its own static fields, so method IDs
 * found for one class are never reused for the other, even where names and descriptors match.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Zebra.Sdk.Settings.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsListFromProfile']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ZebraSettingsListFromProfile", DoNotGenerateAcw=true)]
	public partial class ZebraSettingsListFromProfile : global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList
	{
		/// <summary>
		/// Class reference for this Java class only, separate from the field of the same name in
		/// the connection-based class.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Resolves the class by name through FindClass only while java_class_handle is unset,
		/// storing the reference there for later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/ZebraSettingsListFromProfile", ref java_class_handle);
			}
		}
		/// <summary>
		/// Target of the non-virtual calls, so a C# subclass of this wrapper runs this Java class's
		/// code rather than recursing into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Matches GetType() only for instances whose runtime type is exactly this class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraSettingsListFromProfile); }
		}

		/// <summary>
		/// Runtime entry for wrapping an existing Java object; the base constructor applies
		/// transfer to decide ownership of javaReference.
		/// </summary>
		protected ZebraSettingsListFromProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for Java calling getUpdatedJsonData on an object backed by a C# subclass.
		/// </summary>
		static Delegate cb_getUpdatedJsonData;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on GetUpdatedJsonData; the first call
		/// creates the wrapping delegate and later calls return the same one.
		/// </summary>
		static Delegate GetGetUpdatedJsonDataHandler ()
		{
			if (cb_getUpdatedJsonData == null)
				cb_getUpdatedJsonData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdatedJsonData);
			return cb_getUpdatedJsonData;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java receiver, runs GetUpdatedJsonData, which may be a
		/// C# override, and returns a new Java byte array made from the result.
		/// </summary>
		static IntPtr n_GetUpdatedJsonData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetUpdatedJsonData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for getUpdatedJsonData in this class; IntPtr.Zero until GetUpdatedJsonData
		/// first looks it up.
		/// </summary>
		static IntPtr id_getUpdatedJsonData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsListFromProfile']/method[@name='getUpdatedJsonData' and count(parameter)=0]"
		[Register ("getUpdatedJsonData", "()[B", "GetGetUpdatedJsonDataHandler")]
		protected override unsafe byte[] GetUpdatedJsonData ()
		{
			// The lookup uses class_ref, so the cached ID belongs to this Java class even when the
			// first call comes from a subclass instance.
			if (id_getUpdatedJsonData == IntPtr.Zero)
				id_getUpdatedJsonData = JNIEnv.GetMethodID (class_ref, "getUpdatedJsonData", "()[B");
			try {

				// For a C# subclass the call bypasses Java's virtual dispatch and fetches the ID
				// from ThresholdClass on every call; either way the Java byte array result is
				// converted to byte[], and its local reference is handed over with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getUpdatedJsonData), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getUpdatedJsonData", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for incoming getValues(List) calls.
		/// </summary>
		static Delegate cb_getValues_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetValues_Ljava_util_List_Handler ()
		{
			if (cb_getValues_Ljava_util_List_ == null)
				cb_getValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValues_Ljava_util_List_);
			return cb_getValues_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java key list as IList&lt;string&gt; without owning it, calls GetValues, and
		/// returns its dictionary to Java as a new map reference.
		/// </summary>
		static IntPtr n_GetValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetValues (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getValues_Ljava_util_List_;

		/// <summary>
		/// Delegate cache for incoming processSettingsViaMap calls.
		/// </summary>
		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the Java map argument, runs ProcessSettingsViaMap and returns the resulting map
		/// to Java.
		/// </summary>
		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_processSettingsViaMap_Ljava_util_Map_;

		/// <summary>
		/// Delegate cache for incoming setAllSettings calls; the callback has no return value.
		/// </summary>
		static Delegate cb_setAllSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetAllSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setAllSettings_Ljava_util_Map_ == null)
				cb_setAllSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAllSettings_Ljava_util_Map_);
			return cb_setAllSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Java map whose values are Setting objects and passes it to SetAllSettings on
		/// the managed wrapper.
		/// </summary>
		static void n_SetAllSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAllSettings (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAllSettings_Ljava_util_Map_;

		/// <summary>
		/// Delegate cache for the setSetting overload with a Setting value.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == null)
				cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_);
			return cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		}

		/// <summary>
		/// Converts the key to a C# string and wraps the Setting without taking its reference, then
		/// calls SetSetting(string, Setting).
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Settings.Setting p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;

		/// <summary>
		/// Delegate cache for the two-string setSetting overload.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings and calls SetSetting(string, string).
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for incoming setSettings(Map) calls.
		/// </summary>
		static Delegate cb_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Java map of string pairs and calls SetSettings.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSettings_Ljava_util_Map_;

		/// <summary>
		/// Builds a Java list from p0 for getValues and returns the Java map result as
		/// IDictionary&lt;string, string&gt;, owning the result reference; the list reference is
		/// deleted in finally, so an exception from Java does not leave it behind.
		/// </summary>
		[Register ("getValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetValues_Ljava_util_List_Handler")]
		public override global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0)
		{
			// The ID is cached per class; zero means the first call still has to look it up.
			if (id_getValues_Ljava_util_List_ == IntPtr.Zero)
				id_getValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getValues", "(Ljava/util/List;)Ljava/util/Map;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getValues_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValues", "(Ljava/util/List;)Ljava/util/Map;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Round-trips a map: p0 becomes a Java map local reference, the Java result map is wrapped
		/// with TransferLocalRef, and the argument reference is released whatever the outcome.
		/// </summary>
		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public override global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_processSettingsViaMap_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Passes the key as a fresh Java string and the Setting through its existing Java
		/// reference, so only the key string needs deleting afterwards.
		/// </summary>
		[Register ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler")]
		public override void SetSetting (string p0, global::Com.Zebra.Sdk.Settings.Setting p1)
		{
			if (id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Creates Java strings for both key and value, calls the two-string setSetting overload
		/// chosen by its descriptor, and releases both strings in finally.
		/// </summary>
		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override void SetSetting (string p0, string p1)
		{
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The non-virtual branch runs for C# subclasses so that Java does not route the
				// call back into their override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Hands the map of string pairs to Java setSettings as one local reference and deletes
		/// that reference after the call.
		/// </summary>
		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public override void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSettings_Ljava_util_Map_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSettings", "(Ljava/util/Map;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}

#pragma warning restore 1591
