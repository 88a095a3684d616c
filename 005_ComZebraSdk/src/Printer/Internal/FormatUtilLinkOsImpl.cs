/*
 * Exposes a Java printing class to .NET as a managed peer with four
 * PrintStoredFormatWithVarGraphics overloads. They take a format string and an integer-keyed
 * field-data map, and some also take an integer-keyed image map and a trailing string. Each public
 * overload caches its JNI method ID on first use, turns its arguments into local JNI references,
 * calls the Java method and then deletes those references. The static n_ methods carry calls the
 * other way, from Java into a managed subclass that overrides an overload, and the Get...Handler
 * methods build and cache the delegate for each such callback. All caches are static fields shared
 * by every instance and filled lazily, so no setup call is needed before use.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Com.Zebra.Sdk.Graphics;

namespace Com.Zebra.Sdk.Printer.Internal {
	[Register ("com/zebra/sdk/printer/internal/FormatUtilLinkOsImpl", DoNotGenerateAcw = true)]
	public partial class FormatUtilLinkOsImpl : Java.Lang.Object, IFormatUtilLinkOs
	{
		/// <summary>
		/// Cached reference to the Java class. JNIEnv.FindClass fills it through the ref argument
		/// on the first read of class_ref and returns the stored value on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
		/// <summary>
		/// Each Delegate/IntPtr pair serves one overload. The delegate is the callback handed to
		/// the runtime for Java-to-managed calls. The IntPtr is the JNI method ID, which stays
		/// IntPtr.Zero until the first managed-to-Java call looks it up.
		/// </summary>
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the reference in javaReference.
		/// </summary>
		protected FormatUtilLinkOsImpl (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FormatUtilLinkOsImpl", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide, in every overload, whether the Java
		/// call may be virtual or must be nonvirtual.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (FormatUtilLinkOsImpl); }
		}

		/// <summary>
		/// Creates the callback delegate once and reuses it, so every registration gets the same
		/// instance. JNINativeWrapper.CreateDelegate wraps n_PrintStoredFormatWithVarGraphics so it
		/// can serve as a JNI native method.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_));
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this identify the call, and native_p0 to
		/// native_p2 are the string and the two maps. Every handle is read with DoNotTransfer
		/// because the Java caller still owns those references. The call goes through the virtual
		/// method so that a managed override runs.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			FormatUtilLinkOsImpl __this = Java.Lang.Object.GetObject<FormatUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			String format = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle turns the Java map handle into an IDictionary keyed by
			// Java.Lang.Integer.
			IDictionary<Java.Lang.Integer, IZebraImageI> images = JavaDictionary<Java.Lang.Integer, IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IDictionary<Java.Lang.Integer, String> fieldData = JavaDictionary<Java.Lang.Integer, String>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (format, images, fieldData);
		}

		/// <summary>
		/// Same caching pattern for the overload with a trailing string. The delegate type has six
		/// IntPtr slots: environment, instance and four arguments.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_));
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Like the three-argument callback, with native_p3 read as the trailing label string.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			FormatUtilLinkOsImpl __this = Java.Lang.Object.GetObject<FormatUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			String format = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary<Java.Lang.Integer, IZebraImageI> images = JavaDictionary<Java.Lang.Integer, IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IDictionary<Java.Lang.Integer, String> fieldData = JavaDictionary<Java.Lang.Integer, String>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			String label = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (format, images, fieldData, label);
		}

		/// <summary>
		/// Callback delegate for the two-argument overload, which has no image map. Its four IntPtr
		/// slots cover environment, instance, format and field data.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_));
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts only the format string and the field-data map, then dispatches to the
		/// two-argument virtual overload.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			FormatUtilLinkOsImpl __this = Java.Lang.Object.GetObject<FormatUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			String format = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary<Java.Lang.Integer, String> fieldData = JavaDictionary<Java.Lang.Integer, String>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (format, fieldData);
		}

		/// <summary>
		/// Callback delegate for the overload that takes format, field data and label.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_));
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// The map is native_p1 and the label is native_p2, because this signature has no image
		/// map.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			FormatUtilLinkOsImpl __this = Java.Lang.Object.GetObject<FormatUtilLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			String format = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary<Java.Lang.Integer, String> fieldData = JavaDictionary<Java.Lang.Integer, String>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			String label = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (format, fieldData, label);
		}

		/// <summary>
		/// Calls the Java method with signature (String, Map, Map)V. On the first call the cached
		/// ID is IntPtr.Zero, so GetMethodID fills it, and later calls reuse it. After the call,
		/// each non-null dictionary is refreshed from its Java map through UpdateFromLocalJniHandle
		/// before its local reference is deleted.
		/// </summary>
		public virtual void PrintStoredFormatWithVarGraphics (String format, IDictionary<Java.Lang.Integer, IZebraImageI> images, IDictionary<Java.Lang.Integer, String> fieldData)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V");
			IntPtr native_format = JNIEnv.NewString (format);
			IntPtr native_images = JavaDictionary<Java.Lang.Integer, IZebraImageI>.ToLocalJniHandle (images);
			IntPtr native_fieldData = JavaDictionary<Java.Lang.Integer, String>.ToLocalJniHandle (fieldData);
			// When this object's runtime type is exactly FormatUtilLinkOsImpl, a normal virtual
			// call is made. For a managed subclass, such as class MyUtil : FormatUtilLinkOsImpl,
			// GetType() is MyUtil, so the Java implementation is called nonvirtually. A virtual
			// call there would be dispatched back to the subclass override and, if that override
			// calls base, would loop.
			if (((object)this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_, new JValue (native_format), new JValue (native_images), new JValue (native_fieldData));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V"), new JValue (native_format), new JValue (native_images), new JValue (native_fieldData));
			// Deleting the local reference stops the JNI local reference table from growing while
			// the calling thread stays in managed code.
			JNIEnv.DeleteLocalRef (native_format);

			// The copy-back runs only for a non-null argument; with null there is no managed
			// dictionary to update.
			if (images != null) {
				JavaDictionary<Java.Lang.Integer, Com.Zebra.Sdk.Graphics.IZebraImageI>.UpdateFromLocalJniHandle (native_images, images);
				JNIEnv.DeleteLocalRef (native_images);
			}

			if (fieldData != null) {
				JavaDictionary<Java.Lang.Integer, String>.UpdateFromLocalJniHandle (native_fieldData, fieldData);
				JNIEnv.DeleteLocalRef (native_fieldData);
			}
		}

		/// <summary>
		/// Four-argument overload, registered so that a managed override can receive Java calls
		/// through the named handler. The four local references are deleted in finally, so they are
		/// released even if the Java method throws. The maps are not read back after the call.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Two-argument overload: format string and field-data map only, with the same ID caching,
		/// dispatch choice and finally-based cleanup.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Three-argument overload with format, field data and a trailing label string. Both
		/// strings become separate local references, and the finally block deletes them.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
