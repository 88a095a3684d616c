/*
 * Wraps a Java object that implements the settings-list interface so managed code can call its
 * methods through JNI, and exposes managed callbacks for the opposite direction. The constructor
 * checks the handle's type, then pins the object's runtime class as a global reference. Each
 * outgoing member looks up its Java method ID once per instance, converts arguments to JNI local
 * references, makes the call, and releases those references in a finally block. Each static n_
 * callback turns raw JNI handles back into managed values, forwards to a managed implementation of
 * the interface, and converts the result to a JNI handle. Dispose releases the global class
 * reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Zebra.Sdk.Settings.Internal {
// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/interface[@name='ZebraSettingsListI']"
[Register ("com/zebra/sdk/settings/internal/ZebraSettingsListI", DoNotGenerateAcw=true)]
internal partial class IZebraSettingsListIInvoker : global::Java.Lang.Object, global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI {
	/// <summary>
	/// Global reference to the wrapped object's concrete Java class, not the interface class; every
	/// GetMethodID call in this class resolves against it, so it must stay valid until Dispose
	/// clears it.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
	/// before the base class takes ownership of it under transfer.
	/// </summary>
	public IZebraSettingsListIInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass hands back a local reference that is valid only in the current JNI frame,
		// so it cannot be kept in a field as is.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		// Promoting to a global reference lets class_ref outlive this constructor's frame and be
		// reused by every later method-ID lookup on this instance.
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		// Once the global copy exists the local one is no longer needed; deleting it frees a slot
		// in the limited local-reference table.
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Resolves a handle to an IZebraSettingsListI through the base lookup, which can return an
	/// existing managed peer for the same Java object instead of building a new wrapper; transfer
	/// says who releases the incoming reference.
	/// </summary>
	public static global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (handle, transfer);
	}

	/// <summary>
	/// Guards the constructor: the handle must point at an object whose class implements the Java
	/// interface named in java_class_ref.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		// java_class_ref is a static field initializer, so it is set before any constructor runs
		// and therefore before this check first executes.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.settings.internal.ZebraSettingsListI"));
		// The handle comes back unchanged, so the base constructor receives exactly what the
		// caller passed.
		return handle;
	}

	/// <summary>
	/// Releases the class reference obtained in the constructor before the base class releases the
	/// object handle itself.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		// The zero check keeps a second Dispose from deleting the same global reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		// Zeroing marks the reference as released, which is what the check above relies on.
		this.class_ref = IntPtr.Zero;
		// Base disposal runs last so the object handle is still there while this class cleans up
		// its own reference.
		base.Dispose (disposing);
	}

	/// <summary>
	/// Reports the concrete class held in class_ref as the JNI class for this wrapper.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// The managed type paired with ThresholdClass is this invoker type itself.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (IZebraSettingsListIInvoker); }
	}

	/// <summary>
	/// Cached delegate for n_GetAllSettingIds, shared by all instances because both the field and
	/// the callback are static.
	/// </summary>
	static Delegate cb_getAllSettingIds;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate only on the first call and returns the same instance afterwards;
	/// JNINativeWrapper.CreateDelegate wraps the callback so a managed exception does not unwind
	/// straight through native frames.
	/// </summary>
	static Delegate GetGetAllSettingIdsHandler ()
	{
		if (cb_getAllSettingIds == null)
			cb_getAllSettingIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingIds);
		return cb_getAllSettingIds;
	}

	/// <summary>
	/// Java-to-managed entry for getAllSettingIds: jnienv is the calling thread's environment and
	/// native__this is the Java object whose managed peer should answer.
	/// </summary>
	static IntPtr n_GetAllSettingIds (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the reference to the Java object belongs to the caller; the lookup
		// finds the managed implementation without taking ownership.
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The managed ICollection is turned into a local handle to a Java Set, which is what the
		// Java signature of getAllSettingIds expects back.
		return JavaSet<string>.ToLocalJniHandle (__this.AllSettingIds);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for getAllSettingIds, looked up lazily; zero means not yet resolved.
	/// </summary>
	IntPtr id_getAllSettingIds;
	public global::System.Collections.Generic.ICollection<string> AllSettingIds {
		get {
			// The first access resolves the ID against class_ref with the signature taking no
			// arguments and returning java.util.Set; later accesses reuse it.
			if (id_getAllSettingIds == IntPtr.Zero)
				id_getAllSettingIds = JNIEnv.GetMethodID (class_ref, "getAllSettingIds", "()Ljava/util/Set;");
			// TransferLocalRef hands the local reference returned by the call to the JavaSet
			// wrapper, which then releases it, so no extra DeleteLocalRef appears here.
			return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllSettingIds), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for n_GetAllSettingValues, created on first request by the handler below.
	/// </summary>
	static Delegate cb_getAllSettingValues;
#pragma warning disable 0169
	static Delegate GetGetAllSettingValuesHandler ()
	{
		if (cb_getAllSettingValues == null)
			cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
		return cb_getAllSettingValues;
	}

	/// <summary>
	/// Answers getAllSettingValues for a managed implementation by marshalling its string-to-string
	/// dictionary out as a Java Map handle.
	/// </summary>
	static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
	}
#pragma warning restore 0169

	/// <summary>
	/// Lazily resolved ID of getAllSettingValues, which takes nothing and returns java.util.Map.
	/// </summary>
	IntPtr id_getAllSettingValues;
	public global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
		get {
			if (id_getAllSettingValues == IntPtr.Zero)
				id_getAllSettingValues = JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");
			// The returned Map's local reference is owned by the JavaDictionary wrapper through
			// TransferLocalRef, as in AllSettingIds.
			return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Delegate cache for the getter half of AllSettings; the setter has its own cache because Java
	/// sees two separate methods.
	/// </summary>
	static Delegate cb_getAllSettings;
#pragma warning disable 0169
	static Delegate GetGetAllSettingsHandler ()
	{
		if (cb_getAllSettings == null)
			cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
		return cb_getAllSettings;
	}

	/// <summary>
	/// Serves getAllSettings to Java by reading AllSettings on the managed implementation.
	/// </summary>
	static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Values are Setting objects, so the Java Map handed back holds Setting instances keyed by
		// string.
		return JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
	}
#pragma warning restore 0169

	/// <summary>
	/// Delegate cache for the Java setAllSettings call, which in managed code is the setter of the
	/// AllSettings property.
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
	/// Returns nothing because the Java method is void; the whole effect is the property assignment
	/// on the managed implementation.
	/// </summary>
	static void n_SetAllSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The incoming Map belongs to the Java caller, hence DoNotTransfer; the wrapper reads from
		// it without releasing it.
		global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> p0 = JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		// Forwards the converted Map to the managed implementation's AllSettings setter.
		__this.AllSettings = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Getter and setter each keep their own method ID because getAllSettings and setAllSettings
	/// are distinct Java methods.
	/// </summary>
	IntPtr id_getAllSettings;
	IntPtr id_setAllSettings_Ljava_util_Map_;
	/// <summary>
	/// Reads and writes the full string-keyed Setting map on the Java object; each access is a
	/// fresh JNI call, nothing is cached apart from the method IDs.
	/// </summary>
	public global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> AllSettings {
		get {
			if (id_getAllSettings == IntPtr.Zero)
				id_getAllSettings = JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");
			// The returned Map is wrapped with TransferLocalRef so its local reference is released
			// by the wrapper.
			return JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
		}
		// The setter converts value to a Java Map, passes it to the void method setAllSettings,
		// and always frees the temporary reference.
		set {
			if (id_setAllSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setAllSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAllSettings", "(Ljava/util/Map;)V");
			// ToLocalJniHandle yields a local reference this setter owns, which is why the finally
			// block below must delete it.
			IntPtr native_value = JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (value);
			// The try starts after the conversion, so the reference is deleted whether the Java
			// call returns or throws.
			try {
				JNIEnv.CallVoidMethod (Handle, id_setAllSettings_Ljava_util_Map_, new JValue (native_value));
			} finally {
				// Deleting the argument reference keeps repeated assignments from piling up
				// entries in the local-reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Delegate cache for n_GetSetting_Ljava_lang_String_, the Java-to-managed entry for
	/// getSetting.
	/// </summary>
	static Delegate cb_getSetting_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetSetting_Ljava_lang_String_Handler ()
	{
		if (cb_getSetting_Ljava_lang_String_ == null)
			cb_getSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSetting_Ljava_lang_String_);
		return cb_getSetting_Ljava_lang_String_;
	}

	/// <summary>
	/// native_p0 is the Java String key; the managed GetSetting result is returned to Java as an
	/// object handle.
	/// </summary>
	static IntPtr n_GetSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Java string is copied into a managed string without taking ownership of the caller's
		// reference.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// JNIEnv.ToLocalJniHandle produces a local reference to the Setting's Java object so the
		// JNI caller receives a usable return value.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSetting (p0));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for getSetting, resolved on the first call to GetSetting.
	/// </summary>
	IntPtr id_getSetting_Ljava_lang_String_;

	static Delegate cb_getSettingRange_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
	{
		if (cb_getSettingRange_Ljava_lang_String_ == null)
			cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingRange_Ljava_lang_String_);
		return cb_getSettingRange_Ljava_lang_String_;
	}

	/// <summary>
	/// Same shape as the getSetting callback, but the managed result is a string.
	/// </summary>
	static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// NewString creates a fresh Java String from the managed result and hands its local
		// reference back to the caller.
		IntPtr __ret = JNIEnv.NewString (__this.GetSettingRange (p0));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for getSettingRange, filled in on first use by GetSettingRange.
	/// </summary>
	IntPtr id_getSettingRange_Ljava_lang_String_;

	static Delegate cb_getSettingType_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
	{
		if (cb_getSettingType_Ljava_lang_String_ == null)
			cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingType_Ljava_lang_String_);
		return cb_getSettingType_Ljava_lang_String_;
	}

	/// <summary>
	/// Forwards getSettingType to the managed implementation and returns its string result as a new
	/// Java String.
	/// </summary>
	static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewString (__this.GetSettingType (p0));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for getSettingType, filled in by GetSettingType.
	/// </summary>
	IntPtr id_getSettingType_Ljava_lang_String_;

	static Delegate cb_getValue_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetValue_Ljava_lang_String_Handler ()
	{
		if (cb_getValue_Ljava_lang_String_ == null)
			cb_getValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Ljava_lang_String_);
		return cb_getValue_Ljava_lang_String_;
	}

	/// <summary>
	/// Forwards getValue to the managed implementation, converting the key in and the value out.
	/// </summary>
	static IntPtr n_GetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewString (__this.GetValue (p0));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for getValue, filled in by GetValue.
	/// </summary>
	IntPtr id_getValue_Ljava_lang_String_;

	static Delegate cb_getValues_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetGetValues_Ljava_util_List_Handler ()
	{
		if (cb_getValues_Ljava_util_List_ == null)
			cb_getValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValues_Ljava_util_List_);
		return cb_getValues_Ljava_util_List_;
	}

	/// <summary>
	/// Forwards getValues: a Java List of keys comes in and a Java Map of results goes out.
	/// </summary>
	static IntPtr n_GetValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The incoming List is wrapped as IList<string> without taking over the Java caller's
		// reference.
		global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		// The managed dictionary returned by GetValues is converted to a local Java Map handle for
		// the caller.
		IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.GetValues (p0));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for getValues, resolved from the list-in, map-out signature.
	/// </summary>
	IntPtr id_getValues_Ljava_util_List_;

	static Delegate cb_isSettingArchivable_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetIsSettingArchivable_Ljava_lang_String_Handler ()
	{
		if (cb_isSettingArchivable_Ljava_lang_String_ == null)
			cb_isSettingArchivable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingArchivable_Ljava_lang_String_);
		return cb_isSettingArchivable_Ljava_lang_String_;
	}

	/// <summary>
	/// Boolean results go back to JNI as plain values, so unlike the object-returning callbacks
	/// nothing is converted on the way out.
	/// </summary>
	static bool n_IsSettingArchivable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.IsSettingArchivable (p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for isSettingArchivable; the Z at the end of its signature means a Java boolean return.
	/// </summary>
	IntPtr id_isSettingArchivable_Ljava_lang_String_;

	static Delegate cb_isSettingClonable_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetIsSettingClonable_Ljava_lang_String_Handler ()
	{
		if (cb_isSettingClonable_Ljava_lang_String_ == null)
			cb_isSettingClonable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingClonable_Ljava_lang_String_);
		return cb_isSettingClonable_Ljava_lang_String_;
	}

	/// <summary>
	/// Forwards isSettingClonable to the managed implementation with the key converted from a Java
	/// String.
	/// </summary>
	static bool n_IsSettingClonable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.IsSettingClonable (p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for isSettingClonable, filled in by IsSettingClonable.
	/// </summary>
	IntPtr id_isSettingClonable_Ljava_lang_String_;

	static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
	{
		if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
			cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingReadOnly_Ljava_lang_String_);
		return cb_isSettingReadOnly_Ljava_lang_String_;
	}

	/// <summary>
	/// Forwards isSettingReadOnly to the managed implementation and returns its boolean unchanged.
	/// </summary>
	static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.IsSettingReadOnly (p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for isSettingReadOnly, filled in by IsSettingReadOnly.
	/// </summary>
	IntPtr id_isSettingReadOnly_Ljava_lang_String_;

	static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
		return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Takes two Java strings, native_p0 then native_p1, and passes them to IsSettingValid in that
	/// same order.
	/// </summary>
	static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// The second string is converted exactly like the first, with no ownership taken.
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.IsSettingValid (p0, p1);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for isSettingValid, whose signature has two String parameters and a boolean return.
	/// </summary>
	IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;

	static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
	{
		if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
			cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingWriteOnly_Ljava_lang_String_);
		return cb_isSettingWriteOnly_Ljava_lang_String_;
	}

	/// <summary>
	/// Forwards isSettingWriteOnly to the managed implementation and returns its boolean unchanged.
	/// </summary>
	static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.IsSettingWriteOnly (p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for isSettingWriteOnly, filled in by IsSettingWriteOnly.
	/// </summary>
	IntPtr id_isSettingWriteOnly_Ljava_lang_String_;

	static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
#pragma warning disable 0169
	static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
	{
		if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
			cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
		return cb_processSettingsViaMap_Ljava_util_Map_;
	}

	/// <summary>
	/// Forwards processSettingsViaMap: a string-to-string Map comes in and the managed result goes
	/// back out as a Map.
	/// </summary>
	static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The argument Map stays owned by the Java caller, hence DoNotTransfer.
		global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		// The dictionary returned by the managed ProcessSettingsViaMap becomes a local Java Map
		// handle for the caller.
		IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for processSettingsViaMap, filled in by ProcessSettingsViaMap.
	/// </summary>
	IntPtr id_processSettingsViaMap_Ljava_util_Map_;

	/// <summary>
	/// Cache for the setSetting overload that takes a Setting object; the string overload has its
	/// own cache because JNI tells the two apart by signature.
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
	/// Void callback: the key and the Setting are converted, then passed on, and nothing is
	/// returned.
	/// </summary>
	static void n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		// The Setting argument is resolved through the object lookup rather than a string
		// conversion, again without taking ownership.
		global::Com.Zebra.Sdk.Settings.Setting p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.SetSetting (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for the (String, Setting) overload of setSetting, kept separate from the (String, String)
	/// overload's ID.
	/// </summary>
	IntPtr id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;

	static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
		return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Forwards the string-valued setSetting overload, converting both Java strings before the
	/// call.
	/// </summary>
	static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.SetSetting (p0, p1);
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for the (String, String) overload of setSetting.
	/// </summary>
	IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;

	static Delegate cb_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
	static Delegate GetSetSettings_Ljava_util_Map_Handler ()
	{
		if (cb_setSettings_Ljava_util_Map_ == null)
			cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
		return cb_setSettings_Ljava_util_Map_;
	}

	/// <summary>
	/// Forwards setSettings, wrapping the incoming Java Map as a managed dictionary.
	/// </summary>
	static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SetSettings (p0);
	}
#pragma warning restore 0169

	/// <summary>
	/// ID for setSettings, filled in by SetSettings.
	/// </summary>
	IntPtr id_setSettings_Ljava_util_Map_;

	/// <summary>
	/// Class reference for the Java interface itself, used only by Validate for the instance-of
	/// check; method IDs come from class_ref instead.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/settings/internal/ZebraSettingsListI");

	/// <summary>
	/// Calls getSetting with the key p0 and wraps the returned Java object as a Setting.
	/// </summary>
	public global::Com.Zebra.Sdk.Settings.Setting GetSetting (string p0)
	{
		if (id_getSetting_Ljava_lang_String_ == IntPtr.Zero)
			id_getSetting_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;");
		// The key becomes a new local Java String that this method owns and must delete.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			// TransferLocalRef lets the object lookup take over the returned reference, so only
			// the argument is released below.
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (JNIEnv.CallObjectMethod (Handle, id_getSetting_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs whether the call returns or throws, so the key's local reference is never left
			// behind.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Calls getSettingRange for key p0 and returns the Java result as a managed string.
	/// </summary>
	public string GetSettingRange (string p0)
	{
		if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
			id_getSettingRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			// JNIEnv.GetString copies the returned Java String into managed memory and, with
			// TransferLocalRef, releases the returned reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSettingRange_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Same steps as GetSettingRange, calling getSettingType instead.
	/// </summary>
	public string GetSettingType (string p0)
	{
		if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
			id_getSettingType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSettingType_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Same steps as GetSettingRange, calling getValue instead.
	/// </summary>
	public string GetValue (string p0)
	{
		if (id_getValue_Ljava_lang_String_ == IntPtr.Zero)
			id_getValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getValue", "(Ljava/lang/String;)Ljava/lang/String;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getValue_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Sends a list of keys p0 as a Java List and wraps the returned Java Map as a dictionary.
	/// </summary>
	public global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0)
	{
		if (id_getValues_Ljava_util_List_ == IntPtr.Zero)
			id_getValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getValues", "(Ljava/util/List;)Ljava/util/Map;");
		// The list is turned into a local Java List reference owned by this method.
		IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
		try {
			// The returned Map is handed to the JavaDictionary wrapper together with its
			// reference, while the List argument is freed in finally.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getValues_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Asks the Java object whether the setting p0 is archivable, passing the key as a temporary
	/// Java String.
	/// </summary>
	public bool IsSettingArchivable (string p0)
	{
		if (id_isSettingArchivable_Ljava_lang_String_ == IntPtr.Zero)
			id_isSettingArchivable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingArchivable", "(Ljava/lang/String;)Z");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			// CallBooleanMethod returns a plain bool, so only the argument string needs cleanup.
			return JNIEnv.CallBooleanMethod (Handle, id_isSettingArchivable_Ljava_lang_String_, new JValue (native_p0));
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Same steps as IsSettingArchivable, calling isSettingClonable.
	/// </summary>
	public bool IsSettingClonable (string p0)
	{
		if (id_isSettingClonable_Ljava_lang_String_ == IntPtr.Zero)
			id_isSettingClonable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingClonable", "(Ljava/lang/String;)Z");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			return JNIEnv.CallBooleanMethod (Handle, id_isSettingClonable_Ljava_lang_String_, new JValue (native_p0));
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Same steps as IsSettingArchivable, calling isSettingReadOnly.
	/// </summary>
	public bool IsSettingReadOnly (string p0)
	{
		if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
			id_isSettingReadOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			return JNIEnv.CallBooleanMethod (Handle, id_isSettingReadOnly_Ljava_lang_String_, new JValue (native_p0));
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Checks whether p1 is valid for the setting p0; both arguments travel as temporary Java
	/// Strings.
	/// </summary>
	public bool IsSettingValid (string p0, string p1)
	{
		if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
		// Both strings are created before the try, so the finally block deletes two local
		// references after every call.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		// If this second conversion throws, the try has not yet begun and the first reference is
		// not deleted here.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			return JNIEnv.CallBooleanMethod (Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
		} finally {
			// The references are freed in creation order; for one call, two NewString results lead
			// to two DeleteLocalRef calls.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// Same steps as IsSettingArchivable, calling isSettingWriteOnly.
	/// </summary>
	public bool IsSettingWriteOnly (string p0)
	{
		if (id_isSettingWriteOnly_Ljava_lang_String_ == IntPtr.Zero)
			id_isSettingWriteOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingWriteOnly", "(Ljava/lang/String;)Z");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			return JNIEnv.CallBooleanMethod (Handle, id_isSettingWriteOnly_Ljava_lang_String_, new JValue (native_p0));
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Passes the map p0 to processSettingsViaMap and returns the Java Map it produces as a
	/// dictionary.
	/// </summary>
	public global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
	{
		if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
			id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
		// The argument dictionary becomes a local Java Map reference that this method deletes in
		// finally.
		IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
		try {
			// The returned Map's reference passes to the wrapper, so only the argument reference
			// is deleted below.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_processSettingsViaMap_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// Sets setting p0 from a Setting object, using the overload whose signature names the Setting
	/// class.
	/// </summary>
	public void SetSetting (string p0, global::Com.Zebra.Sdk.Settings.Setting p1)
	{
		if (id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == IntPtr.Zero)
			id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			// p1 goes straight into a JValue from its existing Java handle, so no new local
			// reference is made for it and only p0 is deleted.
			JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_, new JValue (native_p0), new JValue (p1));
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	/// <summary>
	/// The string-valued overload, resolved with its own signature and method ID so it never shares
	/// an ID with the Setting overload.
	/// </summary>
	public void SetSetting (string p0, string p1)
	{
		// The signature decides which overload is bound: two Strings returning void, not String
		// and Setting.
		if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
			id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		try {
			JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	/// <summary>
	/// Sends the whole dictionary p0 to setSettings in one call as a Java Map.
	/// </summary>
	public void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
	{
		if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
			id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
		// The converted Map is a local reference owned here and deleted in finally once the void
		// call ends.
		IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
		try {
			JNIEnv.CallVoidMethod (Handle, id_setSettings_Ljava_util_Map_, new JValue (native_p0));
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
}
