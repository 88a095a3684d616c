/*
 * Makes a Java status class for ZPL printers usable from .NET by forwarding each member over JNI
 * to the Java object behind Handle. A call from .NET looks up a method ID, then calls the Java
 * method either virtually or, for managed subclasses, nonvirtually on this class's own Java code.
 * A call from Java into a managed override goes the other way: the Register attribute names a
 * Get…Handler method that supplies a delegate to an n_ method, which finds the managed peer,
 * converts the JNI arguments and calls the virtual member. Method IDs, delegates and the class
 * handle are all static and filled in on first use.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterStatusZpl']"
    [global::Android.Runtime.Register("com/zebra/sdk/printer/internal/PrinterStatusZpl", DoNotGenerateAcw = true)]
    public partial class PrinterStatusZpl : PrinterStatus
    {
        /// <summary>
        /// Global reference to the Java class, shared by every instance and filled by
        /// JNIEnv.FindClass through class_ref on first access.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;

        /// <summary>
        /// Each cb_ field holds the delegate handed to Java for a managed override, and each id_
        /// field holds the JNI method ID for virtual calls; both start empty and are set once, on
        /// first use.
        /// </summary>
        static Delegate cb_getLineSeparatorChar;
        static IntPtr id_getLineSeparatorChar;
        static Delegate cb_findStartOfHsResponse_arrayB;
        static IntPtr id_findStartOfHsResponse_arrayB;
        static Delegate cb_getPrinterStatus;
        static IntPtr id_getPrinterStatus;
        static Delegate cb_getStatusInfoFromPrinter;
        static IntPtr id_getStatusInfoFromPrinter;
        static Delegate cb_updateStatus;
        static IntPtr id_updateStatus;

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base class whether to take over, copy
        /// or leave the given JNI reference.
        /// </summary>
        protected PrinterStatusZpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Looks the class up by its JNI name only while java_class_handle is still zero, and
        /// returns the cached handle after that.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/zebra/sdk/printer/internal/PrinterStatusZpl", ref java_class_handle); }
        }

        /// <summary>
        /// The nonvirtual paths below call this class's implementation, so a managed subclass that
        /// calls base reaches this class's Java code instead of looping back into its own override.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(PrinterStatusZpl); }
        }

        /// <summary>
        /// Creates the JNI-callable delegate for n_GetLineSeparatorChar once and returns that same
        /// delegate afterwards; its name is the third argument of the Register attribute on the
        /// getter.
        /// </summary>
        static Delegate GetGetLineSeparatorCharHandler()
        {
            if (cb_getLineSeparatorChar == null)
                cb_getLineSeparatorChar = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, sbyte>) n_GetLineSeparatorChar);
            return cb_getLineSeparatorChar;
        }

        static sbyte n_GetLineSeparatorChar(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the Java caller; the lookup
            // returns the managed object bound to that Java instance.
            PrinterStatusZpl __this = global::Java.Lang.Object.GetObject<PrinterStatusZpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LineSeparatorChar;
        }

        /// <summary>
        /// Java byte is signed, so the value arrives as an sbyte in the range -128 to 127.
        /// </summary>
        protected virtual sbyte LineSeparatorChar
        {
            [global::Android.Runtime.Register("getLineSeparatorChar", "()B", "GetGetLineSeparatorCharHandler")]
            get
            {
                if (id_getLineSeparatorChar == IntPtr.Zero)
                    id_getLineSeparatorChar = JNIEnv.GetMethodID(class_ref, "getLineSeparatorChar", "()B");
                try
                {
                    // If the type matches exactly, a virtual call is made, which still reaches
                    // Java overrides. Otherwise a managed subclass is calling base, and a virtual
                    // call would dispatch back through n_GetLineSeparatorChar into its own
                    // override. So the ThresholdClass method is called nonvirtually, and its ID is
                    // looked up again on every such call.
                    if (((object) this).GetType() == ThresholdType)
                        return JNIEnv.CallByteMethod(((global::Android.Runtime.IJavaObject) this).Handle, id_getLineSeparatorChar);
                    else
                        return JNIEnv.CallNonvirtualByteMethod(((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLineSeparatorChar", "()B"));
                }
                finally
                {
                }
            }
        }

        static Delegate GetFindStartOfHsResponse_arrayBHandler()
        {
            if (cb_findStartOfHsResponse_arrayB == null)
                cb_findStartOfHsResponse_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>) n_FindStartOfHsResponse_arrayB);
            return cb_findStartOfHsResponse_arrayB;
        }

        static int n_FindStartOfHsResponse_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            PrinterStatusZpl __this = global::Java.Lang.Object.GetObject<PrinterStatusZpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the contents of the Java array into a new managed array that the override can
            // read or change.
            byte[] p0 = (byte[]) JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int __ret = __this.FindStartOfHsResponse(p0);
            // Writes the managed array back into the Java array after the override returns, so the
            // Java caller sees any change the override made to p0; a null array has nothing to
            // copy.
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }

        static Delegate GetGetPrinterStatusHandler()
        {
            if (cb_getPrinterStatus == null)
                cb_getPrinterStatus = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterStatus);
            return cb_getPrinterStatus;
        }

        static IntPtr n_GetPrinterStatus(IntPtr jnienv, IntPtr native__this)
        {
            PrinterStatusZpl __this = global::Java.Lang.Object.GetObject<PrinterStatusZpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed string array into a newly created Java array, whose local
            // reference goes back to Java as the return value.
            return JNIEnv.NewArray(__this.GetPrinterStatus());
        }

        /// <summary>
        /// The Register attribute ties this member to its Java name and JNI signature and names the
        /// handler the runtime uses when a managed subclass overrides it.
        /// </summary>
        [global::Android.Runtime.Register("getPrinterStatus", "()[Ljava/lang/String;", "GetGetPrinterStatusHandler")]
        protected virtual string[] GetPrinterStatus()
        {
            if (id_getPrinterStatus == IntPtr.Zero)
                id_getPrinterStatus = JNIEnv.GetMethodID(class_ref, "getPrinterStatus", "()[Ljava/lang/String;");
            try
            {
                // TransferLocalRef lets GetArray release the local reference to the returned Java
                // array once it has been copied into managed strings.
                if (((object) this).GetType() == ThresholdType)
                    return (string[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(((global::Android.Runtime.IJavaObject) this).Handle, id_getPrinterStatus), JniHandleOwnership.TransferLocalRef, typeof(string));
                else
                    return (string[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPrinterStatus", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof(string));
            }
            finally
            {
            }
        }

        static Delegate GetGetStatusInfoFromPrinterHandler()
        {
            if (cb_getStatusInfoFromPrinter == null)
                cb_getStatusInfoFromPrinter = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetStatusInfoFromPrinter);
            return cb_getStatusInfoFromPrinter;
        }

        static IntPtr n_GetStatusInfoFromPrinter(IntPtr jnienv, IntPtr native__this)
        {
            PrinterStatusZpl __this = global::Java.Lang.Object.GetObject<PrinterStatusZpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetStatusInfoFromPrinter());
        }

        [global::Android.Runtime.Register("getStatusInfoFromPrinter", "()[B", "GetGetStatusInfoFromPrinterHandler")]
        protected virtual byte[] GetStatusInfoFromPrinter()
        {
            if (id_getStatusInfoFromPrinter == IntPtr.Zero)
                id_getStatusInfoFromPrinter = JNIEnv.GetMethodID(class_ref, "getStatusInfoFromPrinter", "()[B");
            try
            {
                // As in GetPrinterStatus, the returned Java byte array is copied into a managed
                // byte[] and its local reference is released.
                if (((object) this).GetType() == ThresholdType)
                    return (byte[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(((global::Android.Runtime.IJavaObject) this).Handle, id_getStatusInfoFromPrinter), JniHandleOwnership.TransferLocalRef, typeof(byte));
                else
                    return (byte[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getStatusInfoFromPrinter", "()[B")), JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        static Delegate GetUpdateStatusHandler()
        {
            if (cb_updateStatus == null)
                cb_updateStatus = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_UpdateStatus);
            return cb_updateStatus;
        }

        static void n_UpdateStatus(IntPtr jnienv, IntPtr native__this)
        {
            PrinterStatusZpl __this = global::Java.Lang.Object.GetObject<PrinterStatusZpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateStatus();
        }

        /// <summary>
        /// Overrides the PrinterStatus member; the Java updateStatus takes no arguments and returns
        /// nothing, so the only choice here is the kind of dispatch.
        /// </summary>
        [global::Android.Runtime.Register("updateStatus", "()V", "GetUpdateStatusHandler")]
        protected override void UpdateStatus()
        {
            if (id_updateStatus == IntPtr.Zero)
                id_updateStatus = JNIEnv.GetMethodID(class_ref, "updateStatus", "()V");
            try
            {
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((global::Android.Runtime.IJavaObject) this).Handle, id_updateStatus);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((global::Android.Runtime.IJavaObject) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateStatus", "()V"));
            }
            finally
            {
            }
        }

        [Register ("findStartOfHsResponse", "([B)I", "GetFindStartOfHsResponse_arrayBHandler")]
        public virtual int FindStartOfHsResponse (byte[] p0)
        {
            if (id_findStartOfHsResponse_arrayB == IntPtr.Zero)
                id_findStartOfHsResponse_arrayB = JNIEnv.GetMethodID (class_ref, "findStartOfHsResponse", "([B)I");
            // Copies p0 into a new Java array for the call; the Java method works on that copy,
            // and p0 is not updated from it afterwards.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_findStartOfHsResponse_arrayB, new JValue (native_p0));
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findStartOfHsResponse", "([B)I"), new JValue (native_p0));
            } finally {
                // Frees the temporary array reference whether the call returns or throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
