/*
 * Makes a Java helper for creating and loading printer profiles and backups usable from .NET, as
 * an IProfileUtil implementation that forwards to the Java object behind Handle. Two protected
 * Java fields, a drive prefix string and the printer object, are read and written directly through
 * cached field IDs, so every access reflects the Java object's current state. The public methods
 * turn their string, stream, option and bool arguments into JNI values and call the matching Java
 * overload. Each overload has its own method ID and handler because the JNI signatures differ. For
 * calls from Java into managed overrides, the Register attributes name Get…Handler methods, whose
 * delegates call n_ methods that convert the arguments back.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']"
    [global::Android.Runtime.Register("com/zebra/sdk/printer/internal/ProfileUtilLinkOsImpl", DoNotGenerateAcw = true)]
    public partial class ProfileUtilLinkOsImpl : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IProfileUtil
    {
        /// <summary>
        /// JNI field IDs for the two Java instance fields, each looked up once by name and type
        /// signature on first use.
        /// </summary>
        static IntPtr drivePrefix_jfieldId;
        static IntPtr linkOsPrinter_jfieldId;
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Lcom_zebra_sdk_printer_internal_ZebraPrinterLinkOsImpl_;

        /// <summary>
        /// One delegate and method ID pair per Java overload; createProfile and loadBackup each
        /// have two pairs, so the right signature is called.
        /// </summary>
        static Delegate cb_createBackup_Ljava_lang_String_;
        static IntPtr id_createBackup_Ljava_lang_String_;
        static Delegate cb_createProfile_Ljava_io_OutputStream_;
        static IntPtr id_createProfile_Ljava_io_OutputStream_;
        static Delegate cb_createProfile_Ljava_lang_String_;
        static IntPtr id_createProfile_Ljava_lang_String_;
        static Delegate cb_loadBackup_Ljava_lang_String_;
        static IntPtr id_loadBackup_Ljava_lang_String_;
        static Delegate cb_loadBackup_Ljava_lang_String_Z;
        static IntPtr id_loadBackup_Ljava_lang_String_Z;
        static Delegate cb_loadProfile_Ljava_lang_String_;
        static IntPtr id_loadProfile_Ljava_lang_String_;
        static Delegate cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
        static IntPtr id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base class how to treat the given JNI
        /// reference.
        /// </summary>
        protected ProfileUtilLinkOsImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/field[@name='drivePrefix' and @visibility='protected']"
        [global::Android.Runtime.Register("drivePrefix")]
        protected string DrivePrefix
        {
            get {
                if (drivePrefix_jfieldId == IntPtr.Zero)
                    drivePrefix_jfieldId = JNIEnv.GetFieldID(class_ref, "drivePrefix", "Ljava/lang/String;");

                // Reads the Java field on every access; no copy of the value is kept on the
                // managed side.
                IntPtr __ret = JNIEnv.GetObjectField(Handle, drivePrefix_jfieldId);
                // Converts the Java string to a managed string, and TransferLocalRef releases the
                // local reference that GetObjectField returned.
                return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (drivePrefix_jfieldId == IntPtr.Zero)
                    drivePrefix_jfieldId = JNIEnv.GetFieldID(class_ref, "drivePrefix", "Ljava/lang/String;");
                // Creates a temporary Java string; the Java field keeps its own reference, so this
                // local one is deleted in the finally block even if SetField throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField(Handle, drivePrefix_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ProfileUtilLinkOsImpl']/field[@name='linkOsPrinter' and @visibility='protected']"
        [global::Android.Runtime.Register("linkOsPrinter")]
        protected global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl LinkOsPrinter {
            get {
                if (linkOsPrinter_jfieldId == IntPtr.Zero)
                    linkOsPrinter_jfieldId = JNIEnv.GetFieldID(class_ref, "linkOsPrinter", "Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;");

                IntPtr __ret = JNIEnv.GetObjectField(Handle, linkOsPrinter_jfieldId);
                // Returns the managed wrapper for the Java printer object stored in the field and
                // releases the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl>(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (linkOsPrinter_jfieldId == IntPtr.Zero)
                    linkOsPrinter_jfieldId = JNIEnv.GetFieldID(class_ref, "linkOsPrinter", "Lcom/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl;");
                // Gets a local JNI reference to the Java object behind value, so that it can be
                // stored in the field; the reference is deleted after SetField.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField(Handle, linkOsPrinter_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Resolves the Java class by name once and caches the handle in java_class_handle for all
        /// later field and method lookups.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("com/zebra/sdk/printer/internal/ProfileUtilLinkOsImpl", ref java_class_handle); }
        }

        /// <summary>
        /// Used by the nonvirtual call paths so that a managed subclass calling base runs this
        /// class's Java code instead of its own override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() before each call to choose between virtual and nonvirtual
        /// dispatch.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof(ProfileUtilLinkOsImpl); }
        }

        /// <summary>
        /// Builds the delegate for n_CreateBackup_Ljava_lang_String_ once; the other Get…Handler
        /// methods below follow the same pattern for their own n_ methods.
        /// </summary>
        static Delegate GetCreateBackup_Ljava_lang_String_Handler()
        {
            if (cb_createBackup_Ljava_lang_String_ == null)
                cb_createBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_CreateBackup_Ljava_lang_String_);
            return cb_createBackup_Ljava_lang_String_;
        }

        static void n_CreateBackup_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because the Java caller still owns these references; the
            // lookup returns the managed object bound to native__this.
            ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<ProfileUtilLinkOsImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is converted without taking ownership, so the Java caller's reference
            // stays valid.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CreateBackup(p0);
        }

        static Delegate GetCreateProfile_Ljava_io_OutputStream_Handler()
        {
            if (cb_createProfile_Ljava_io_OutputStream_ == null)
                cb_createProfile_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_CreateProfile_Ljava_io_OutputStream_);
            return cb_createProfile_Ljava_io_OutputStream_;
        }

        static void n_CreateProfile_Ljava_io_OutputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<ProfileUtilLinkOsImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java OutputStream as a .NET Stream so that a managed override can write to
            // it with normal Stream calls.
            System.IO.Stream p0 = OutputStreamInvoker.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CreateProfile(p0);
        }

        static Delegate GetCreateProfile_Ljava_lang_String_Handler()
        {
            if (cb_createProfile_Ljava_lang_String_ == null)
                cb_createProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_CreateProfile_Ljava_lang_String_);
            return cb_createProfile_Ljava_lang_String_;
        }

        static void n_CreateProfile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<ProfileUtilLinkOsImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CreateProfile(p0);
        }

        static Delegate GetLoadBackup_Ljava_lang_String_Handler()
        {
            if (cb_loadBackup_Ljava_lang_String_ == null)
                cb_loadBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_LoadBackup_Ljava_lang_String_);
            return cb_loadBackup_Ljava_lang_String_;
        }

        static void n_LoadBackup_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<ProfileUtilLinkOsImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LoadBackup(p0);
        }

        static Delegate GetLoadBackup_Ljava_lang_String_ZHandler()
        {
            if (cb_loadBackup_Ljava_lang_String_Z == null)
                cb_loadBackup_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>) n_LoadBackup_Ljava_lang_String_Z);
            return cb_loadBackup_Ljava_lang_String_Z;
        }

        /// <summary>
        /// The bool arrives as a plain JNI value and is passed on without conversion.
        /// </summary>
        static void n_LoadBackup_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<ProfileUtilLinkOsImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LoadBackup(p0, p1);
        }

        static Delegate GetLoadProfile_Ljava_lang_String_Handler()
        {
            if (cb_loadProfile_Ljava_lang_String_ == null)
                cb_loadProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_LoadProfile_Ljava_lang_String_);
            return cb_loadProfile_Ljava_lang_String_;
        }

        static void n_LoadProfile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<ProfileUtilLinkOsImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LoadProfile(p0);
        }

        static Delegate GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler()
        {
            if (cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == null)
                cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z);
            return cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
        }

        static void n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            ProfileUtilLinkOsImpl __this = global::Java.Lang.Object.GetObject<ProfileUtilLinkOsImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Gets the managed wrapper for the FileDeletionOption object Java passed in, without
            // taking over its reference.
            global::Com.Zebra.Sdk.Printer.FileDeletionOption p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.LoadProfile(p0, p1, p2);
        }

        [Register ("createBackup", "(Ljava/lang/String;)V", "GetCreateBackup_Ljava_lang_String_Handler")]
        public virtual void CreateBackup (string p0)
        {
            // The method ID is looked up once by name and signature, then reused on every call
            // where the type matches exactly.
            if (id_createBackup_Ljava_lang_String_ == IntPtr.Zero)
                id_createBackup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createBackup", "(Ljava/lang/String;)V");
            // Creates a temporary Java string for the argument; the finally block deletes it
            // whether the call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // An exact type match uses a virtual call. Otherwise the caller is a managed
                // subclass calling base, so the ThresholdClass method is called nonvirtually to
                // avoid coming back into the override through n_CreateBackup_Ljava_lang_String_.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_createBackup_Ljava_lang_String_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBackup", "(Ljava/lang/String;)V"), new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("createProfile", "(Ljava/io/OutputStream;)V", "GetCreateProfile_Ljava_io_OutputStream_Handler")]
        public virtual void CreateProfile (global::System.IO.Stream p0)
        {
            if (id_createProfile_Ljava_io_OutputStream_ == IntPtr.Zero)
                id_createProfile_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "createProfile", "(Ljava/io/OutputStream;)V");
            // Wraps the .NET stream as a Java OutputStream and returns a local reference, so that
            // the bytes the Java method writes go into p0.
            IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_createProfile_Ljava_io_OutputStream_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createProfile", "(Ljava/io/OutputStream;)V"), new JValue (native_p0));
            } finally {
                // Deletes the local reference to the stream wrapper; p0 itself is neither closed
                // nor disposed here.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Same Java name as the stream overload but a different JNI signature, so it uses its own
        /// method ID and handler.
        /// </summary>
        [Register ("createProfile", "(Ljava/lang/String;)V", "GetCreateProfile_Ljava_lang_String_Handler")]
        public virtual void CreateProfile (string p0)
        {
            if (id_createProfile_Ljava_lang_String_ == IntPtr.Zero)
                id_createProfile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createProfile", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_createProfile_Ljava_lang_String_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createProfile", "(Ljava/lang/String;)V"), new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("loadBackup", "(Ljava/lang/String;)V", "GetLoadBackup_Ljava_lang_String_Handler")]
        public virtual void LoadBackup (string p0)
        {
            if (id_loadBackup_Ljava_lang_String_ == IntPtr.Zero)
                id_loadBackup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadBackup", "(Ljava/lang/String;)V");
            // Same string conversion and cleanup as in CreateBackup; only the Java method called
            // is different.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_loadBackup_Ljava_lang_String_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadBackup", "(Ljava/lang/String;)V"), new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Overload with an extra bool; that value is passed straight through as a JValue, so only
        /// the string needs a local reference.
        /// </summary>
        [Register ("loadBackup", "(Ljava/lang/String;Z)V", "GetLoadBackup_Ljava_lang_String_ZHandler")]
        public virtual void LoadBackup (string p0, bool p1)
        {
            if (id_loadBackup_Ljava_lang_String_Z == IntPtr.Zero)
                id_loadBackup_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "loadBackup", "(Ljava/lang/String;Z)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Arguments are passed in the order of the JNI signature: the string first, then
                // the bool.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_loadBackup_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadBackup", "(Ljava/lang/String;Z)V"), new JValue (native_p0), new JValue (p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("loadProfile", "(Ljava/lang/String;)V", "GetLoadProfile_Ljava_lang_String_Handler")]
        public virtual void LoadProfile (string p0)
        {
            if (id_loadProfile_Ljava_lang_String_ == IntPtr.Zero)
                id_loadProfile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadProfile", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_loadProfile_Ljava_lang_String_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadProfile", "(Ljava/lang/String;)V"), new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The FileDeletionOption is passed through its existing Java handle in a JValue, so the
        /// only local reference created and freed here is the one for the string.
        /// </summary>
        [Register ("loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V", "GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler")]
        public virtual void LoadProfile (string p0, global::Com.Zebra.Sdk.Printer.FileDeletionOption p1, bool p2)
        {
            if (id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == IntPtr.Zero)
                id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = JNIEnv.GetMethodID (class_ref, "loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Passes the string, the option object and the bool in the order given by the JNI
                // signature; the same order must be kept in both branches.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z, new JValue (native_p0), new JValue (p1), new JValue (p2));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
