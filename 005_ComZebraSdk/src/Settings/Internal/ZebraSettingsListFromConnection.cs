/*
 * Exposes a Java settings-list class to C# through JNI, and lets Java reach C# overrides of its
 * methods. Each Java method has an outgoing path: the managed member caches a JNI method ID, turns
 * its arguments into local references, calls the Java method and frees those references. It also
 * has an incoming path: a static n_ method, reached through a delegate cached by its Get…Handler,
 * wraps the Java receiver and arguments and calls the managed virtual member. All shared state
 * lives in per-class static caches for the class reference, the method IDs and the delegates, and
 * each is filled on first use. A SettingsConnection property returns a Java object wrapped as
 * IConnection.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Zebra.Sdk.Settings.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsListFromConnection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ZebraSettingsListFromConnection", DoNotGenerateAcw=true)]
	public partial class ZebraSettingsListFromConnection : global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList
	{
		/// <summary>
		/// JNI reference to the Java class, filled in by class_ref on first use and IntPtr.Zero
		/// before that.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// FindClass returns java_class_handle when it is already set; otherwise it looks the class
		/// up by its slash-separated name and stores the result there, so later reads reuse the
		/// stored reference instead of searching by name again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/ZebraSettingsListFromConnection", ref java_class_handle);
			}
		}
		/// <summary>
		/// Java class that the non-virtual calls below target; because it is this class itself, a
		/// C# subclass still reaches this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() with this value; they match only when the object is
		/// exactly this wrapper type and not a C# subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraSettingsListFromConnection); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer is passed to the base constructor to
		/// say how ownership of javaReference is handled.
		/// </summary>
		protected ZebraSettingsListFromConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;

		/// <summary>
		/// Delegate for the Java-to-C# path of getSettingsConnection; null until
		/// GetGetSettingsConnectionHandler first runs, then reused.
		/// </summary>
		static Delegate cb_getSettingsConnection;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the getter below, so the
		/// runtime can ask it for the delegate when Java's getSettingsConnection must run a C#
		/// override; CreateDelegate wraps n_GetSettingsConnection for calls coming in through JNI.
		/// </summary>
		static Delegate GetGetSettingsConnectionHandler ()
		{
			if (cb_getSettingsConnection == null)
				cb_getSettingsConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSettingsConnection);
			return cb_getSettingsConnection;
		}

		/// <summary>
		/// Runs when Java calls getSettingsConnection on an object backed by a C# subclass: it
		/// finds or makes the managed wrapper for native__this, reads SettingsConnection, and
		/// returns a new local reference that JNI hands back to the Java caller.
		/// </summary>
		static IntPtr n_GetSettingsConnection (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the Java caller and must not
			// be released here.
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SettingsConnection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getSettingsConnection; IntPtr.Zero means it has not been looked
		/// up yet.
		/// </summary>
		static IntPtr id_getSettingsConnection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsListFromConnection']/method[@name='getSettingsConnection' and count(parameter)=0]"
		public virtual unsafe global::Com.Zebra.Sdk.Comm.IConnection SettingsConnection {
			// Returns the Java object from getSettingsConnection wrapped as IConnection; the JNI
			// descriptor means no parameters and a Connection result.
			[Register ("getSettingsConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetSettingsConnectionHandler")]
			get {
				if (id_getSettingsConnection == IntPtr.Zero)
					id_getSettingsConnection = JNIEnv.GetMethodID (class_ref, "getSettingsConnection", "()Lcom/zebra/sdk/comm/Connection;");
				try {

					// When the object is exactly this type, a normal virtual call lets Java
					// dispatch as usual. For a C# subclass, Java's virtual dispatch would route to
					// that subclass's override through the registered handler, and an override
					// calling base would land here again without end, so the call is made
					// non-virtually on ThresholdClass, looking up the method ID there on every
					// call. The returned local reference goes to GetObject with TransferLocalRef,
					// which takes over releasing it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (JNIEnv.CallObjectMethod  (Handle, id_getSettingsConnection), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getSettingsConnection", "()Lcom/zebra/sdk/comm/Connection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calling getUpdatedJsonData into a C# override; built once by
		/// the handler below.
		/// </summary>
		static Delegate cb_getUpdatedJsonData;
#pragma warning disable 0169
		static Delegate GetGetUpdatedJsonDataHandler ()
		{
			if (cb_getUpdatedJsonData == null)
				cb_getUpdatedJsonData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdatedJsonData);
			return cb_getUpdatedJsonData;
		}

		/// <summary>
		/// Java-to-C# entry for getUpdatedJsonData: calls the managed method and builds a new Java
		/// byte array from its result to return through JNI.
		/// </summary>
		static IntPtr n_GetUpdatedJsonData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetUpdatedJsonData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUpdatedJsonData, cached on the first call to GetUpdatedJsonData.
		/// </summary>
		static IntPtr id_getUpdatedJsonData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsListFromConnection']/method[@name='getUpdatedJsonData' and count(parameter)=0]"
		[Register ("getUpdatedJsonData", "()[B", "GetGetUpdatedJsonDataHandler")]
		protected override unsafe byte[] GetUpdatedJsonData ()
		{
			// Calls Java getUpdatedJsonData, whose descriptor "()[B" means no parameters and a
			// byte-array result, and turns the returned Java array into a managed byte[] through
			// GetArray with element type byte; TransferLocalRef lets GetArray release the local
			// reference.
			if (id_getUpdatedJsonData == IntPtr.Zero)
				id_getUpdatedJsonData = JNIEnv.GetMethodID (class_ref, "getUpdatedJsonData", "()[B");
			try {

				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getUpdatedJsonData), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getUpdatedJsonData", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# path of getValues(List).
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
		/// Wraps the incoming Java list as IList&lt;string&gt; without taking ownership, calls the
		/// managed GetValues, and converts the returned dictionary into a Java map local reference
		/// for the Java caller.
		/// </summary>
		static IntPtr n_GetValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetValues (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getValues(List), cached by GetValues on first use.
		/// </summary>
		static IntPtr id_getValues_Ljava_util_List_;

		/// <summary>
		/// Cached delegate for the Java-to-C# path of processSettingsViaMap.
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
		/// Same shape as the getValues callback but with a map in and a map out: the Java map is
		/// wrapped as IDictionary&lt;string, string&gt;, and the managed result goes back as a new
		/// Java map reference.
		/// </summary>
		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for processSettingsViaMap, cached on first use by ProcessSettingsViaMap.
		/// </summary>
		static IntPtr id_processSettingsViaMap_Ljava_util_Map_;

		/// <summary>
		/// Cached delegate for setAllSettings; it is an Action rather than a Func because the Java
		/// method returns void.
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
		/// Wraps the Java map as a dictionary from string to Setting and hands it to
		/// SetAllSettings; nothing is returned to Java.
		/// </summary>
		static void n_SetAllSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAllSettings (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAllSettings_Ljava_util_Map_;

		/// <summary>
		/// Delegate for the setSetting overload that takes a Setting object; the parameter types in
		/// its name keep it apart from the two-string overload.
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
		/// Reads the key as a C# string and the value as a Setting wrapper, both without taking
		/// ownership of the Java references, then calls the matching SetSetting overload.
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Settings.Setting p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;

		/// <summary>
		/// Delegate for the two-string setSetting overload.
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
		/// Turns both Java strings into C# strings and calls SetSetting(string, string).
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate for the Java-to-C# path of setSettings(Map).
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
		/// Wraps the Java map of string pairs and passes it to the managed SetSettings.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSettings_Ljava_util_Map_;

		/// <summary>
		/// Converts p0 to a new Java list local reference, calls getValues with it, and wraps the
		/// returned Java map as IDictionary&lt;string, string&gt;, taking ownership of that result
		/// reference.
		/// </summary>
		[Register ("getValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetValues_Ljava_util_List_Handler")]
		public override global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_getValues_Ljava_util_List_ == IntPtr.Zero)
				id_getValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getValues", "(Ljava/util/List;)Ljava/util/Map;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				// Same virtual or non-virtual choice as the SettingsConnection getter; only the
				// virtual branch uses the cached method ID.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getValues_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValues", "(Ljava/util/List;)Ljava/util/Map;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the argument list reference is released
				// and local references do not pile up when GetValues is called repeatedly.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Sends p0 as a Java map to processSettingsViaMap and wraps the map Java returns; the
		/// argument reference is freed in finally, as in GetValues.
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
		/// Only the key needs a new Java string; p1 already wraps a Java object, so JValue takes
		/// its existing reference and the finally block has only native_p0 to delete.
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
		/// Two-string overload: the descriptor "(Ljava/lang/String;Ljava/lang/String;)V" lists two
		/// String parameters and a void result, which selects this overload rather than the Setting
		/// one when the method ID is looked up.
		/// </summary>
		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override void SetSetting (string p0, string p1)
		{
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Both argument strings are released after the call, whether or not it throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Sends the whole map of key and value strings to Java in one setSettings call.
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
				// Frees the Java map created from p0 once the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}

#pragma warning restore 1591
