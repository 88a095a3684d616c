/*
 * Binds a Java settings-list interface in which settings are addressed by string IDs. It offers
 * bulk views of all IDs, all values and all Setting objects. It also has per-ID lookups of value,
 * range, type and Setting, plus boolean attribute checks. For writes, it can set one setting, set
 * a map of settings, or process a map into a result map. Every member reaches Java through
 * IZebraSettingsListIInvoker in the ZebraPrinterDriver assembly.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Settings.Internal {
	[Register ("com/zebra/sdk/settings/internal/ZebraSettingsListI", DoNotGenerateAcw=true)]
	public partial interface IZebraSettingsListI : IJavaObject {

		/// <summary>
		/// A Java Set of strings is exposed as ICollection&lt;string&gt;, and the type implies no
		/// ordering.
		/// </summary>
		global::System.Collections.Generic.ICollection<string> AllSettingIds {
			[Register ("getAllSettingIds", "()Ljava/util/Set;", "GetGetAllSettingIdsHandler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")] get;
		}

		/// <summary>
		/// A read-only property. Its JNI signature shows only a raw java.util.Map, so the
		/// string-to-string typing comes from the binding, not from Java.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
			[Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")] get;
		}

		/// <summary>
		/// Unlike the other two bulk properties, this one has a setter, bound to setAllSettings,
		/// which takes a Map.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> AllSettings {
			[Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")] get;
			[Register ("setAllSettings", "(Ljava/util/Map;)V", "GetSetAllSettings_Ljava_util_Map_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")] set;
		}

		/// <summary>
		/// Returns a Setting object for one ID, whereas GetValue returns a plain string.
		/// </summary>
		[Register ("getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;", "GetGetSetting_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		global::Com.Zebra.Sdk.Settings.Setting GetSetting (string p0);

		/// <summary>
		/// Both the range and the type come back as Java strings rather than structured objects.
		/// </summary>
		[Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRange_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		string GetSettingRange (string p0);

		[Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingType_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		string GetSettingType (string p0);

		[Register ("getValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		string GetValue (string p0);

		/// <summary>
		/// Takes a Java List of strings and returns a Map; as with the other Map members, the
		/// generic types do not appear in the JNI signature.
		/// </summary>
		[Register ("getValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetValues_Ljava_util_List_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0);

		/// <summary>
		/// This check and the next two each take one string and return a Java boolean (Z), as
		/// IsSettingWriteOnly does.
		/// </summary>
		[Register ("isSettingArchivable", "(Ljava/lang/String;)Z", "GetIsSettingArchivable_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		bool IsSettingArchivable (string p0);

		[Register ("isSettingClonable", "(Ljava/lang/String;)Z", "GetIsSettingClonable_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		bool IsSettingClonable (string p0);

		[Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnly_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		bool IsSettingReadOnly (string p0);

		/// <summary>
		/// The only check that takes two string arguments.
		/// </summary>
		[Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		bool IsSettingValid (string p0, string p1);

		[Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnly_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		bool IsSettingWriteOnly (string p0);

		/// <summary>
		/// A Map goes in and a Map comes out, and both are typed string-to-string on the managed
		/// side.
		/// </summary>
		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0);

		/// <summary>
		/// SetSetting is overloaded: this version takes a Setting object and the next takes a plain
		/// string, and Java tells them apart by signature.
		/// </summary>
		[Register ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		void SetSetting (string p0, global::Com.Zebra.Sdk.Settings.Setting p1);

		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		void SetSetting (string p0, string p1);

		/// <summary>
		/// A bulk write that takes a string-to-string map, unlike the AllSettings setter, which
		/// takes a map of Setting objects.
		/// </summary>
		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler:Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, ZebraPrinterDriver")]
		void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0);
	}
}
