/*
 * Exposes the Java class com/zebra/sdk/printer/internal/GraphicsConversionUtilZpl to C# and lets
 * C# subclasses override its two stream-writing methods. Calls from C# use cached JNI method IDs.
 * Strings and .NET streams become JNI local references, are passed to the Java method, and are
 * freed afterwards. Calls from Java arrive through the static n_ callbacks, which wrap the raw JNI
 * handles as managed objects and invoke the virtual C# method, so an override in a managed
 * subclass runs in place of the Java body. The class handle and each method ID are looked up once
 * and kept in static fields that all instances share.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal
{
	/// <java-name>
	/// com/zebra/sdk/printer/internal/GraphicsConversionUtilZpl
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/GraphicsConversionUtilZpl", DoNotGenerateAcw=true)]
	public partial class GraphicsConversionUtilZpl : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.Internal.IGraphicsConvertionUtil {

		/// <summary>
		/// Global class reference that FindClass fills on first use through the ref argument, so
		/// later lookups skip the JNI class search. It hides the base type's field of the same
		/// name, so this class resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/GraphicsConversionUtilZpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level of the hierarchy this binding covers.
		/// The methods below compare GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicsConversionUtilZpl); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected GraphicsConversionUtilZpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor, set on the first construction of this
		/// exact type.
		/// </summary>
		static IntPtr id_ctor;
		/// <scope>public</scope>
		[Register (".ctor", "()V", "")]
		public GraphicsConversionUtilZpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived constructor chain may already have bound a Java peer, and creating a
			// second one here would leave that first peer unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be created from the subclass's own
				// registered Java type so that Java-side calls route back to its C# overrides. The
				// constructor ID of this class alone would build a plain base instance.
				if (GetType () != typeof (GraphicsConversionUtilZpl)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The new local reference is handed to the wrapper, which owns it from here on.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that the handler below creates lazily and then reuses. The Register attribute
		/// on SendImageToStream names that handler so the runtime can bind the Java method to the
		/// n_ callback.
		/// </summary>
		static Delegate cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetSendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_Handler ()
		{
			if (cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ == null)
				cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_);
			return cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;
		}

		/// <summary>
		/// Entry point for Java calls. Every handle is borrowed (DoNotTransfer) because the Java
		/// caller still owns its references. The Java OutputStream is wrapped as a .NET Stream
		/// before the virtual call, which may land in a managed override.
		/// </summary>
		static void n_SendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			GraphicsConversionUtilZpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsConversionUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal p1 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p4 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendImageToStream (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static IntPtr id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;

		static Delegate cb_writeImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_ == null)
				cb_writeImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_);
			return cb_writeImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_;
		}

		static void n_WriteImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GraphicsConversionUtilZpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.GraphicsConversionUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal p0 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteImageDataToStream (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_writeImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_;

		[Register ("sendImageToStream", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;IILjava/io/OutputStream;)V", "GetSendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_Handler")]
		public virtual void SendImageToStream (string p0, global::Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal p1, int p2, int p3, global::System.IO.Stream p4)
		{
			// The method ID is resolved against this class once and reused for every instance.
			if (id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ == IntPtr.Zero)
				id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "sendImageToStream", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;IILjava/io/OutputStream;)V");
			// Both local references exist before the try, so the finally frees them even when the
			// Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p4 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p4);
			try {
				// For the exact type this is an ordinary virtual call. For a managed subclass, a
				// nonvirtual call pinned to ThresholdClass runs the Java body itself, because a
				// virtual call would dispatch back into the managed override and recurse. That
				// method ID is looked up on each such call rather than cached, since
				// ThresholdClass can differ per subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendImageToStream", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;IILjava/io/OutputStream;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		[Register ("writeImageDataToStream", "(Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;Ljava/io/OutputStream;)V", "GetWriteImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_Handler")]
		public virtual void WriteImageDataToStream (global::Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal p0, global::System.IO.Stream p1)
		{
			if (id_writeImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_writeImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "writeImageDataToStream", "(Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;Ljava/io/OutputStream;)V");
			// The .NET stream is adapted into a Java OutputStream local reference. p0 needs no
			// conversion because JValue passes the handle of its existing Java wrapper.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_writeImageDataToStream_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_Ljava_io_OutputStream_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeImageDataToStream", "(Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;Ljava/io/OutputStream;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
