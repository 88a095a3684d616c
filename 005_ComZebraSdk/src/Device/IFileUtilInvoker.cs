/*
 * Lets managed code call a Java object that implements the FileUtil interface through IFileUtil,
 * and gives Java static callbacks for calling a managed IFileUtil implementation. Construction
 * checks the Java type, then keeps a global reference to the object's runtime class. Each outgoing
 * method looks up its JNI method ID against that class on first use, converts its arguments to JNI
 * local references, calls into Java and frees those references in a finally block. The n_
 * callbacks run the other way: they find the managed object for the Java receiver, convert the
 * Java arguments to managed values, call the interface method and turn the result into a new Java
 * local reference. Dispose releases the cached class reference before the base object is torn
 * down.
 */
using System;
using System.Collections.Generic;
using Com.Zebra.Sdk.Printer;

namespace Com.Zebra.Sdk.Device {
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/device/FileUtil", DoNotGenerateAcw = true)]
    internal class IFileUtilInvoker : global::Java.Lang.Object, IFileUtil, global::Android.Runtime.IJavaObject, IDisposable {

        /// <summary>
        /// Resolved once, when the type is first used. Only Validate reads it, to test each
        /// incoming handle against the interface type.
        /// </summary>
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/device/FileUtil");
    
        /// <summary>
        /// Global reference to the wrapped object's concrete runtime class, which may be any class
        /// that implements the interface. Every GetMethodID call in this type resolves against it,
        /// and it is IntPtr.Zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Validate runs inside the base-constructor argument list, so a handle of the wrong Java
        /// type throws InvalidCastException before the base class takes ownership of it.
        /// </summary>
        public IFileUtilInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current JNI
            // frame. It is promoted to a global reference so later calls can use it, and the local
            // one is freed at once.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }
    
		/// <summary>
		/// The new modifier hides the base GetObject so callers get the handle resolved as
		/// IFileUtil through the shared Java.Lang.Object lookup; transfer states whether the
		/// caller's reference is handed over.
		/// </summary>
		public static new IFileUtil GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IFileUtil> (handle, transfer);
        }

        /// <summary>
        /// Returns the handle unchanged when the object is an instance of the interface. Otherwise
        /// the exception message names both the object's actual Java class and the expected
        /// interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                                               global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.FileUtil"));

            return handle;
        }

        /// <summary>
        /// The global class reference is deleted and zeroed before base disposal. Zeroing means a
        /// second Dispose skips the delete instead of freeing the same reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
    
        /// <summary>
        /// Hands the base object machinery the cached runtime class rather than a class looked up
        /// by name.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (IFileUtilInvoker); }
        }

        /// <summary>
        /// Delegate shared by all instances. It is built through JNINativeWrapper.CreateDelegate on
        /// the first request and reused after that.
        /// </summary>
        static Delegate cb_retrieveFileNames;
        static Delegate GetRetrieveFileNamesHandler ()
        {
            if (cb_retrieveFileNames == null)
                cb_retrieveFileNames = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames);
            return cb_retrieveFileNames;
        }

        /// <summary>
        /// Runs when Java calls retrieveFileNames on a managed implementation. native__this is
        /// looked up without taking ownership, and the managed string[] result is copied into a new
        /// Java String[] whose local reference goes back to Java.
        /// </summary>
        static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
        {
            IFileUtil __this = global::Java.Lang.Object.GetObject<IFileUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFileNames ());
        }
    
        /// <summary>
        /// Method ID cached per instance; IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_retrieveFileNames;
        public string[] RetrieveFileNames ()
        {
            // The descriptor "()[Ljava/lang/String;" means no parameters and a String[] result. It
            // must match the Java method exactly for GetMethodID to find it.
            if (id_retrieveFileNames == IntPtr.Zero)
                id_retrieveFileNames = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "()[Ljava/lang/String;");
            // TransferLocalRef hands the returned local reference to GetArray, which copies the
            // elements into a managed string[] and frees that reference.
            return (string[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_retrieveFileNames), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
        }
    
        static Delegate cb_retrieveFileNames_arrayLjava_lang_String_;
        static Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
        {
            if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
                cb_retrieveFileNames_arrayLjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames_arrayLjava_lang_String_);
            return cb_retrieveFileNames_arrayLjava_lang_String_;
        }

        /// <summary>
        /// The Java array is copied into a managed array. After the managed call, CopyArray writes
        /// its elements back, so Java sees any changes the implementation made. If Java passes
        /// null, p0 is null and the copy-back is skipped.
        /// </summary>
        static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IFileUtil __this = global::Java.Lang.Object.GetObject<IFileUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFileNames (p0));                                                          
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);                       
            return __ret;
        }

        /// <summary>
        /// Method ID for the String[]-taking overload. The overloads share a Java name but not a
        /// descriptor, so each needs its own cached ID.
        /// </summary>
        IntPtr id_retrieveFileNames_arrayLjava_lang_String_;
        
        static Delegate cb_retrieveObjectsProperties;
        static Delegate GetRetrieveObjectsPropertiesHandler ()
        {
            if (cb_retrieveObjectsProperties == null)
                cb_retrieveObjectsProperties = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveObjectsProperties);
            return cb_retrieveObjectsProperties;
        }

        /// <summary>
        /// Converts the managed list returned by the implementation into a java.util.List local
        /// reference for the Java caller.
        /// </summary>
        static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
        {
            IFileUtil __this = global::Java.Lang.Object.GetObject<IFileUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties ());
        }

        IntPtr id_retrieveObjectsProperties;
        public IList<PrinterObjectProperties> RetrieveObjectsProperties ()
        {
            if (id_retrieveObjectsProperties == IntPtr.Zero)
                id_retrieveObjectsProperties = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveObjectsProperties", "()Ljava/util/List;");
            // FromJniHandle wraps the returned java.util.List and takes ownership of its local
            // reference, exposing the elements as PrinterObjectProperties.
            return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_retrieveObjectsProperties), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_sendFileContents_Ljava_lang_String_;
        static Delegate GetSendFileContents_Ljava_lang_String_Handler ()
        {
            if (cb_sendFileContents_Ljava_lang_String_ == null)
                cb_sendFileContents_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendFileContents_Ljava_lang_String_);
            return cb_sendFileContents_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string is copied into a managed string without taking ownership, because that
        /// reference belongs to the calling Java frame.
        /// </summary>
        static void n_SendFileContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IFileUtil __this = global::Java.Lang.Object.GetObject<IFileUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SendFileContents (p0);
        }

        IntPtr id_sendFileContents_Ljava_lang_String_;

        static Delegate cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
        static Delegate GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler ()
        {
            if (cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == null)
                cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_);
            return cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
        }

        static void n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IFileUtil __this = global::Java.Lang.Object.GetObject<IFileUtil> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The Java monitor object is wrapped as IProgressMonitor without taking ownership of
            // its reference, then passed to the managed overload along with the copied string.
            IProgressMonitor p1 = global::Java.Lang.Object.GetObject<IProgressMonitor> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SendFileContents (p0, p1);
        }

        IntPtr id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;

        /// <summary>
        /// The managed array is copied into a new Java String[] before the call. The finally block
        /// frees that local reference even if the Java method throws.
        /// </summary>
        public string[] RetrieveFileNames (string[] p0)
        {
            if (id_retrieveFileNames_arrayLjava_lang_String_ == IntPtr.Zero)
                id_retrieveFileNames_arrayLjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;");
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                return (string[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_retrieveFileNames_arrayLjava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        public void SendFileContents (string p0)
        {
            if (id_sendFileContents_Ljava_lang_String_ == IntPtr.Zero)
                id_sendFileContents_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;)V");
            // NewString creates a local reference to a Java copy of p0. It is freed in finally so
            // repeated calls do not pile up local references.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_sendFileContents_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Only the string needs a temporary local reference. p1 is passed through its existing
        /// Java handle, so the finally block frees native_p0 alone.
        /// </summary>
        public void SendFileContents (string p0, global::Com.Zebra.Sdk.Device.IProgressMonitor p1)
        {
            if (id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == IntPtr.Zero)
                id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V");
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
