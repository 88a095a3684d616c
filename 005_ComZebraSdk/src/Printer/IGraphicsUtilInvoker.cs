/*
 * Wraps a Java object that implements GraphicsUtil so managed code can call its printImage and
 * storeImage overloads through JNI. In the other direction, it sends Java calls on a managed
 * implementation through the static n_ callbacks. The constructor checks the handle's type, then
 * keeps a global reference to the object's runtime class. Each managed method looks up its Java
 * method ID on that class the first time it runs, turns string arguments into JNI local
 * references, calls the Java method and frees those references afterwards. Dispose releases the
 * class reference that every method lookup depends on.
 */
using Android.Runtime;
using System;
using System.Text;
using Java.Interop;
using Java.Lang;
using Com.Zebra.Sdk.Graphics;
using Com.Zebra.Sdk.Printer;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/GraphicsUtil", DoNotGenerateAcw=true)]
	internal class IGraphicsUtilInvoker : Java.Lang.Object, IGraphicsUtil {
		/// <summary>
		/// Resolved once, when the type is first used, and read only by Validate. It names the
		/// interface, not whichever class implements it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/GraphicsUtil");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be any class
		/// implementing the interface. All method IDs below are looked up against it, and it is
		/// zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as an argument to the base constructor, so a handle of the wrong type
		/// throws before the base wraps it. GetObjectClass returns a local reference that dies with
		/// the current JNI frame, so it is promoted to a global reference and the local one is
		/// deleted at once.
		/// </summary>
		public IGraphicsUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var lref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Wraps a raw handle as the interface. The transfer value decides whether the wrapper
		/// takes over the JNI reference or leaves it with the caller.
		/// </summary>
		public static global::Com.Zebra.Sdk.Printer.IGraphicsUtil GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IGraphicsUtil> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual Java class when the handle is not a
		/// GraphicsUtil instance. Otherwise it returns the handle unchanged, so it can feed the
		/// base constructor directly.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.GraphicsUtil"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after deletion, so a second Dispose skips it instead of deleting it
		/// twice. The base call then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Give the base Java.Lang.Object the runtime class captured in the constructor and this
		/// wrapper type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGraphicsUtilInvoker); }
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of printImage(ZebraImageI, int, int, int, int,
		/// boolean). The getter below creates it on first request and reuses it afterwards.
		/// </summary>
		static Delegate cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
#pragma warning disable 0169
		/// <summary>
		/// The Action signature mirrors the JNI call: JNIEnv pointer, Java this, image reference,
		/// four ints and a bool.
		/// </summary>
		static Delegate GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler ()
		{
			if (cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == null)
				cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ);
			return cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		}

		/// <summary>
		/// DoNotTransfer leaves ownership of both incoming references with the Java caller, so the
		/// wrappers made here never delete them. The call then goes to whatever managed object
		/// implements the interface.
		/// </summary>
		static void n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			global::Com.Zebra.Sdk.Printer.IGraphicsUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IGraphicsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching, for printImage(String, int, int).
		/// </summary>
		static Delegate cb_printImage_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetPrintImage_Ljava_lang_String_IIHandler ()
		{
			if (cb_printImage_Ljava_lang_String_II == null)
				cb_printImage_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, int, int>) n_PrintImage_Ljava_lang_String_II);
			return cb_printImage_Ljava_lang_String_II;
		}

		/// <summary>
		/// The Java string is copied into a managed string before dispatch; the caller keeps the
		/// original reference.
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Zebra.Sdk.Printer.IGraphicsUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IGraphicsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching, for printImage(String, int, int, int, int, boolean).
		/// </summary>
		static Delegate cb_printImage_Ljava_lang_String_IIIIZ;
#pragma warning disable 0169
		static Delegate GetPrintImage_Ljava_lang_String_IIIIZHandler ()
		{
			if (cb_printImage_Ljava_lang_String_IIIIZ == null)
				cb_printImage_Ljava_lang_String_IIIIZ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Ljava_lang_String_IIIIZ);
			return cb_printImage_Ljava_lang_String_IIIIZ;
		}

		static void n_PrintImage_Ljava_lang_String_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			global::Com.Zebra.Sdk.Printer.IGraphicsUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IGraphicsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for storeImage(String, ZebraImageI, int, int).
		/// </summary>
		static Delegate cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
#pragma warning disable 0169
		static Delegate GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == null)
				cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II);
			return cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		}

		/// <summary>
		/// The first argument is copied as a string and the second is wrapped as an image object,
		/// neither taking ownership.
		/// </summary>
		static void n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Zebra.Sdk.Printer.IGraphicsUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IGraphicsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for storeImage(String, String, int, int).
		/// </summary>
		static Delegate cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Ljava_lang_String_II == null)
				cb_storeImage_Ljava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_StoreImage_Ljava_lang_String_Ljava_lang_String_II);
			return cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		}

		/// <summary>
		/// Both string arguments are copied to managed strings before the managed StoreImage runs.
		/// </summary>
		static void n_StoreImage_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Zebra.Sdk.Printer.IGraphicsUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IGraphicsUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance JNI method IDs, zero until the matching method is first called. Each is
		/// resolved against class_ref, so it belongs to the wrapped object's runtime class.
		/// </summary>
		IntPtr id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		IntPtr id_printImage_Ljava_lang_String_II;
		IntPtr id_printImage_Ljava_lang_String_IIIIZ;
		IntPtr id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		IntPtr id_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		

		/// <summary>
		/// The descriptor (Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V reads as an image object,
		/// four ints and a boolean, returning void. The image is passed as its existing Java
		/// reference, so no local reference is made and nothing needs freeing.
		/// </summary>
		public void PrintImage (global::Com.Zebra.Sdk.Graphics.IZebraImageI p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == IntPtr.Zero)
				id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNIEnv.GetMethodID (class_ref, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V");
			JNIEnv.CallVoidMethod (Handle, id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
		}

		public void PrintImage (string p0, int p1, int p2)
		{
			if (id_printImage_Ljava_lang_String_II == IntPtr.Zero)
				id_printImage_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "printImage", "(Ljava/lang/String;II)V");
			// NewString creates a JNI local reference. The finally block deletes it even if the
			// Java method throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_printImage_Ljava_lang_String_II, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same pattern as the three-argument form, with two more ints and a boolean, matching
		/// (Ljava/lang/String;IIIIZ)V.
		/// </summary>
		public void PrintImage (string p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Ljava_lang_String_IIIIZ == IntPtr.Zero)
				id_printImage_Ljava_lang_String_IIIIZ = JNIEnv.GetMethodID (class_ref, "printImage", "(Ljava/lang/String;IIIIZ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_printImage_Ljava_lang_String_IIIIZ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public void StoreImage (string p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V");
			// Only the string needs a local reference; the image argument is passed as its own
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public void StoreImage (string p0, string p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Ljava_lang_String_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V");
			// Both strings are converted before the call, and both local references are deleted in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_storeImage_Ljava_lang_String_Ljava_lang_String_II, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
