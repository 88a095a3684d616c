using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal
{
	/// <java-name>
	/// com/zebra/sdk/printer/internal/GraphicsUtilA
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/GraphicsUtilA", DoNotGenerateAcw=true)]
	public abstract partial class GraphicsUtilA : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.Internal.IGraphicsUtil {

		/// <summary>
		/// Separate from the base class handle; the new modifier hides Java.Lang.Object's field so
		/// each class looks up its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/GraphicsUtilA", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicsUtilA); }
		}

		/// <summary>
		/// Also used by GraphicsUtilAInvoker to wrap Java instances, since an abstract class cannot
		/// be created directly from a Java handle.
		/// </summary>
		protected GraphicsUtilA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <java-name>
		/// com/zebra/sdk/printer/internal/GraphicsUtilA
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public GraphicsUtilA () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Because this class is abstract, in practice only subclasses reach here, so this
				// branch builds the Java peer from the subclass type.
				if (GetType () != typeof (GraphicsUtilA)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Each Java overload has its own cached delegate and native entry, keyed by the JNI
		/// signature in its name, so overloads never share a callback.
		/// </summary>
		static Delegate cb_printImage_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetPrintImage_Ljava_lang_String_IIHandler ()
		{
			if (cb_printImage_Ljava_lang_String_II == null)
				cb_printImage_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PrintImage_Ljava_lang_String_II);
			return cb_printImage_Ljava_lang_String_II;
		}

		/// <summary>
		/// Bridges Java printImage(String,int,int) to the managed override; the file path string is
		/// copied into a managed string and the Java reference is left with the caller.
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			GraphicsUtilA __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_printImage_Ljava_lang_String_II;

		static Delegate cb_printImage_Ljava_lang_String_IIIIZ;
#pragma warning disable 0169
		static Delegate GetPrintImage_Ljava_lang_String_IIIIZHandler ()
		{
			if (cb_printImage_Ljava_lang_String_IIIIZ == null)
				cb_printImage_Ljava_lang_String_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Ljava_lang_String_IIIIZ);
			return cb_printImage_Ljava_lang_String_IIIIZ;
		}

		/// <summary>
		/// Six-argument path overload; the trailing boolean crosses JNI unchanged as p5.
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			GraphicsUtilA __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		static IntPtr id_printImage_Ljava_lang_String_IIIIZ;

		static Delegate cb_scaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_;
#pragma warning disable 0169
		static Delegate GetScaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_Handler ()
		{
			if (cb_scaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_ == null)
				cb_scaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_ScaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_);
			return cb_scaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_;
		}

		/// <summary>
		/// The returned managed image is turned into a new local JNI reference that Java takes
		/// over; a null result becomes a null handle.
		/// </summary>
		static IntPtr n_ScaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			GraphicsUtilA __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal p2 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ScaleImage (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_scaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_;

		/// <summary>
		/// The third Register argument names the handler getter below; renaming that method breaks
		/// the binding between Java's printImage and this override.
		/// </summary>
		[global::Android.Runtime.Register ("printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V", "GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler")]
		public abstract void PrintImage (global::Com.Zebra.Sdk.Graphics.IZebraImageI p0, int p1, int p2, int p3, int p4, bool p5);

		static Delegate cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Ljava_lang_String_II == null)
				cb_storeImage_Ljava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_StoreImage_Ljava_lang_String_Ljava_lang_String_II);
			return cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		}

		/// <summary>
		/// Both strings are copied out of Java; p0 and p1 are passed on in the same order Java
		/// supplied them.
		/// </summary>
		static void n_StoreImage_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			GraphicsUtilA __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_storeImage_Ljava_lang_String_Ljava_lang_String_II;

		static Delegate cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
#pragma warning disable 0169
		static Delegate GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler ()
		{
			if (cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == null)
				cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ);
			return cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		}

		/// <summary>
		/// Image overload of printImage; the image wrapper borrows the Java reference and does not
		/// free it.
		/// </summary>
		static void n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			GraphicsUtilA __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p0 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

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
			GraphicsUtilA __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p1 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// As with PrintImage, the handler name in Register must match the getter method name
		/// exactly.
		/// </summary>
		[global::Android.Runtime.Register ("storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", "GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler")]
		public abstract void StoreImage (string p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI p1, int p2, int p3);
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/GraphicsUtilA", DoNotGenerateAcw=true)]
	internal partial class GraphicsUtilAInvoker : GraphicsUtilA {

		#pragma warning disable 0649
		/// <summary>
		/// Declared for the runtime's method-ID caching; warning 0649 is silenced because nothing
		/// here assigns them.
		/// </summary>
		static IntPtr id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		static IntPtr id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		#pragma warning restore 0649

		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicsUtilAInvoker); }
		}

		/// <summary>
		/// The runtime creates this concrete type when Java returns a GraphicsUtilA whose real
		/// class has no managed wrapper.
		/// </summary>
		public GraphicsUtilAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
