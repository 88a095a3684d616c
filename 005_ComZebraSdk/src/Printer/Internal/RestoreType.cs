/*
 * Makes a Java enum usable from .NET, with two of its constants exposed as static properties that
 * read the Java static fields through cached field IDs. Values() calls the enum's static values()
 * method and converts the returned array into managed wrappers.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='RestoreType']"
    [global::Android.Runtime.Register("com/zebra/sdk/printer/internal/RestoreType", DoNotGenerateAcw = true)]
    public sealed class RestoreType : global::Java.Lang.Enum
    {
        /// <summary>
        /// Static field IDs for the two constants, each looked up once and then reused.
        /// </summary>
        static IntPtr ARCHIVE_jfieldId;
        static IntPtr CLONE_jfieldId;
        internal static IntPtr java_class_handle;
        static IntPtr id_valueOf_Ljava_lang_String_;
        static IntPtr id_values;

        /// <summary>
        /// Internal constructor, so instances only come from wrapping Java objects returned by the
        /// properties or Values().
        /// </summary>
        internal RestoreType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='RestoreType']/field[@name='ARCHIVE']"
        [global::Android.Runtime.Register("ARCHIVE")]
        public static global::Com.Zebra.Sdk.Printer.Internal.RestoreType Archive
        {
            get
            {
                // Only the field ID is cached; the Java static field is read again on every
                // access.
                if (ARCHIVE_jfieldId == IntPtr.Zero)
                    ARCHIVE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ARCHIVE", "Lcom/zebra/sdk/printer/internal/RestoreType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, ARCHIVE_jfieldId);
                // TransferLocalRef hands the local reference to the wrapper lookup, which releases
                // it.
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.RestoreType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='RestoreType']/field[@name='CLONE']"
        [global::Android.Runtime.Register("CLONE")]
        public static global::Com.Zebra.Sdk.Printer.Internal.RestoreType Clone
        {
            get
            {
                if (CLONE_jfieldId == IntPtr.Zero)
                    CLONE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CLONE", "Lcom/zebra/sdk/printer/internal/RestoreType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, CLONE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.RestoreType>(__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Resolves the enum class once and caches it in java_class_handle for the field and method
        /// lookups.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/zebra/sdk/printer/internal/RestoreType", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(RestoreType); }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='RestoreType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register("values", "()[Lcom/zebra/sdk/printer/internal/RestoreType;", "")]
        public static global::Com.Zebra.Sdk.Printer.Internal.RestoreType[] Values()
        {
            // values() is static, so there is no virtual or nonvirtual choice here; only the
            // method ID is cached.
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/zebra/sdk/printer/internal/RestoreType;");
            try {
                // Copies the returned Java array into a managed array of wrappers and releases the
                // array's local reference.
                return (global::Com.Zebra.Sdk.Printer.Internal.RestoreType[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(global::Com.Zebra.Sdk.Printer.Internal.RestoreType));
            } finally {
            }
        }
    }
}
