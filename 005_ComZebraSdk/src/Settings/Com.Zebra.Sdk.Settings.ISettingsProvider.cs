/*
 * Describes a Java settings interface for C# and supplies the invoker through which managed code
 * calls any Java object that implements it. Calls run in two directions. Managed callers use the
 * invoker's public members, which turn strings, lists and maps into JNI references, call the Java
 * method by a cached ID, delete the argument references and convert the result back. Java callers
 * reach a managed implementation through the static n_ callbacks, which the Register connector
 * strings find through the Get...Handler methods. The invoker holds one global reference to the
 * wrapped object's class, creates it in its constructor, frees it in Dispose, and looks up every
 * method ID against that class.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Zebra.Sdk.Settings {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']"
	[Register ("com/zebra/sdk/settings/SettingsProvider", "", "Com.Zebra.Sdk.Settings.ISettingsProviderInvoker")]
	public interface ISettingsProvider : IJavaObject {
		#pragma warning disable 8526
		/// <summary>
		/// On the invoker, each read calls the Java getter again and wraps the map it returns;
		/// nothing is kept between reads.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string>? AllSettingValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='getAllSettingValues' and count(parameter)=0]"
			[Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
			get;
		}
		#pragma warning restore 8526

		#pragma warning disable 8526
		/// <summary>
		/// Same shape as AllSettingValues, but the map values are wrapped as Setting objects rather
		/// than strings.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, Setting>? AllSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='getAllSettings' and count(parameter)=0]"
			[Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
			get;
		}
		#pragma warning restore 8526

		#pragma warning disable 8526
		/// <summary>
		/// Backed by a Java Set, so the invoker exposes it through JavaSet&lt;string&gt; as an
		/// ICollection&lt;string&gt;.
		/// </summary>
		global::System.Collections.Generic.ICollection<string>? AvailableSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='getAvailableSettings' and count(parameter)=0]"
			[Register ("getAvailableSettings", "()Ljava/util/Set;", "GetGetAvailableSettingsHandler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
			get;
		}
		#pragma warning restore 8526

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='getSettingRange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRange_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
		string GetSettingRange (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='getSettingType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingType_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
		string GetSettingType (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='getSettingValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingValue_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
		string GetSettingValue (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='getSettingsValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		#pragma warning disable 8526
		[Register ("getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetSettingsValues_Ljava_util_List_Handler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
		global::System.Collections.Generic.IDictionary<string, string>? GetSettingsValues (global::System.Collections.Generic.IList<string>? p0);
		#pragma warning restore 8526

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='isSettingReadOnly' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnly_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
		bool IsSettingReadOnly (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='isSettingValid' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
		bool IsSettingValid (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='isSettingWriteOnly' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnly_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
		bool IsSettingWriteOnly (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='processSettingsViaMap' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		#pragma warning disable 8526
		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
		global::System.Collections.Generic.IDictionary<string, string>? ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string>? p0);
		#pragma warning restore 8526

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='setSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
		void SetSetting (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='setSettings' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler:Com.Zebra.Sdk.Settings.ISettingsProviderInvoker, ZebraPrinterDriver")]
		void SetSettings (global::System.Collections.Generic.IDictionary<string, string>? p0);

	}

	/// <summary>
	/// Wraps a Java object known to implement the interface. The method-ID fields are per instance,
	/// not static, because they are looked up on class_ref. That is the runtime class of this
	/// particular object and can differ between instances.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/SettingsProvider", DoNotGenerateAcw=true)]
	internal class ISettingsProviderInvoker : global::Java.Lang.Object, ISettingsProvider {

		/// <summary>
		/// Interface class, looked up once when the type initializes. Only Validate uses it, to
		/// test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/settings/SettingsProvider");

		/// <summary>
		/// Global reference to the wrapped object's own class, owned by this instance; it is
		/// IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument. A handle whose object does not
		/// implement the interface therefore raises InvalidCastException before the wrapper stores
		/// it.
		/// </summary>
		public ISettingsProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which JNI frees when the current native
			// frame returns. Promoting it to a global reference lets class_ref outlive this call,
			// and the local reference is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hides the base GetObject so the result is typed as the interface; transfer decides who
		/// owns the handle afterward.
		/// </summary>
		public static new ISettingsProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISettingsProvider>  (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the check passes, which lets the constructor call it
		/// inline while chaining to the base.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf tests against the interface class, so any Java class that implements it
			// passes, whatever its concrete type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), @"com.zebra.sdk.settings.SettingsProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference before base disposal. Setting it to IntPtr.Zero
			// afterward makes a repeated Dispose skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the branch in every outgoing call that takes
		/// arguments. When GetType() is exactly ISettingsProviderInvoker, a normal virtual JNI call
		/// is made. For a managed subclass, a nonvirtual call runs the implementation found on
		/// class_ref directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISettingsProviderInvoker); }
		}

		/// <summary>
		/// Shared by all instances. GetGetAllSettingValuesHandler builds it on the first request
		/// and returns it unchanged after that; that is the handler name the interface's Register
		/// attribute gives for getAllSettingValues.
		/// </summary>
		static Delegate? cb_getAllSettingValues;
		#pragma warning disable 0169
		static Delegate GetGetAllSettingValuesHandler ()
		{
			// The null check makes delegate creation happen once. The cast to Func<IntPtr, IntPtr,
			// IntPtr> fixes the native shape: the JNI environment pointer and the receiver go in,
			// and an object reference comes out.
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Runs when Java calls getAllSettingValues on a managed implementation. native__this is
		/// resolved with DoNotTransfer because the reference belongs to the Java caller. The
		/// managed dictionary is then turned into a local Java map handle, which becomes the return
		/// value handed back to Java.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; it stays IntPtr.Zero until the first read resolves it on
		/// class_ref.
		/// </summary>
		IntPtr id_getAllSettingValues;
		public unsafe global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='getAllSettingValues' and count(parameter)=0]"
			get {
				if (id_getAllSettingValues == IntPtr.Zero)
					id_getAllSettingValues = JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");
				// TransferLocalRef makes the dictionary wrapper responsible for the local
				// reference that CallObjectMethod produced.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same callback pattern as getAllSettingValues, here for the Setting-valued map.
		/// </summary>
		static Delegate? cb_getAllSettings;
		#pragma warning disable 0169
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		/// <summary>
		/// Map values are converted as Setting wrappers; otherwise this is identical to
		/// n_GetAllSettingValues.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
		}
		#pragma warning restore 0169

		IntPtr id_getAllSettings;
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>? AllSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='getAllSettings' and count(parameter)=0]"
			get {
				if (id_getAllSettings == IntPtr.Zero)
					id_getAllSettings = JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");
				return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAvailableSettings;
		#pragma warning disable 0169
		/// <summary>
		/// Same once-only delegate creation; the Func shape matches the Java getter, which takes no
		/// arguments.
		/// </summary>
		static Delegate GetGetAvailableSettingsHandler ()
		{
			if (cb_getAvailableSettings == null)
				cb_getAvailableSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableSettings);
			return cb_getAvailableSettings;
		}

		/// <summary>
		/// Converts the managed collection into a Java Set handle, matching the ()Ljava/util/Set;
		/// return type that Java expects.
		/// </summary>
		static IntPtr n_GetAvailableSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.AvailableSettings);
		}
		#pragma warning restore 0169

		IntPtr id_getAvailableSettings;
		public unsafe global::System.Collections.Generic.ICollection<string>? AvailableSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']/method[@name='getAvailableSettings' and count(parameter)=0]"
			get {
				if (id_getAvailableSettings == IntPtr.Zero)
					id_getAvailableSettings = JNIEnv.GetMethodID (class_ref, "getAvailableSettings", "()Ljava/util/Set;");
				// Wraps the returned Java Set; through TransferLocalRef the wrapper owns its local
				// reference.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAvailableSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSettingRange_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Adds one IntPtr to the delegate shape for the string argument; the result is still an
		/// object reference.
		/// </summary>
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getSettingRange. The receiver and the argument are both read with
		/// DoNotTransfer because Java still owns them. NewString makes a fresh local reference for
		/// the result, which Java receives as the return value.
		/// </summary>
		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingRange (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the getSettingRange method ID.
		/// </summary>
		IntPtr id_getSettingRange_Ljava_lang_String_;
		public unsafe string GetSettingRange (string p0)
		{
			// The method ID is looked up by name and signature together; a different signature
			// string would resolve a different overload or none at all.
			if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument string must exist as a Java object for the whole call, so it is created
			// here and deleted only after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			// Example: a plain ISettingsProviderInvoker has GetType() equal to ThresholdType and
			// takes the virtual CallObjectMethod path. An instance of a managed subclass takes
			// CallNonvirtualObjectMethod against ThresholdClass.
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingRange_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSettingRange_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Frees the argument's local reference. GetString already released the result's
			// reference through TransferLocalRef.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getSettingType_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversions as n_GetSettingRange, but it forwards to GetSettingType.
		/// </summary>
		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingType (p0));
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_getSettingType_Ljava_lang_String_;
		public unsafe string GetSettingType (string p0)
		{
			if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
			// Same lifetime rule as GetSettingRange: the Java string argument is created before
			// the call and deleted after it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingType_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSettingType_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getSettingValue_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetSettingValue_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingValue_Ljava_lang_String_ == null)
				cb_getSettingValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingValue_Ljava_lang_String_);
			return cb_getSettingValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getSettingValue; the returned managed string becomes a new local
		/// Java string for the caller.
		/// </summary>
		static IntPtr n_GetSettingValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingValue (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getSettingValue, resolved against class_ref on first use.
		/// </summary>
		IntPtr id_getSettingValue_Ljava_lang_String_;
		public unsafe string GetSettingValue (string p0)
		{
			if (id_getSettingValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			// Takes the virtual path for a plain invoker and the nonvirtual path through
			// ThresholdClass for a subclass, as in GetSettingRange.
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingValue_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSettingValue_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getSettingsValues_Ljava_util_List_;
		#pragma warning disable 0169
		/// <summary>
		/// Func with three IntPtr inputs and one output: the environment, receiver and list go in,
		/// and a map comes out.
		/// </summary>
		static Delegate GetGetSettingsValues_Ljava_util_List_Handler ()
		{
			if (cb_getSettingsValues_Ljava_util_List_ == null)
				cb_getSettingsValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingsValues_Ljava_util_List_);
			return cb_getSettingsValues_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list without taking ownership, then converts the managed result
		/// dictionary into a local Java map handle for the return.
		/// </summary>
		static IntPtr n_GetSettingsValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetSettingsValues (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for getSettingsValues, whose JNI signature takes a java.util.List and
		/// returns a java.util.Map.
		/// </summary>
		IntPtr id_getSettingsValues_Ljava_util_List_;
		public unsafe global::System.Collections.Generic.IDictionary<string, string> GetSettingsValues (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_getSettingsValues_Ljava_util_List_ == IntPtr.Zero)
				id_getSettingsValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;");
			// ToLocalJniHandle gives a local reference to a Java list for p0; it is deleted after
			// the call, like the string arguments elsewhere.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			global::System.Collections.Generic.IDictionary<string, string> __ret;
			// Either branch wraps the Java map result with TransferLocalRef, so the wrapper
			// releases that reference.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSettingsValues_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSettingsValues_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The list reference is deleted only after the call, because Java reads the list while
			// the method runs.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_isSettingReadOnly_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			// The Func returns bool here, because isSettingReadOnly has a Z (boolean) return in
			// its JNI signature.
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Booleans cross JNI as plain values, so unlike the string callbacks nothing needs
		/// creating or releasing for the result.
		/// </summary>
		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingReadOnly (p0);
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_isSettingReadOnly_Ljava_lang_String_;
		public unsafe bool IsSettingReadOnly (string p0)
		{
			// The (Ljava/lang/String;)Z signature means one String argument and a boolean result.
			if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingReadOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			// The Java boolean comes back directly from the call; only the argument string needs
			// freeing afterward.
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isSettingReadOnly_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isSettingReadOnly_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Func with four IntPtr inputs (the environment, the receiver and the two string
			// arguments) and a bool result.
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads both strings with DoNotTransfer, in parameter order, before passing them to
		/// IsSettingValid.
		/// </summary>
		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingValid (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the isSettingValid method, which takes two strings.
		/// </summary>
		IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		public unsafe bool IsSettingValid (string p0, string p1)
		{
			if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Two argument strings are created, and both are deleted after the call, whichever
			// branch runs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			bool __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_isSettingWriteOnly_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for isSettingWriteOnly; it converts one string argument the same way the
		/// read-only check does.
		/// </summary>
		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingWriteOnly (p0);
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_isSettingWriteOnly_Ljava_lang_String_;
		/// <summary>
		/// Mirrors IsSettingReadOnly except for the Java method it resolves.
		/// </summary>
		public unsafe bool IsSettingWriteOnly (string p0)
		{
			if (id_isSettingWriteOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingWriteOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingWriteOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			if (((object) this).GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isSettingWriteOnly_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isSettingWriteOnly_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Static delegate for processSettingsViaMap, shared by all instances and built on first
		/// request.
		/// </summary>
		static Delegate? cb_processSettingsViaMap_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			// The Func takes the map argument as an object reference and returns a map reference.
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for processSettingsViaMap. The incoming Java map is wrapped without taking
		/// ownership, and the map the managed implementation returns goes back to Java as a new
		/// local map handle.
		/// </summary>
		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for processSettingsViaMap, which takes and returns a java.util.Map.
		/// </summary>
		IntPtr id_processSettingsViaMap_Ljava_util_Map_;
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			// Converts p0 into a local Java map reference that stays alive until the call returns
			// and is deleted afterward.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			global::System.Collections.Generic.IDictionary<string, string>? __ret;
			// On either branch, the returned Java map is wrapped with TransferLocalRef, so the
			// dictionary wrapper owns that reference.
			if (((object) this).GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_processSettingsViaMap_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_processSettingsViaMap_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Action rather than Func because setSetting returns void; the four IntPtr inputs are
			// the environment, the receiver and the two strings.
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Void callback: after converting both strings, it calls SetSetting and returns nothing to
		/// Java.
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
		#pragma warning restore 0169

		IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void SetSetting (string p0, string p1)
		{
			// (Ljava/lang/String;Ljava/lang/String;)V means two String parameters and a void
			// result, which CallVoidMethod matches.
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings must stay valid during the call, so they are deleted only after the
			// virtual or the nonvirtual call completes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSetting_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_setSettings_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			// Action taking the environment, the receiver and a map reference; setSettings returns
			// void.
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming Java map without taking ownership and passes it straight to the
		/// managed SetSettings.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for setSettings; the V in its signature marks the void return.
		/// </summary>
		IntPtr id_setSettings_Ljava_util_Map_;
		public unsafe void SetSettings (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
			// The map reference created here is the only local reference this method makes; it is
			// deleted once the Java call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			// The branch is chosen as elsewhere: CallVoidMethod for a plain invoker,
			// CallNonvirtualVoidMethod on ThresholdClass for a subclass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSettings_Ljava_util_Map_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSettings_Ljava_util_Map_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
