/*
 * Wraps a Java class so managed code can call its three void methods, and so Java can call managed
 * overrides of them. Each method looks up its JNI method ID on its first call and keeps it in a
 * static field, using the class handle that class_ref resolves. Outgoing calls use virtual
 * dispatch when the instance is exactly this type and nonvirtual dispatch to the Java class
 * otherwise. Incoming calls go through the handler getter named in each Register attribute. That
 * getter caches a delegate to a static n_ method, which finds the managed instance and calls the
 * virtual method.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal
{
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/internal/ToolsUtilLinkOsHelper", DoNotGenerateAcw=true)]
    public partial class ToolsUtilLinkOsHelper : global::Java.Lang.Object
    {
        /// <summary>
        /// Starts as zero and is filled by the first read of class_ref, which later reads reuse;
        /// new hides the base class field of the same name.
        /// </summary>
        internal static new IntPtr java_class_handle;

        static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_;
        /// <summary>
        /// Wraps an existing Java reference, and transfer decides whether this wrapper takes
        /// ownership of that handle.
        /// </summary>
        protected ToolsUtilLinkOsHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal static new IntPtr class_ref {
            get {
                // FindClass writes the resolved class into java_class_handle by ref, so the lookup
                // by name happens only while the field is still zero.
                return JNIEnv.FindClass("com/zebra/sdk/printer/internal/ToolsUtilLinkOsHelper", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are compared in each method below to choose between
        /// virtual and nonvirtual Java calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ToolsUtilLinkOsHelper); }
        }

        static Delegate cb_printDirectoryLabel;
        static IntPtr id_printDirectoryLabel;
#pragma warning disable 0169
        /// <summary>
        /// The delegate is built once and kept in cb_printDirectoryLabel, so later registration
        /// lookups get the same instance rather than a new one.
        /// </summary>
        static Delegate GetPrintDirectoryLabelHandler ()
        {
            if (cb_printDirectoryLabel == null)
                cb_printDirectoryLabel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintDirectoryLabel);
            return cb_printDirectoryLabel;
        }

        static void n_PrintDirectoryLabel (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the incoming this reference with the Java caller instead of
            // letting the wrapper take it over.
            global::Com.Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrintDirectoryLabel ();
        }
#pragma warning restore 0169

        [Register ("printDirectoryLabel", "()V", "GetPrintDirectoryLabelHandler")]
        public virtual void PrintDirectoryLabel ()
        {
            if (id_printDirectoryLabel == IntPtr.Zero)
                id_printDirectoryLabel = JNIEnv.GetMethodID (class_ref, "printDirectoryLabel", "()V");
            // For a plain ToolsUtilLinkOsHelper, the Java method is called virtually. For a
            // managed subclass, the nonvirtual call runs the Java class's own body, so a subclass
            // override calling the base method does not loop back into itself.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_printDirectoryLabel);
            else
                JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printDirectoryLabel", "()V"));
        }

        static Delegate cb_printNetworkConfigurationLabel;
        static IntPtr id_printNetworkConfigurationLabel;
#pragma warning disable 0169
        static Delegate GetPrintNetworkConfigurationLabelHandler ()
        {
            if (cb_printNetworkConfigurationLabel == null)
                cb_printNetworkConfigurationLabel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintNetworkConfigurationLabel);
            return cb_printNetworkConfigurationLabel;
        }

        static void n_PrintNetworkConfigurationLabel (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PrintNetworkConfigurationLabel ();
        }
#pragma warning restore 0169

        [Register ("printNetworkConfigurationLabel", "()V", "GetPrintNetworkConfigurationLabelHandler")]
        public virtual void PrintNetworkConfigurationLabel ()
        {
            if (id_printNetworkConfigurationLabel == IntPtr.Zero)
                id_printNetworkConfigurationLabel = JNIEnv.GetMethodID (class_ref, "printNetworkConfigurationLabel", "()V");
            // Same dispatch rule as PrintDirectoryLabel; the else branch looks up the method ID on
            // every call instead of using the cached field.
            if (((object) this).GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_printNetworkConfigurationLabel);
            else
                JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printNetworkConfigurationLabel", "()V"));
        }

        static Delegate cb_setClock_Ljava_lang_String_;
        static IntPtr id_setClock_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetClock_Ljava_lang_String_Handler ()
        {
            if (cb_setClock_Ljava_lang_String_ == null)
                cb_setClock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClock_Ljava_lang_String_);
            return cb_setClock_Ljava_lang_String_;
        }

        static void n_SetClock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string argument becomes a managed string before SetClock is given it, and
            // ownership of the native reference stays with the caller.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetClock (p0);
        }
#pragma warning restore 0169

        [Register ("setClock", "(Ljava/lang/String;)V", "GetSetClock_Ljava_lang_String_Handler")]
        public virtual void SetClock (string p0)
        {
            if (id_setClock_Ljava_lang_String_ == IntPtr.Zero)
                id_setClock_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClock", "(Ljava/lang/String;)V");
            // NewString creates a JNI local reference that this method must release, which the
            // finally block below does.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setClock_Ljava_lang_String_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClock", "(Ljava/lang/String;)V"), new JValue (native_p0));
            } finally {
                // Running in finally releases the local string reference even when the Java call
                // throws, so repeated calls do not pile up local references.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
