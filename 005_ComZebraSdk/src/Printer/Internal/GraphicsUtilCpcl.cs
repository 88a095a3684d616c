/*
 * Binds the Java class com/zebra/sdk/printer/internal/GraphicsUtilCpcl, a subclass of
 * GraphicsUtilA that supplies concrete printImage and storeImage overloads for image objects and
 * exposes a protected Java field holding a Connection. Its class_ref hides the base one, so the
 * method and field IDs it caches resolve against GraphicsUtilCpcl. Members inherited from
 * GraphicsUtilA still use the base class's IDs but take ThresholdClass from here for nonvirtual
 * calls. As in the base, each overridden method has a handler and n_ callback so Java calls reach
 * C# overrides.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal
{
	/// <java-name>
	/// com/zebra/sdk/printer/internal/GraphicsUtilCpcl
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/GraphicsUtilCpcl", DoNotGenerateAcw=true)]
	public partial class GraphicsUtilCpcl : global::Com.Zebra.Sdk.Printer.Internal.GraphicsUtilA {

		/// <summary>
		/// Field ID for printerConnection, looked up on the first get or set and shared by both.
		/// </summary>
		static IntPtr printerConnection_jfieldId;

		[global::Android.Runtime.Register ("printerConnection")]
		protected global::Com.Zebra.Sdk.Comm.IConnection PrinterConnection {
			get {
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				// GetObjectField returns a new local reference, which TransferLocalRef hands to
				// the returned wrapper. Nothing is cached on the C# side, so every read goes to
				// the Java field.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, printerConnection_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.IConnection> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				// The value becomes a local reference for SetField. The Java field then holds the
				// object by itself, so the local reference can be freed right after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((value));
				try {
					JNIEnv.SetField (Handle, printerConnection_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/GraphicsUtilCpcl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overriding ThresholdClass also changes the class that the inherited GraphicsUtilA
		/// methods use on their nonvirtual path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicsUtilCpcl); }
		}

		protected GraphicsUtilCpcl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// These callback fields hide the identically named ones in GraphicsUtilA, so the runtime
		/// binds printImage and storeImage for this class to the n_ methods below.
		/// </summary>
		static Delegate cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
#pragma warning disable 0169
		static Delegate GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler ()
		{
			if (cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == null)
				cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ);
			return cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		}

		static void n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			GraphicsUtilCpcl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsUtilCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p0 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		static IntPtr id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;

		static Delegate cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
#pragma warning disable 0169
		static Delegate GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == null)
				cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II);
			return cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		}

		static void n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			GraphicsUtilCpcl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsUtilCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p1 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;

		[Register ("printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V", "GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler")]
		public override void PrintImage (global::Com.Zebra.Sdk.Graphics.IZebraImageI p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == IntPtr.Zero)
				id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNIEnv.GetMethodID (class_ref, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V");
			// Managed subclasses get a nonvirtual call against ThresholdClass, so the Java
			// implementation runs instead of re-entering the C# override. The method ID for that
			// path is looked up on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
		}

		[Register ("storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", "GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler")]
		public override void StoreImage (string p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V");
			// The string's local reference is released in the finally whichever branch runs,
			// including when the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
