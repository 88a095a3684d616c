/*
 * Lets managed code use a Java FileUtilLinkOs object through IFileUtilLinkOs, and gives Java a way
 * to call a managed implementation of the same interface. The constructor checks the handle's Java
 * type and keeps a global reference to its runtime class. Against that class, each outgoing method
 * resolves and caches its own JNI method ID, one per overload, since the overloads share Java
 * names. Outgoing calls turn strings, byte arrays and streams into JNI local references, call the
 * Java method, convert any byte[] or List result back and free every local reference they created
 * in a finally block. The static n_ callbacks do the reverse for calls arriving from Java, using
 * delegates created once on demand, and Dispose releases the cached class reference.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Com.Zebra.Sdk.Printer;

namespace Com.Zebra.Sdk.Device {
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/device/FileUtilLinkOs", DoNotGenerateAcw = true)]
    internal class IFileUtilLinkOsInvoker : global::Java.Lang.Object, IFileUtilLinkOs, global::Android.Runtime.IJavaObject, IDisposable {

        /// <summary>
        /// Resolved once, when the type is first used. Only Validate reads it, to check each
        /// incoming handle.
        /// </summary>
        static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass("com/zebra/sdk/device/FileUtilLinkOs");

        /// <summary>
        /// Global reference to the wrapped object's concrete runtime class. Every method-ID lookup
        /// below uses it, and it is IntPtr.Zero once Dispose has run.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Validate runs in the base-constructor argument list, so a handle of the wrong Java type
        /// throws before the base class takes ownership of it.
        /// </summary>
        public IFileUtilLinkOsInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The class reference from GetObjectClass is local to the current JNI frame. It is
            // promoted to a global reference, which stays valid across later calls and threads,
            // and the local copy is freed at once.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// The new modifier hides the base GetObject so the resolved object comes back typed as
        /// IFileUtilLinkOs.
        /// </summary>
        public static new IFileUtilLinkOs GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IFileUtilLinkOs>(handle, transfer);
        }

        /// <summary>
        /// Returns the handle unchanged when it is an instance of the interface. Otherwise it
        /// throws InvalidCastException naming the object's actual Java class and the expected one.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                                                               global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.zebra.sdk.device.FileUtilLinkOs"));

            return handle;
        }

        /// <summary>
        /// Deletes the global class reference and zeroes the field before base disposal, so a
        /// repeated Dispose skips the delete instead of freeing the same reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hands the base machinery the cached runtime class of the wrapped object.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(IFileUtilLinkOsInvoker); }
        }

        /// <summary>
        /// Delegate shared by all instances. It is built on the first request and reused by every
        /// later one.
        /// </summary>
        static Delegate cb_getStorageInfo;
        static Delegate GetGetStorageInfoHandler()
        {
            if (cb_getStorageInfo == null)
                cb_getStorageInfo = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetStorageInfo);
            return cb_getStorageInfo;
        }

        /// <summary>
        /// Runs when Java reads getStorageInfo from a managed implementation. The property's
        /// managed list is converted into a java.util.List local reference that is returned to
        /// Java.
        /// </summary>
        static IntPtr n_GetStorageInfo(IntPtr jnienv, IntPtr native__this)
        {
            IFileUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFileUtilLinkOs>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle(__this.StorageInfo);
        }

        /// <summary>
        /// Method ID cached per instance; IntPtr.Zero means not yet looked up.
        /// </summary>
        IntPtr id_getStorageInfo;
        /// <summary>
        /// Each read calls Java again and wraps a fresh list. Only the method ID is cached, not the
        /// list.
        /// </summary>
        public IList<StorageInfo> StorageInfo
        {
            get
            {
                if (id_getStorageInfo == IntPtr.Zero)
                    id_getStorageInfo = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getStorageInfo", "()Ljava/util/List;");
                // The descriptor "()Ljava/util/List;" means no parameters and a List result.
                // TransferLocalRef gives the returned local reference to the list wrapper.
                return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getStorageInfo), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Built once on demand and then reused; the cast fixes the callback shape as two JNI
        /// pointers plus one argument, with no return value.
        /// </summary>
        static Delegate cb_deleteFile_Ljava_lang_String_;
        static Delegate GetDeleteFile_Ljava_lang_String_Handler()
        {
            if (cb_deleteFile_Ljava_lang_String_ == null)
                cb_deleteFile_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_DeleteFile_Ljava_lang_String_);
            return cb_deleteFile_Ljava_lang_String_;
        }

        /// <summary>
        /// The path string is copied into a managed string without taking ownership of the caller's
        /// reference, then passed to the managed DeleteFile.
        /// </summary>
        static void n_DeleteFile_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IFileUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFileUtilLinkOs>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.DeleteFile(p0);
        }

        /// <summary>
        /// Cached method ID for deleteFile. Like every id_ field here, it is filled on the first
        /// call to the matching public method.
        /// </summary>
        IntPtr id_deleteFile_Ljava_lang_String_;

        static Delegate cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
        static Delegate GetGetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler()
        {
            if (cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == null)
                cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_);
            return cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java OutputStream is wrapped as a managed Stream via OutputStreamInvoker, without
        /// taking ownership, so the managed implementation writes straight into the Java caller's
        /// stream.
        /// </summary>
        static void n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IFileUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFileUtilLinkOs>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.GetObjectFromPrinter(p0, p1);
        }

        /// <summary>
        /// This overload shares the name getObjectFromPrinter with the string-only one but has a
        /// different descriptor, so it needs a separate method ID.
        /// </summary>
        IntPtr id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;

        static Delegate cb_getObjectFromPrinter_Ljava_lang_String_;
        static Delegate GetGetObjectFromPrinter_Ljava_lang_String_Handler()
        {
            if (cb_getObjectFromPrinter_Ljava_lang_String_ == null)
                cb_getObjectFromPrinter_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetObjectFromPrinter_Ljava_lang_String_);
            return cb_getObjectFromPrinter_Ljava_lang_String_;
        }

        /// <summary>
        /// The managed byte[] result is copied into a new Java byte[]. Its local reference is what
        /// Java receives.
        /// </summary>
        static IntPtr n_GetObjectFromPrinter_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IFileUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFileUtilLinkOs>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray(__this.GetObjectFromPrinter(p0));
            return __ret;
        }

        IntPtr id_getObjectFromPrinter_Ljava_lang_String_;

        static Delegate cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetGetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_);
            return cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Takes a stream and two strings. The stream is wrapped and the strings are copied in
        /// parameter order before the managed call.
        /// </summary>
        static void n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            IFileUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFileUtilLinkOs>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p2 = global::Android.Runtime.JNIEnv.GetString(native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.GetObjectFromPrinterViaFtp(p0, p1, p2);
        }

        IntPtr id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;

        static Delegate cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetGetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_);
            return cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are copied into managed strings. The returned bytes are copied into a new
        /// Java byte[] for the caller.
        /// </summary>
        static IntPtr n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IFileUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFileUtilLinkOs>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray(__this.GetObjectFromPrinterViaFtp(p0, p1));
            return __ret;
        }

        IntPtr id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// Built once on demand; its Func shape returns an IntPtr because the Java method returns a
        /// byte array.
        /// </summary>
        static Delegate cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
        static Delegate GetGetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_Handler()
        {
            if (cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ == null)
                cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_);
            return cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the one string argument, calls the managed implementation and returns the
        /// resulting bytes as a new Java byte[] local reference.
        /// </summary>
        static IntPtr n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IFileUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFileUtilLinkOs>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray(__this.GetPrinterDownloadableObjectFromPrinter(p0));
            return __ret;
        }

        IntPtr id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;

        /// <summary>
        /// Built once on demand; this overload's callback takes a byte array and a string.
        /// </summary>
        static Delegate cb_storeFileOnPrinter_arrayBLjava_lang_String_;
        static Delegate GetStoreFileOnPrinter_arrayBLjava_lang_String_Handler()
        {
            if (cb_storeFileOnPrinter_arrayBLjava_lang_String_ == null)
                cb_storeFileOnPrinter_arrayBLjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_StoreFileOnPrinter_arrayBLjava_lang_String_);
            return cb_storeFileOnPrinter_arrayBLjava_lang_String_;
        }

        /// <summary>
        /// The Java byte array is copied into a managed byte[]. After the call, CopyArray writes
        /// the managed contents back, so Java sees any element changes the implementation made. A
        /// null Java array leaves p0 null and skips the copy-back.
        /// </summary>
        static void n_StoreFileOnPrinter_arrayBLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IFileUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFileUtilLinkOs>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            byte[] p0 = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof(byte));
            string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.StoreFileOnPrinter(p0, p1);
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
        }

        /// <summary>
        /// The byte[] and string overload of storeFileOnPrinter needs its own ID because its
        /// descriptor differs from the string-only forms.
        /// </summary>
        IntPtr id_storeFileOnPrinter_arrayBLjava_lang_String_;

        static Delegate cb_storeFileOnPrinter_Ljava_lang_String_;
        static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Handler()
        {
            if (cb_storeFileOnPrinter_Ljava_lang_String_ == null)
                cb_storeFileOnPrinter_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_StoreFileOnPrinter_Ljava_lang_String_);
            return cb_storeFileOnPrinter_Ljava_lang_String_;
        }

        /// <summary>
        /// The single string is copied without taking ownership and passed to the one-argument
        /// managed overload.
        /// </summary>
        static void n_StoreFileOnPrinter_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IFileUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFileUtilLinkOs>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.StoreFileOnPrinter(p0);
        }

        IntPtr id_storeFileOnPrinter_Ljava_lang_String_;

        static Delegate cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_);
            return cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are copied in argument order and passed to the two-string managed overload.
        /// </summary>
        static void n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IFileUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFileUtilLinkOs>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.StoreFileOnPrinter(p0, p1);
        }

        IntPtr id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;

        /// <summary>
        /// NewString makes a Java copy of p0 as a local reference. It is freed in finally even if
        /// deleteFile throws.
        /// </summary>
        public void DeleteFile (string p0)
        {
            if (id_deleteFile_Ljava_lang_String_ == IntPtr.Zero)
                id_deleteFile_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "deleteFile", "(Ljava/lang/String;)V");
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_deleteFile_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// OutputStreamAdapter.ToLocalJniHandle exposes the managed Stream as a
        /// java.io.OutputStream local reference, so the Java method writes its data into p0. Both
        /// local references are freed in finally after the call.
        /// </summary>
        public void GetObjectFromPrinter (global::System.IO.Stream p0, string p1)
        {
            if (id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
                id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V");
            IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// The descriptor "(Ljava/lang/String;)[B" selects the byte[]-returning overload. GetArray
        /// takes ownership of the returned reference and copies the bytes into a managed array.
        /// </summary>
        public byte[] GetObjectFromPrinter (string p0)
        {
            if (id_getObjectFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
                id_getObjectFromPrinter_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getObjectFromPrinter", "(Ljava/lang/String;)[B");
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getObjectFromPrinter_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Creates three local references (stream adapter and two strings) and frees them in
        /// finally in the order they were made, whether or not the Java call throws.
        /// </summary>
        public void GetObjectFromPrinterViaFtp (global::System.IO.Stream p0, string p1, string p2)
        {
            if (id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
            try {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (native_p2));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        /// <summary>
        /// Two strings are converted to Java strings and the byte[] result is copied back into
        /// managed memory. Both argument references are freed in finally.
        /// </summary>
        public byte[] GetObjectFromPrinterViaFtp (string p0, string p1)
        {
            if (id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;)[B");
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Same shape as the single-string GetObjectFromPrinter, but it resolves
        /// getPrinterDownloadableObjectFromPrinter with the descriptor "(Ljava/lang/String;)[B".
        /// </summary>
        public byte[] GetPrinterDownloadableObjectFromPrinter (string p0)
        {
            if (id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
                id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPrinterDownloadableObjectFromPrinter", "(Ljava/lang/String;)[B");
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                return (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// NewArray copies p0 into a new Java byte[] before the call, so Java works on a copy, not
        /// the managed array. The descriptor "([BLjava/lang/String;)V" picks the bytes-plus-name
        /// overload.
        /// </summary>
        public void StoreFileOnPrinter (byte[] p0, string p1)
        {
            if (id_storeFileOnPrinter_arrayBLjava_lang_String_ == IntPtr.Zero)
                id_storeFileOnPrinter_arrayBLjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "([BLjava/lang/String;)V");
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_arrayBLjava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// The descriptor "(Ljava/lang/String;)V" picks the one-string overload. Its single local
        /// reference is released in finally.
        /// </summary>
        public void StoreFileOnPrinter (string p0)
        {
            if (id_storeFileOnPrinter_Ljava_lang_String_ == IntPtr.Zero)
                id_storeFileOnPrinter_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "(Ljava/lang/String;)V");
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Both strings become local references in parameter order, are passed as p0 then p1, and
        /// are released in finally after the Java call.
        /// </summary>
        public void StoreFileOnPrinter (string p0, string p1)
        {
            if (id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    }
}
