/*
 * Declares the managed form of a Java interface with a single sendImageToStream method, plus an
 * invoker that calls it on any Java object implementing it. The invoker checks the handle's type
 * when constructed, keeps a global reference to the object's runtime class for method lookup, and
 * releases it in Dispose. A .NET Stream goes to Java through OutputStreamAdapter and comes back
 * through OutputStreamInvoker, so callers on both sides can work with their own stream types.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/interface[@name='GraphicsConvertionUtil']"
	[Register ("com/zebra/sdk/printer/internal/GraphicsConvertionUtil", DoNotGenerateAcw=true)]
	public partial interface IGraphicsConvertionUtil : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/interface[@name='GraphicsConvertionUtil']/method[@name='sendImageToStream' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.graphics.internal.ZebraImageInternal'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.io.OutputStream']]"
		[Register ("sendImageToStream", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;IILjava/io/OutputStream;)V", "GetSendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_Handler:Com.Zebra.Sdk.Printer.Internal.IGraphicsConvertionUtilInvoker, zebrardslibrary")]
		void SendImageToStream (string p0, Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal p1, int p2, int p3, global::System.IO.Stream p4);

	}

	/// <summary>
	/// Wraps a Java object known only through this interface, so interface calls on it reach Java
	/// through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/GraphicsConvertionUtil", DoNotGenerateAcw=true)]
	internal class IGraphicsConvertionUtilInvoker : Java.Lang.Object, IGraphicsConvertionUtil {
		/// <summary>
		/// Java class of the interface, resolved once when the type is initialised and used by
		/// Validate for the instance check.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/internal/GraphicsConvertionUtil");

		/// <summary>
		/// Global reference to the wrapped object's runtime class. This instance owns it until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor accepts the handle, so an object of the wrong
		/// type fails before any wrapper is bound to it.
		/// </summary>
		public IGraphicsConvertionUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		    // GetObjectClass returns a local reference. Promoting it to a global one lets it
		    // outlive the current JNI frame, and the local copy is then dropped.
		    var c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (c);
		    JNIEnv.DeleteLocalRef (c);
		}
		
		/// <summary>
		/// Converts a raw JNI handle to IGraphicsConvertionUtil through Java.Lang.Object.GetObject,
		/// applying the given ownership rule.
		/// </summary>
		public static IGraphicsConvertionUtil GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGraphicsConvertionUtil> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming both the object's actual Java class and the
			// interface when the object does not implement it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.internal.GraphicsConvertionUtil"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete makes a repeated Dispose skip the delete rather
			// than free the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGraphicsConvertionUtilInvoker); }
		}

		/// <summary>
		/// Kept per instance, like class_ref, because it is looked up on the class of the
		/// particular wrapped object.
		/// </summary>
		IntPtr id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/interface[@name='GraphicsConvertionUtil']/method[@name='sendImageToStream' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.graphics.internal.ZebraImageInternal'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.io.OutputStream']]"
		[Register ("sendImageToStream", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;IILjava/io/OutputStream;)V", "GetSendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_Handler:Com.Zebra.Sdk.Printer.Internal.IGraphicsConvertionUtilInvoker, zebrardslibrary")]
		public unsafe void SendImageToStream (string p0, Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal p1, int p2, int p3, global::System.IO.Stream p4)
		{
			if (id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ == IntPtr.Zero)
				id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "sendImageToStream", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;IILjava/io/OutputStream;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Wraps the managed stream as a Java OutputStream local reference so the Java method
			// can write into it. It is deleted after the call, together with the string reference.
			IntPtr native_p4 = OutputStreamAdapter.ToLocalJniHandle (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			// Only a virtual call is made, so the method is resolved on the object's runtime
			// class.
			JNIEnv.CallVoidMethod  (Handle, id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		static Delegate cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetSendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_Handler ()
		{
			if (cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ == null)
				cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_);
			return cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;
		}

		/// <summary>
		/// Callback for when Java calls sendImageToStream on a managed implementation. The Java
		/// OutputStream is wrapped as a .NET Stream so the managed method can write to it, and all
		/// handles are borrowed.
		/// </summary>
		static void n_SendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			IGraphicsConvertionUtil __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.IGraphicsConvertionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal p1 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Graphics.Internal.IZebraImageInternal> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p4 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendImageToStream (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
	}

}
