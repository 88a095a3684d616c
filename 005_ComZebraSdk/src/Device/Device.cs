/*
 * Bridges a Java Device object and managed code through JNI, in both directions. Managed calls on
 * IDeviceInvoker look up the matching Java method on the wrapped object's class, convert strings,
 * lists and maps into JNI references, invoke the method, and convert the result back. The static
 * n_ methods handle the reverse direction: they find the managed IDevice peer for a Java object,
 * convert the Java arguments, call the interface member, and hand the result back as a new local
 * reference. Each wrapper keeps one global class reference from construction until Dispose, and
 * caches a method ID for each method the first time it is called.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Zebra.Sdk.Settings;

namespace Com.Zebra.Sdk.Device {
    /// <summary>
    /// IDevice declares no members of its own, so every settings member used through it comes from
    /// ISettingsProvider.
    /// </summary>
    public interface IDevice : Com.Zebra.Sdk.Settings.ISettingsProvider
    {
    }

    [Register("com/zebra/sdk/device/Device", DoNotGenerateAcw = true)]
    internal partial class IDeviceInvoker : Java.Lang.Object, IDevice
    {
        /// <summary>
        /// Resolved once for the type and used only by Validate to check an incoming handle's
        /// class; method lookups use class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/zebra/sdk/device/Device");

        /// <summary>
        /// Global reference to the runtime class of this particular wrapped object, which may be a
        /// subclass of Device. A local reference would not outlive the current native frame, so a
        /// global one is kept until Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Each cb_ field is shared by all instances and stays null until its Get...Handler method
        /// first builds the wrapped delegate.
        /// </summary>
        static Delegate cb_getAllSettingValues;
        /// <summary>
        /// Each id_ field is per instance and stays IntPtr.Zero until the matching member is first
        /// called. It is then filled from class_ref and reused on every later call.
        /// </summary>
        IntPtr id_getAllSettingValues;
        static Delegate cb_getAllSettings;
        IntPtr id_getAllSettings;
        static Delegate cb_getAvailableSettings;
        IntPtr id_getAvailableSettings;
        static Delegate cb_getSettingRange_Ljava_lang_String_;
        IntPtr id_getSettingRange_Ljava_lang_String_;
        static Delegate cb_getSettingType_Ljava_lang_String_;
        IntPtr id_getSettingType_Ljava_lang_String_;
        static Delegate cb_getSettingValue_Ljava_lang_String_;
        IntPtr id_getSettingValue_Ljava_lang_String_;
        static Delegate cb_getSettingsValues_Ljava_util_List_;
        IntPtr id_getSettingsValues_Ljava_util_List_;
        static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
        IntPtr id_isSettingReadOnly_Ljava_lang_String_;
        static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
        IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
        IntPtr id_isSettingWriteOnly_Ljava_lang_String_;
        static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
        IntPtr id_processSettingsViaMap_Ljava_util_Map_;
        static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
        IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_setSettings_Ljava_util_Map_;
        IntPtr id_setSettings_Ljava_util_Map_;

        /// <summary>
        /// Validate runs as the base-constructor argument, so a handle of the wrong class throws
        /// before the base class takes it.
        /// </summary>
        public IDeviceInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference. It is promoted to a global one on the next
            // line and then dropped, so only the global reference remains.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Returns the managed peer for the handle through the runtime's object lookup; transfer
        /// tells the runtime who is responsible for releasing the handle.
        /// </summary>
        public static IDevice GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IDevice>(handle, transfer);
        }

        /// <summary>
        /// Example: a handle whose object is not an instance of com.zebra.sdk.device.Device fails
        /// IsInstanceOf. The exception message then names the object's actual Java class and the
        /// target type.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.zebra.sdk.device.Device"));
            // A passing handle is returned unchanged, so the base constructor receives exactly
            // what the caller supplied.
            return handle;
        }

        /// <summary>
        /// Frees the global class reference before the base class disposes the object handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            // Zeroing the field means a repeated Dispose skips DeleteGlobalRef, because the check
            // above then fails.
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Supplies the runtime with the wrapped object's actual class, taken from class_ref,
        /// instead of the static Device class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(IDeviceInvoker); }
        }

        /// <summary>
        /// Every Get...Handler method follows this pattern: if the static field is empty, wrap the
        /// matching n_ method with JNINativeWrapper.CreateDelegate; otherwise return the delegate
        /// already built.
        /// </summary>
        static Delegate GetGetAllSettingValuesHandler()
        {
            if (cb_getAllSettingValues == null)
                cb_getAllSettingValues = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllSettingValues);
            return cb_getAllSettingValues;
        }

        /// <summary>
        /// Java-to-managed entry point. DoNotTransfer leaves the caller's reference to the Java
        /// object untouched while the managed peer is found.
        /// </summary>
        static IntPtr n_GetAllSettingValues(IntPtr jnienv, IntPtr native__this)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed map is converted into a new local JNI reference, which is what the Java
            // caller receives.
            return JavaDictionary<string, string>.ToLocalJniHandle(__this.AllSettingValues);
        }

        /// <summary>
        /// Each read calls the Java getAllSettingValues method again, so the dictionary reflects
        /// the values at the time of the call.
        /// </summary>
        public IDictionary<string, string> AllSettingValues
        {
            get
            {
                if (id_getAllSettingValues == IntPtr.Zero)
                    id_getAllSettingValues = JNIEnv.GetMethodID(class_ref, "getAllSettingValues", "()Ljava/util/Map;");
                // TransferLocalRef hands the returned local reference to the dictionary wrapper,
                // so no explicit DeleteLocalRef is needed here.
                return JavaDictionary<string, string>.FromJniHandle(
                    JNIEnv.CallObjectMethod(Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetAllSettingsHandler()
        {
            if (cb_getAllSettings == null)
                cb_getAllSettings = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAllSettings);
            return cb_getAllSettings;
        }

        static IntPtr n_GetAllSettings(IntPtr jnienv, IntPtr native__this)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The map values are Setting objects rather than strings, so a JavaDictionary with
            // Setting values is used.
            return JavaDictionary<string, Setting>.ToLocalJniHandle(__this.AllSettings);
        }

        /// <summary>
        /// Same lookup-then-call flow as AllSettingValues, but the Java signature returns a map
        /// whose values are converted as Setting.
        /// </summary>
        public IDictionary<string, Setting> AllSettings
        {
            get
            {
                if (id_getAllSettings == IntPtr.Zero)
                    id_getAllSettings = JNIEnv.GetMethodID(class_ref, "getAllSettings", "()Ljava/util/Map;");
                return JavaDictionary<string, Setting>.FromJniHandle(
                    JNIEnv.CallObjectMethod(Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetAvailableSettingsHandler()
        {
            if (cb_getAvailableSettings == null)
                cb_getAvailableSettings = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAvailableSettings);
            return cb_getAvailableSettings;
        }

        static IntPtr n_GetAvailableSettings(IntPtr jnienv, IntPtr native__this)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The collection returned by the managed member is sent back to Java as a Set
            // reference.
            return JavaSet<string>.ToLocalJniHandle(__this.AvailableSettings);
        }

        /// <summary>
        /// Java returns a java.util.Set. It is wrapped as JavaSet and exposed through the looser
        /// ICollection interface.
        /// </summary>
        public ICollection<string> AvailableSettings
        {
            get
            {
                if (id_getAvailableSettings == IntPtr.Zero)
                    id_getAvailableSettings = JNIEnv.GetMethodID(class_ref, "getAvailableSettings", "()Ljava/util/Set;");
                // The Set's local reference is transferred to the wrapper, as with the map
                // properties.
                return JavaSet<string>.FromJniHandle(
                    JNIEnv.CallObjectMethod(Handle, id_getAvailableSettings), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetSettingRange_Ljava_lang_String_Handler()
        {
            if (cb_getSettingRange_Ljava_lang_String_ == null)
                cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetSettingRange_Ljava_lang_String_);
            return cb_getSettingRange_Ljava_lang_String_;
        }

        /// <summary>
        /// The argument string is read with DoNotTransfer because its reference belongs to the Java
        /// caller and must not be freed here.
        /// </summary>
        static IntPtr n_GetSettingRange_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new Java string reference returned to the
            // caller.
            return JNIEnv.NewString(__this.GetSettingRange(p0));
        }

        static Delegate GetGetSettingType_Ljava_lang_String_Handler()
        {
            if (cb_getSettingType_Ljava_lang_String_ == null)
                cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetSettingType_Ljava_lang_String_);
            return cb_getSettingType_Ljava_lang_String_;
        }

        static IntPtr n_GetSettingType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.GetSettingType(p0));
        }

        static Delegate GetGetSettingValue_Ljava_lang_String_Handler()
        {
            if (cb_getSettingValue_Ljava_lang_String_ == null)
                cb_getSettingValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetSettingValue_Ljava_lang_String_);
            return cb_getSettingValue_Ljava_lang_String_;
        }

        static IntPtr n_GetSettingValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.GetSettingValue(p0));
        }

        static Delegate GetGetSettingsValues_Ljava_util_List_Handler()
        {
            if (cb_getSettingsValues_Ljava_util_List_ == null)
                cb_getSettingsValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetSettingsValues_Ljava_util_List_);
            return cb_getSettingsValues_Ljava_util_List_;
        }

        static IntPtr n_GetSettingsValues_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java List is wrapped without taking ownership, then passed to the
            // managed member as an IList.
            IList<string> p0 = JavaList<string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, string>.ToLocalJniHandle(__this.GetSettingsValues(p0));
        }

        static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler()
        {
            if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
                cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsSettingReadOnly_Ljava_lang_String_);
            return cb_isSettingReadOnly_Ljava_lang_String_;
        }

        /// <summary>
        /// A bool goes back to Java directly, so this callback creates no JNI reference for its
        /// result.
        /// </summary>
        static bool n_IsSettingReadOnly_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.IsSettingReadOnly(p0);
        }

        static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
            return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// The two strings keep their order: native_p0 becomes the first argument and native_p1 the
        /// second.
        /// </summary>
        static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.IsSettingValid(p0, p1);
        }

        static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler()
        {
            if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
                cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsSettingWriteOnly_Ljava_lang_String_);
            return cb_isSettingWriteOnly_Ljava_lang_String_;
        }

        static bool n_IsSettingWriteOnly_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.IsSettingWriteOnly(p0);
        }

        static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler()
        {
            if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
                cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ProcessSettingsViaMap_Ljava_util_Map_);
            return cb_processSettingsViaMap_Ljava_util_Map_;
        }

        /// <summary>
        /// The argument map is read without ownership; the result map becomes a new local reference
        /// for Java.
        /// </summary>
        static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, string>.ToLocalJniHandle(__this.ProcessSettingsViaMap(p0));
        }

        static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
            return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// The void callback returns nothing, so the only conversions are of the two input strings.
        /// </summary>
        static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetSetting(p0, p1);
        }

        static Delegate GetSetSettings_Ljava_util_Map_Handler()
        {
            if (cb_setSettings_Ljava_util_Map_ == null)
                cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSettings_Ljava_util_Map_);
            return cb_setSettings_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps the Java map argument without ownership and forwards it to SetSettings.
        /// </summary>
        static void n_SetSettings_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IDevice __this = Java.Lang.Object.GetObject<IDevice>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSettings(p0);
        }

        public string GetSettingRange (string p0)
        {
            // The signature means one String parameter returning a String. The method ID is cached
            // on first use and reused on later calls.
            if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
                id_getSettingRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
            // NewString allocates a local JNI reference that this method owns until the finally
            // block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The result's local reference passes to GetString through TransferLocalRef, so
                // only the argument reference needs manual release.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSettingRange_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when the Java call throws, so the argument reference is freed on every
                // path.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        public string GetSettingType (string p0)
        {
            // Same flow as GetSettingRange, but against the getSettingType method with the same
            // String-to-String signature.
            if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
                id_getSettingType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSettingType_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        public string GetSettingValue (string p0)
        {
            // Same flow again, for getSettingValue.
            if (id_getSettingValue_Ljava_lang_String_ == IntPtr.Zero)
                id_getSettingValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSettingValue_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        public global::System.Collections.Generic.IDictionary<string, string> GetSettingsValues (global::System.Collections.Generic.IList<string> p0)
        {
            // The signature takes a java.util.List and returns a java.util.Map.
            if (id_getSettingsValues_Ljava_util_List_ == IntPtr.Zero)
                id_getSettingsValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;");
            // The managed list is copied into a Java list reference owned here, then deleted in
            // the finally block.
            IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
            try {
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSettingsValues_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        public bool IsSettingReadOnly (string p0)
        {
            // The trailing Z in the signature marks a boolean return, which is read with
            // CallBooleanMethod.
            if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
                id_isSettingReadOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // A boolean result carries no JNI reference, so only the argument string has to be
                // released.
                return JNIEnv.CallBooleanMethod (Handle, id_isSettingReadOnly_Ljava_lang_String_, new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        public bool IsSettingValid (string p0, string p1)
        {
            // Example signature: two String parameters, then Z, which declares
            // isSettingValid(String, String) returning boolean.
            if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                return JNIEnv.CallBooleanMethod (Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                // Both argument references are deleted in the finally block, after the call has
                // used them.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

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

        public global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
        {
            // Map in, map out: the argument map is built here and the result map is transferred to
            // a managed wrapper.
            if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
                id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
            // The dictionary argument becomes a local Java map reference, deleted once the call
            // finishes.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
            try {
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_processSettingsViaMap_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        public void SetSetting (string p0, string p1)
        {
            // The trailing V in the signature marks a void return, so CallVoidMethod is used and
            // nothing is converted back.
            if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // The second string is created before the try block, so both references exist when the
            // call starts.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        public void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
        {
            // Takes one java.util.Map and returns nothing.
            if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
                id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
            // The managed dictionary is converted into a Java map reference that this method owns.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
            try {
                // No result is read, so the only cleanup is deleting the argument map reference in
                // the finally block.
                JNIEnv.CallVoidMethod (Handle, id_setSettings_Ljava_util_Map_, new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
