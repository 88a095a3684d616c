/*
 * Binds the existing Java class ZebraIllegalArgumentException as a managed exception type, so Java
 * instances of it can be wrapped and caught in C#.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Android.Printer
{
    [Register("com/zebra/android/printer/ZebraIllegalArgumentException", DoNotGenerateAcw = true)]
    public class ZebraIllegalArgumentException : Java.Lang.Exception
    {
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// FindClass fills java_class_handle on first use and reuses the cached reference
        /// afterwards.
        /// </summary>
        internal static new IntPtr class_ref => JNIEnv.FindClass("com/zebra/android/printer/ZebraIllegalArgumentException", ref java_class_handle);

        static IntPtr id_ctor_Ljava_lang_String_;

        /// <summary>
        /// Wraps an existing Java exception; transfer says how this wrapper treats the JNI
        /// reference.
        /// </summary>
        protected ZebraIllegalArgumentException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected override IntPtr ThresholdClass => class_ref;
        protected override Type ThresholdType => typeof(ZebraIllegalArgumentException);
    }
}
