/*
 * Lets managed code call a Java object that implements com.zebra.sdk.printer.FormatUtilLinkOs
 * through JNI, and lets Java call back into a managed IFormatUtilLinkOs. The constructor checks
 * the handle against the Java interface, then keeps a global reference to the object's runtime
 * class. Each outgoing PrintStoredFormatWithVarGraphics overload looks up its method ID on first
 * use and converts its strings and dictionaries to local JNI references. It then calls the void
 * Java method and frees those references in a finally block. The static n_ methods go the other
 * way: they wrap incoming handles without taking ownership and forward to the managed object.
 * Dispose releases the class reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FormatUtilLinkOs']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FormatUtilLinkOs", DoNotGenerateAcw=true)]
	internal partial class IFormatUtilLinkOsInvoker : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs {
		/// <summary>
		/// Looked up once, when the type is first used, and shared by all instances; only Validate
		/// reads it, to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/FormatUtilLinkOs");
		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, which may be a class that
		/// implements the interface; the method ID lookups and ThresholdClass use it, and it is
		/// IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the argument to the base constructor, so a handle of the wrong type
		/// throws before the base object takes it over.
		/// </summary>
		public IFormatUtilLinkOsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; it is promoted to a global one so later calls on any thread can use it, and
			// the local one is deleted so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the managed peer for the handle through the runtime's object lookup; transfer
		/// says whether ownership of the handle passes to it.
		/// </summary>
		public static global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Under JNI rules a null handle counts as an instance of any class, so only a non-null
			// object of another class reaches the throw, whose message names the actual Java
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FormatUtilLinkOs"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the reset to zero make a second Dispose skip DeleteGlobalRef, so the
			// same global reference is never deleted twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// The class reference is released before the base class disposes the object handle
			// itself.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Hands the base class the runtime class reference held in class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFormatUtilLinkOsInvoker); }
		}

		/// <summary>
		/// Static cache of the delegate built below, shared by every instance, so the wrapper is
		/// created at most once per overload in the ordinary case.
		/// </summary>
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request by passing the matching n_ method to
		/// JNINativeWrapper.CreateDelegate, then returns the cached copy.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for calls from Java: jnienv and native__this come first, then one handle per
		/// Java parameter (String, Map, Map).
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer is used for every argument because the caller still owns these
			// references; the wrappers must not delete them.
			global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle exposes each java.util.Map as an IDictionary, one with Integer keys
			// and image values, the other with Integer keys and string values.
			System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed object's overload with the same three parameters.
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the four-parameter Java overload (String, Map, Map, String).
		/// </summary>
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the three-argument callback, plus a second string for the trailing
		/// Java String parameter.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance rather than statically, since each is resolved
		/// against this instance's class_ref; zero means not yet looked up.
		/// </summary>
		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-parameter Java overload (String, Map of Integer to String), without
		/// the image map.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the format string and the Integer-to-String map, then forwards to the
		/// two-argument managed overload.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the ID for the (String, Map, String) overload once resolved.
		/// </summary>
		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the (String, Map, String) overload, built and cached like the others.
		/// </summary>
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// The last handle is a Java String and is converted with GetString, like the first.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Remaining per-instance method ID fields for the four-argument and two-argument
		/// overloads.
		/// </summary>
		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;

		public void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2)
		{
			// The JNI signature picks the one Java overload with these parameter types; the
			// trailing V marks a void return, which is why CallVoidMethod is used.
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V");
			// Each conversion creates a new local reference that this method owns and must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			try {
				// Handle is the wrapped Java object; each argument handle is wrapped in a JValue
				// in the order the signature lists the parameters.
				JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				// Runs whether the Java call returns or throws, so the local references do not
				// pile up when this is called many times within one native frame.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Same steps as the three-argument overload, plus a fourth string argument matching the
		/// trailing String in the signature.
		/// </summary>
		public void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Two-argument form: only a format string and an Integer-to-String map reach Java.
		/// </summary>
		public void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Like the two-argument form, with a trailing string converted by NewString and freed with
		/// the others in finally.
		/// </summary>
		public void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}

}
