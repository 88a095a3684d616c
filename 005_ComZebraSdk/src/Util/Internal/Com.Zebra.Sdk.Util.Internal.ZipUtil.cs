/*
 * Exposes the Java class com/zebra/sdk/util/internal/ZipUtil to .NET through JNI, so each managed
 * member forwards to one Java method and marshals the result back. A public member looks up its
 * Java method ID once and caches it in a static field. It turns string and byte array arguments
 * into JNI local references, makes the call, and frees those references in a finally block. The
 * static n_ methods run the other way: Java reaches them through delegates from the Get...Handler
 * methods, and they unwrap the JNI arguments and call the managed member, so overrides in managed
 * subclasses are seen from Java.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Zebra.Sdk.Comm;
using Com.Zebra.Sdk.Device;
using Com.Zebra.Sdk.Printer;
using Com.Zebra.Sdk.Printer.Discovery;
using Java.IO;

namespace Com.Zebra.Sdk.Util.Internal
{
    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/util/internal/ZipUtil", DoNotGenerateAcw = true)]
    public partial class ZipUtil : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the resolved Java class reference. It starts as IntPtr.Zero and is passed by ref
        /// to FindClass below, so the lookup result can be stored there and reused on later reads.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Serves as the class for every method ID lookup in this wrapper and as ThresholdClass.
        /// All calls therefore resolve against com/zebra/sdk/util/internal/ZipUtil, not against the
        /// runtime class of the instance.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/zebra/sdk/util/internal/ZipUtil", ref java_class_handle);
            }
        }

        /// <summary>
        /// Used together with ThresholdType by the members below when they choose between virtual
        /// and non-virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every call. Equal means the instance is a plain ZipUtil; any
        /// other type means a managed subclass, which needs the non-virtual call path.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ZipUtil); }
        }

        /// <summary>
        /// Wraps an existing Java object handle. The transfer value says whether this wrapper takes
        /// over the reference passed in or leaves it with the caller.
        /// </summary>
        protected ZipUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Wraps the nested Java class ZipUtil$EntryData. The only constructor shown takes a
        /// handle, so an instance here wraps an object that already exists in Java.
        /// </summary>
        [global::Android.Runtime.Register("com/zebra/sdk/util/internal/ZipUtil$EntryData", DoNotGenerateAcw=true)]
        public class EntryData : Java.Lang.Object
        {
            /// <summary>
            /// Declared again in EntryData so this class resolves and caches its own Java type
            /// instead of reading the ZipUtil fields.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/zebra/sdk/util/internal/ZipUtil$EntryData", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Matches GetType() only for EntryData itself, so subclass detection works the same
            /// way as in the outer class.
            /// </summary>
            protected override Type ThresholdType {
                get { return typeof (ZipUtil.EntryData); }
            }

            protected EntryData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            static IntPtr id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_Ljava_io_File_arrayB;
            static IntPtr id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_Ljava_io_File_;
            static IntPtr id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayBarrayB;
            static IntPtr id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayB;
            static IntPtr id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_;
        }

        static IntPtr id_ctor_Ljava_lang_String_;
        /// <summary>
        /// Each cb_ field keeps the delegate built by its Get...Handler, so the delegate is created
        /// once and stays referenced while Java may call through it. Each id_ field caches a Java
        /// method ID, and IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        static Delegate cb_getEntryNames;
        static IntPtr id_getEntryNames;
        static Delegate cb_addEntry_Ljava_lang_String_arrayB;
        static IntPtr id_addEntry_Ljava_lang_String_arrayB;
        static Delegate cb_addEntry_Ljava_lang_String_arrayBarrayB;
        static IntPtr id_addEntry_Ljava_lang_String_arrayBarrayB;
        static Delegate cb_addEntry_Ljava_lang_String_Ljava_io_File_;
        static IntPtr id_addEntry_Ljava_lang_String_Ljava_io_File_;
        static Delegate cb_addEntry_Ljava_lang_String_Ljava_io_File_arrayB;
        static IntPtr id_addEntry_Ljava_lang_String_Ljava_io_File_arrayB;
        static Delegate cb_closeStreams;
        static IntPtr id_closeStreams;
        static Delegate cb_containsEntry_Ljava_lang_String_;
        static IntPtr id_containsEntry_Ljava_lang_String_;
        static Delegate cb_extractEntry_Ljava_lang_String_;
        static IntPtr id_extractEntry_Ljava_lang_String_;
        static Delegate cb_extractEntry_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_extractEntry_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_extractExtraFromEntry_Ljava_lang_String_;
        static IntPtr id_extractExtraFromEntry_Ljava_lang_String_;
        static Delegate cb_getEntryContents_Ljava_lang_String_;
        static IntPtr id_getEntryContents_Ljava_lang_String_;
        static Delegate cb_getEntryExtraContent_Ljava_lang_String_;
        static IntPtr id_getEntryExtraContent_Ljava_lang_String_;
        static Delegate cb_getInputStreamToEntry_Ljava_lang_String_;
        static IntPtr id_getInputStreamToEntry_Ljava_lang_String_;
        static Delegate cb_removeEntry_Ljava_lang_String_;
        static IntPtr id_removeEntry_Ljava_lang_String_;

        /// <summary>
        /// Every read crosses into Java and wraps the list it returns; nothing is cached, so two
        /// reads give two separate wrapper objects.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<string> EntryNames {
            // The third argument names the static method that supplies the connector delegate.
            // This ties the getter to n_GetEntryNames when a managed subclass overrides the
            // property.
            [global::Android.Runtime.Register ("getEntryNames", "()Ljava/util/List;", "GetGetEntryNamesHandler")]
            get {
                // The first access looks up the ID with the signature ()Ljava/util/List; and
                // stores it, and later reads skip the lookup.
                if (id_getEntryNames == IntPtr.Zero)
                    id_getEntryNames = JNIEnv.GetMethodID (class_ref, "getEntryNames", "()Ljava/util/List;");
                // TransferLocalRef hands the returned local reference to the list wrapper, so no
                // explicit DeleteLocalRef is needed for the result.
                try {
                    // A plain ZipUtil uses a virtual call. For a subclass, the non-virtual call
                    // against ThresholdClass runs the Java body; a virtual call would route back
                    // through n_GetEntryNames into the managed override and recurse. The
                    // non-virtual branch looks up the method ID again on each call and does not
                    // cache it.
                    if (GetType () == ThresholdType)
                        return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getEntryNames), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntryNames", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Builds the delegate Java uses to reach n_GetEntryNames on the first request only, then
        /// returns the stored instance.
        /// </summary>
        static Delegate GetGetEntryNamesHandler ()
        {
            if (cb_getEntryNames == null)
                cb_getEntryNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntryNames);
            return cb_getEntryNames;
        }

        /// <summary>
        /// Runs when Java dispatches getEntryNames to a managed subclass. It finds the managed
        /// wrapper for the Java this reference and returns the property value.
        /// </summary>
        static IntPtr n_GetEntryNames (IntPtr jnienv, IntPtr native__this)
        {
            // Uses DoNotTransfer because the this reference belongs to the Java caller's frame, so
            // the wrapper must not release it.
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed IList into a Java list local reference that becomes the native
            // return value.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.EntryNames);
        }

        /// <summary>
        /// The String plus byte[] overload of addEntry gets its own handler, delegate field and
        /// callback. Every overload is wired separately, so Java can tell them apart by signature.
        /// </summary>
        static Delegate GetAddEntry_Ljava_lang_String_arrayBHandler ()
        {
            if (cb_addEntry_Ljava_lang_String_arrayB == null)
                cb_addEntry_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEntry_Ljava_lang_String_arrayB);
            return cb_addEntry_Ljava_lang_String_arrayB;
        }

        /// <summary>
        /// The Java-to-managed path for addEntry(String, byte[]). It unwraps both arguments, calls
        /// the managed AddEntry, then writes the array back.
        /// </summary>
        static void n_AddEntry_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java byte array into a new managed array, so a managed override
            // works on a copy and not on Java memory.
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.AddEntry (p0, p1);
            // Copies the managed array back into the Java array after the call, so changes an
            // override makes to p1 reach the Java caller. The copy is skipped when Java passed
            // null.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }

        static Delegate GetAddEntry_Ljava_lang_String_arrayBarrayBHandler ()
        {
            // This delegate type has one more IntPtr than the two-argument variant, matching the
            // extra byte array argument.
            if (cb_addEntry_Ljava_lang_String_arrayBarrayB == null)
                cb_addEntry_Ljava_lang_String_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEntry_Ljava_lang_String_arrayBarrayB);
            return cb_addEntry_Ljava_lang_String_arrayBarrayB;
        }

        /// <summary>
        /// Works like the two-argument path with two arrays. Each array is copied in and copied
        /// back on its own, and a null on either side only skips that array.
        /// </summary>
        static void n_AddEntry_Ljava_lang_String_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.AddEntry (p0, p1, p2);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
        }

        static Delegate GetAddEntry_Ljava_lang_String_Ljava_io_File_Handler ()
        {
            if (cb_addEntry_Ljava_lang_String_Ljava_io_File_ == null)
                cb_addEntry_Ljava_lang_String_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEntry_Ljava_lang_String_Ljava_io_File_);
            return cb_addEntry_Ljava_lang_String_Ljava_io_File_;
        }

        /// <summary>
        /// The File argument is a Java object rather than a copied array, so it is wrapped with
        /// GetObject and needs no copy-back after the call.
        /// </summary>
        static void n_AddEntry_Ljava_lang_String_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.AddEntry (p0, p1);
        }

        static Delegate GetAddEntry_Ljava_lang_String_Ljava_io_File_arrayBHandler ()
        {
            if (cb_addEntry_Ljava_lang_String_Ljava_io_File_arrayB == null)
                cb_addEntry_Ljava_lang_String_Ljava_io_File_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEntry_Ljava_lang_String_Ljava_io_File_arrayB);
            return cb_addEntry_Ljava_lang_String_Ljava_io_File_arrayB;
        }

        /// <summary>
        /// Combines both cases: the File is wrapped as an object, and only the byte array p2 is
        /// copied back after the managed call.
        /// </summary>
        static void n_AddEntry_Ljava_lang_String_Ljava_io_File_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
            byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.AddEntry (p0, p1, p2);
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
        }

        static Delegate GetCloseStreamsHandler ()
        {
            if (cb_closeStreams == null)
                cb_closeStreams = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseStreams);
            return cb_closeStreams;
        }

        /// <summary>
        /// Forwards a Java closeStreams call on a managed subclass to the managed CloseStreams.
        /// There are no arguments or result to marshal.
        /// </summary>
        static void n_CloseStreams (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloseStreams ();
        }

        /// <summary>
        /// Takes no arguments, so unlike the other calls there are no local references to create or
        /// delete.
        /// </summary>
        [global::Android.Runtime.Register ("closeStreams", "()V", "GetCloseStreamsHandler")]
        public virtual unsafe void CloseStreams ()
        {
            if (id_closeStreams == IntPtr.Zero)
                id_closeStreams = JNIEnv.GetMethodID (class_ref, "closeStreams", "()V");
            try {
                // Uses the same dispatch choice as EntryNames: a virtual call for a plain ZipUtil,
                // and a non-virtual call against ThresholdClass for a subclass so the Java body
                // runs.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_closeStreams);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeStreams", "()V"));
            } finally {
            }
        }

        static Delegate GetContainsEntry_Ljava_lang_String_Handler ()
        {
            if (cb_containsEntry_Ljava_lang_String_ == null)
                cb_containsEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsEntry_Ljava_lang_String_);
            return cb_containsEntry_Ljava_lang_String_;
        }

        /// <summary>
        /// The managed ContainsEntry result is returned directly as the native boolean.
        /// </summary>
        static bool n_ContainsEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ContainsEntry (p0);
            return __ret;
        }

        static Delegate GetExtractEntry_Ljava_lang_String_Handler ()
        {
            if (cb_extractEntry_Ljava_lang_String_ == null)
                cb_extractEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractEntry_Ljava_lang_String_);
            return cb_extractEntry_Ljava_lang_String_;
        }

        /// <summary>
        /// NewArray copies the managed result into a new Java byte array and returns its local
        /// reference to the Java caller.
        /// </summary>
        static IntPtr n_ExtractEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.ExtractEntry (p0));
            return __ret;
        }

        static Delegate GetExtractEntry_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_extractEntry_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_extractEntry_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractEntry_Ljava_lang_String_Ljava_lang_String_);
            return cb_extractEntry_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both strings from Java to managed. The managed method returns nothing, so
        /// nothing goes back to Java.
        /// </summary>
        static void n_ExtractEntry_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ExtractEntry (p0, p1);
        }

        static Delegate GetExtractExtraFromEntry_Ljava_lang_String_Handler ()
        {
            if (cb_extractExtraFromEntry_Ljava_lang_String_ == null)
                cb_extractExtraFromEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractExtraFromEntry_Ljava_lang_String_);
            return cb_extractExtraFromEntry_Ljava_lang_String_;
        }

        /// <summary>
        /// Marshals the same way as n_ExtractEntry with one string, returning a new Java byte array
        /// built from the ExtractExtraFromEntry result.
        /// </summary>
        static IntPtr n_ExtractExtraFromEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.ExtractExtraFromEntry (p0));
            return __ret;
        }

        static Delegate GetGetEntryContents_Ljava_lang_String_Handler ()
        {
            if (cb_getEntryContents_Ljava_lang_String_ == null)
                cb_getEntryContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEntryContents_Ljava_lang_String_);
            return cb_getEntryContents_Ljava_lang_String_;
        }

        /// <summary>
        /// NewString creates a Java string from the managed result and passes its local reference
        /// to the Java caller.
        /// </summary>
        static IntPtr n_GetEntryContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString (__this.GetEntryContents (p0));
            return __ret;
        }

        static Delegate GetGetEntryExtraContent_Ljava_lang_String_Handler ()
        {
            if (cb_getEntryExtraContent_Ljava_lang_String_ == null)
                cb_getEntryExtraContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEntryExtraContent_Ljava_lang_String_);
            return cb_getEntryExtraContent_Ljava_lang_String_;
        }

        static IntPtr n_GetEntryExtraContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString (__this.GetEntryExtraContent (p0));
            return __ret;
        }

        static Delegate GetGetInputStreamToEntry_Ljava_lang_String_Handler ()
        {
            if (cb_getInputStreamToEntry_Ljava_lang_String_ == null)
                cb_getInputStreamToEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInputStreamToEntry_Ljava_lang_String_);
            return cb_getInputStreamToEntry_Ljava_lang_String_;
        }

        /// <summary>
        /// InputStreamAdapter wraps the managed Stream, so Java receives an object it can read as a
        /// java.io.InputStream.
        /// </summary>
        static IntPtr n_GetInputStreamToEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.GetInputStreamToEntry (p0));
            return __ret;
        }

        static Delegate GetRemoveEntry_Ljava_lang_String_Handler ()
        {
            if (cb_removeEntry_Ljava_lang_String_ == null)
                cb_removeEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveEntry_Ljava_lang_String_);
            return cb_removeEntry_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards removeEntry from Java to the managed RemoveEntry. No result goes back.
        /// </summary>
        static void n_RemoveEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zebra.Sdk.Util.Internal.ZipUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveEntry (p0);
        }

        /// <summary>
        /// Each AddEntry overload is registered with its exact JNI signature, so Java picks the
        /// overload by argument types. The four are String plus byte[], String plus two byte[],
        /// String plus File, and String plus File plus byte[].
        /// </summary>
        [Register ("addEntry", "(Ljava/lang/String;[B)V", "GetAddEntry_Ljava_lang_String_arrayBHandler")]
        public virtual void AddEntry (string p0, byte[] p1)
        {
            if (id_addEntry_Ljava_lang_String_arrayB == IntPtr.Zero)
                id_addEntry_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "addEntry", "(Ljava/lang/String;[B)V");
            // Both arguments become JNI local references before the call, and both must be freed
            // in the finally block below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // NewArray copies p1 into a new Java array. Java works on that copy, and changes made
            // on the Java side are not copied back into p1.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                // Uses a virtual call for a plain ZipUtil. For a subclass, the non-virtual call
                // against ThresholdClass keeps the call from re-entering the managed override
                // through n_AddEntry_Ljava_lang_String_arrayB.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_addEntry_Ljava_lang_String_arrayB, new JValue (native_p0), new JValue (native_p1));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntry", "(Ljava/lang/String;[B)V"), new JValue (native_p0), new JValue (native_p1));
            } finally {
                // Runs even when the Java call throws, so the references from NewString and
                // NewArray are released and do not pile up in the JNI local reference table across
                // repeated calls.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        [Register ("addEntry", "(Ljava/lang/String;[B[B)V", "GetAddEntry_Ljava_lang_String_arrayBarrayBHandler")]
        public virtual void AddEntry (string p0, byte[] p1, byte[] p2)
        {
            if (id_addEntry_Ljava_lang_String_arrayBarrayB == IntPtr.Zero)
                id_addEntry_Ljava_lang_String_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "addEntry", "(Ljava/lang/String;[B[B)V");
            // Three local references are created here, and each is deleted in the finally block.
            // Adding a parameter means adding its DeleteLocalRef as well.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_addEntry_Ljava_lang_String_arrayBarrayB, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntry", "(Ljava/lang/String;[B[B)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        [Register ("addEntry", "(Ljava/lang/String;Ljava/io/File;)V", "GetAddEntry_Ljava_lang_String_Ljava_io_File_Handler")]
        public virtual void AddEntry (string p0, global::Java.IO.File p1)
        {
            if (id_addEntry_Ljava_lang_String_Ljava_io_File_ == IntPtr.Zero)
                id_addEntry_Ljava_lang_String_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "addEntry", "(Ljava/lang/String;Ljava/io/File;)V");
            // Only the string needs a new local reference. p1 is already a Java object and is
            // passed by its existing handle, so it is not deleted afterwards.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_addEntry_Ljava_lang_String_Ljava_io_File_, new JValue (native_p0), new JValue (p1));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntry", "(Ljava/lang/String;Ljava/io/File;)V"), new JValue (native_p0), new JValue (p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("addEntry", "(Ljava/lang/String;Ljava/io/File;[B)V", "GetAddEntry_Ljava_lang_String_Ljava_io_File_arrayBHandler")]
        public virtual void AddEntry (string p0, global::Java.IO.File p1, byte[] p2)
        {
            if (id_addEntry_Ljava_lang_String_Ljava_io_File_arrayB == IntPtr.Zero)
                id_addEntry_Ljava_lang_String_Ljava_io_File_arrayB = JNIEnv.GetMethodID (class_ref, "addEntry", "(Ljava/lang/String;Ljava/io/File;[B)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // p2 is copied into a new Java array and freed together with p0 below, while p1 keeps
            // its own handle.
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_addEntry_Ljava_lang_String_Ljava_io_File_arrayB, new JValue (native_p0), new JValue (p1), new JValue (native_p2));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntry", "(Ljava/lang/String;Ljava/io/File;[B)V"), new JValue (native_p0), new JValue (p1), new JValue (native_p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        [Register ("containsEntry", "(Ljava/lang/String;)Z", "GetContainsEntry_Ljava_lang_String_Handler")]
        public virtual bool ContainsEntry (string p0)
        {
            if (id_containsEntry_Ljava_lang_String_ == IntPtr.Zero)
                id_containsEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "containsEntry", "(Ljava/lang/String;)Z");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // CallBooleanMethod returns the Java boolean as a C# bool. The finally block still
                // frees the string after the return value has been taken.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_containsEntry_Ljava_lang_String_, new JValue (native_p0));
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsEntry", "(Ljava/lang/String;)Z"), new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("extractEntry", "(Ljava/lang/String;)[B", "GetExtractEntry_Ljava_lang_String_Handler")]
        public virtual byte[] ExtractEntry (string p0)
        {
            if (id_extractEntry_Ljava_lang_String_ == IntPtr.Zero)
                id_extractEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extractEntry", "(Ljava/lang/String;)[B");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // GetArray with TransferLocalRef copies the returned Java array into a new managed
                // byte array and takes over the local reference. That leaves only the argument
                // string to free below.
                if (GetType () == ThresholdType)
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_extractEntry_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractEntry", "(Ljava/lang/String;)[B"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("extractEntry", "(Ljava/lang/String;Ljava/lang/String;)V", "GetExtractEntry_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual void ExtractEntry (string p0, string p1)
        {
            if (id_extractEntry_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_extractEntry_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extractEntry", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Makes a void call with two string arguments. Each string has its own local
                // reference, and both are deleted in the finally block.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_extractEntry_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractEntry", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        [Register ("extractExtraFromEntry", "(Ljava/lang/String;)[B", "GetExtractExtraFromEntry_Ljava_lang_String_Handler")]
        public virtual byte[] ExtractExtraFromEntry (string p0)
        {
            if (id_extractExtraFromEntry_Ljava_lang_String_ == IntPtr.Zero)
                id_extractExtraFromEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extractExtraFromEntry", "(Ljava/lang/String;)[B");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // Marshals the same way as the one-argument ExtractEntry: the returned Java byte
                // array is copied into a new managed array.
                if (GetType () == ThresholdType)
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_extractExtraFromEntry_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractExtraFromEntry", "(Ljava/lang/String;)[B"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("getEntryContents", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetEntryContents_Ljava_lang_String_Handler")]
        public virtual string GetEntryContents (string p0)
        {
            if (id_getEntryContents_Ljava_lang_String_ == IntPtr.Zero)
                id_getEntryContents_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getEntryContents", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // GetString with TransferLocalRef turns the returned Java string into a managed
                // string and releases the returned reference.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEntryContents_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntryContents", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("getEntryExtraContent", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetEntryExtraContent_Ljava_lang_String_Handler")]
        public virtual string GetEntryExtraContent (string p0)
        {
            if (id_getEntryExtraContent_Ljava_lang_String_ == IntPtr.Zero)
                id_getEntryExtraContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getEntryExtraContent", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEntryExtraContent_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntryExtraContent", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The Java InputStream comes back wrapped as a System.IO.Stream, and reads on that Stream
        /// go to the Java object.
        /// </summary>
        [Register ("getInputStreamToEntry", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetGetInputStreamToEntry_Ljava_lang_String_Handler")]
        public virtual global::System.IO.Stream GetInputStreamToEntry (string p0)
        {
            if (id_getInputStreamToEntry_Ljava_lang_String_ == IntPtr.Zero)
                id_getInputStreamToEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getInputStreamToEntry", "(Ljava/lang/String;)Ljava/io/InputStream;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // InputStreamInvoker takes over the returned reference through TransferLocalRef,
                // so the wrapper owns it; only the argument string is freed below.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInputStreamToEntry_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInputStreamToEntry", "(Ljava/lang/String;)Ljava/io/InputStream;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("removeEntry", "(Ljava/lang/String;)V", "GetRemoveEntry_Ljava_lang_String_Handler")]
        public virtual void RemoveEntry (string p0)
        {
            if (id_removeEntry_Ljava_lang_String_ == IntPtr.Zero)
                id_removeEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeEntry", "(Ljava/lang/String;)V");
            // The single string argument is the only local reference, and it is released in the
            // finally block whether or not removeEntry throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_removeEntry_Ljava_lang_String_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeEntry", "(Ljava/lang/String;)V"), new JValue (native_p0));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
