/*
 * Binds the abstract Java class com/zebra/sdk/printer/internal/GraphicsUtilA for C#. It declares
 * two abstract members (PrintImage and StoreImage taking an image object) and concrete PrintImage,
 * StoreImage and ScaleImage overloads that forward to the Java implementations. Each bound Java
 * method has a static handler and n_ callback pair, so Java calls reach the C# virtual member and
 * managed subclasses can override it. Outbound calls cache method IDs in static fields and create
 * string local references that are released in finally blocks. GraphicsUtilAInvoker gives a
 * concrete C# wrapper for Java objects of this type and calls the two abstract members straight
 * into Java.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal
{
	/// <java-name>
	/// com/zebra/sdk/printer/internal/GraphicsUtilA
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/GraphicsUtilA", DoNotGenerateAcw=true)]
	public abstract partial class GraphicsUtilA : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IGraphicsUtil {

		/// <summary>
		/// Global class reference cached on first use through FindClass. The method ID lookups
		/// below share it, and it is returned as ThresholdClass.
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

		/// <summary>
		/// Derived types such as GraphicsUtilAInvoker override this, and the comparison with
		/// GetType() in each method decides between virtual and nonvirtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicsUtilA); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding who owns it.
		/// </summary>
		protected GraphicsUtilA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <java-name>
		/// com/zebra/sdk/printer/internal/GraphicsUtilA
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public GraphicsUtilA () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a derived constructor has already attached a Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Since this C# class is abstract, construction always comes through a derived
				// type. That type's registered Java class is used so that Java calls on the new
				// instance reach its C# overrides.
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
		/// Lazily created delegate for the three-argument printImage callback. The handler name in
		/// the Register attribute of PrintImage(string, int, int) points the runtime to the getter
		/// below.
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
		/// Converts the borrowed Java string into a C# string and calls the virtual overload, so a
		/// managed override receives the Java call.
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
		/// Same routing for the six-argument string overload. The int and bool arguments are passed
		/// on unchanged.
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
		/// Returns a value to Java by converting the managed result into a new local JNI reference,
		/// which the Java caller receives as the method's return.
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
		/// Abstract, so no Java call happens here. The handler named in the attribute is defined
		/// below and lets a managed subclass supply the body for Java callers.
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

		static void n_StoreImage_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			GraphicsUtilA __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_storeImage_Ljava_lang_String_Ljava_lang_String_II;

		/// <summary>
		/// This handler and callback let Java calls to the abstract printImage reach a managed
		/// override. Outbound calls to it are made by GraphicsUtilAInvoker and by subclasses, which
		/// cache their own method IDs.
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
			GraphicsUtilA __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The image argument is wrapped as IZebraImageI without taking ownership of its
			// reference.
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
		/// Abstract counterpart for storing an image object. Its callback pair is defined just
		/// above.
		/// </summary>
		[global::Android.Runtime.Register ("storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", "GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler")]
		public abstract void StoreImage (string p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI p1, int p2, int p3);

		[Register ("printImage", "(Ljava/lang/String;II)V", "GetPrintImage_Ljava_lang_String_IIHandler")]
		public virtual void PrintImage (string p0, int p1, int p2)
		{
			// The ID is resolved against GraphicsUtilA's class_ref. A subclass's class_ref hides
			// this one, so these inherited overloads keep resolving against this class.
			if (id_printImage_Ljava_lang_String_II == IntPtr.Zero)
				id_printImage_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "printImage", "(Ljava/lang/String;II)V");
			// The finally frees the local string reference even if the Java method throws, which
			// keeps the JNI local reference table from growing across repeated calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A managed subclass takes the nonvirtual path against ThresholdClass, so the Java
				// body runs instead of re-entering its own override. That path looks up the method
				// ID on every call because ThresholdClass differs per subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printImage_Ljava_lang_String_II, new JValue (native_p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printImage", "(Ljava/lang/String;II)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("printImage", "(Ljava/lang/String;IIIIZ)V", "GetPrintImage_Ljava_lang_String_IIIIZHandler")]
		public virtual void PrintImage (string p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Ljava_lang_String_IIIIZ == IntPtr.Zero)
				id_printImage_Ljava_lang_String_IIIIZ = JNIEnv.GetMethodID (class_ref, "printImage", "(Ljava/lang/String;IIIIZ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printImage_Ljava_lang_String_IIIIZ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printImage", "(Ljava/lang/String;IIIIZ)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V", "GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler")]
		public virtual void StoreImage (string p0, string p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Ljava_lang_String_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V");
			// Two string arguments mean two local references, and the finally releases both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeImage_Ljava_lang_String_Ljava_lang_String_II, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("scaleImage", "(IILcom/zebra/sdk/graphics/internal/ZebraImageInternal;)Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;", "GetScaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_Handler")]
		public virtual global::Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal ScaleImage (int p0, int p1, global::Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal p2)
		{
			// p2 goes straight into a JValue, which uses the wrapper's existing handle, so only
			// the returned object needs reference handling.
			if (id_scaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_ == IntPtr.Zero)
				id_scaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_ = JNIEnv.GetMethodID (class_ref, "scaleImage", "(IILcom/zebra/sdk/graphics/internal/ZebraImageInternal;)Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;");
			// The Java result is a new local reference. TransferLocalRef gives it to the returned
			// wrapper, which then owns and releases it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal> (JNIEnv.CallObjectMethod (Handle, id_scaleImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleImage", "(IILcom/zebra/sdk/graphics/internal/ZebraImageInternal;)Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;"), new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/GraphicsUtilA", DoNotGenerateAcw=true)]
	internal partial class GraphicsUtilAInvoker : GraphicsUtilA {

		#pragma warning disable 0649
		/// <summary>
		/// The invoker keeps its own IDs for the two members that are abstract in C#. Both are
		/// resolved against GraphicsUtilA's class on first use.
		/// </summary>
		static IntPtr id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		static IntPtr id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		#pragma warning restore 0649

		/// <summary>
		/// Returning the invoker type makes GetType() equal ThresholdType for invoker instances. As
		/// a result, the inherited concrete methods take the virtual JNI path and let the Java
		/// object's class pick the implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicsUtilAInvoker); }
		}

		/// <summary>
		/// Wraps an existing Java reference of this abstract type in a concrete C# object.
		/// </summary>
		public GraphicsUtilAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V", "")]
		public override void PrintImage (global::Com.Zebra.Sdk.Graphics.IZebraImageI p0, int p1, int p2, int p3, int p4, bool p5)
		{
			// There is no virtual/nonvirtual branch here: the call is always virtual, so the Java
			// object's concrete class supplies the body.
			if (id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == IntPtr.Zero)
				id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNIEnv.GetMethodID (class_ref, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V");
			JNIEnv.CallVoidMethod (Handle, id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
		}

		[Register ("storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", "")]
		public override void StoreImage (string p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V");
			// The finally releases the string's local reference. The image argument travels by its
			// existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
