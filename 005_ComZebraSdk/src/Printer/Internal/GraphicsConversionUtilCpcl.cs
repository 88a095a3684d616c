/*
 * Managed peer for a Java graphics-conversion class that builds byte arrays from image sizes and
 * image data and sends images to a stream. Calls from .NET go through public virtual methods that
 * cache JNI method IDs and choose virtual or nonvirtual dispatch. Calls from Java into a managed
 * subclass go through the static n_ callbacks, whose delegates the Get...Handler methods build
 * once. Byte arrays are copied both ways, so a caller's array sees changes made on the other side.
 */
using System;
using System.IO;

using Android.Runtime;

using Com.Zebra.Sdk.Graphics.Internal;

namespace Com.Zebra.Sdk.Printer.Internal {
	[Register ("com/zebra/sdk/printer/internal/GraphicsConversionUtilCpcl", DoNotGenerateAcw = true)]
	public partial class GraphicsConversionUtilCpcl : Java.Lang.Object, IGraphicsConvertionUtil
	{
		/// <summary>
		/// Class handle cache, filled by class_ref on its first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up only when an exact
		/// GraphicsConversionUtilCpcl is created.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// One delegate/ID pair per method. The names follow the JNI signatures: II is two ints and
		/// arrayB is a byte array.
		/// </summary>
		static Delegate cb_createPcxHeader_II;
		static IntPtr id_createPcxHeader_II;
		static Delegate cb_createPcxImage_IIarrayB;
		static IntPtr id_createPcxImage_IIarrayB;
		static Delegate cb_createPcxImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_;
		static IntPtr id_createPcxImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_;
		static Delegate cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;
		static IntPtr id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;

		/// <summary>
		/// Used by the runtime to wrap an existing Java object.
		/// </summary>
		protected GraphicsConversionUtilCpcl (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a fresh Java object for this peer unless one is already attached.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public GraphicsConversionUtilCpcl ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when Java is constructing this peer and has already set its handle, so no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass needs an instance of its own generated Java type, found from
				// GetType() and the ()V signature; new JValue[0] supplies no arguments.
				if (GetType () != typeof (GraphicsConversionUtilCpcl)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// For the exact type, the cached constructor ID is reused, and it is looked up on
				// the first construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set before FinishCreateInstance runs the constructor, so Java
				// calls back into virtual methods during construction reach this peer.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/GraphicsConversionUtilCpcl", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (GraphicsConversionUtilCpcl); }
		}

		/// <summary>
		/// Builds the createPcxHeader callback once; the two int slots carry width and height
		/// unchanged.
		/// </summary>
		static Delegate GetCreatePcxHeader_IIHandler ()
		{
			if (cb_createPcxHeader_II == null)
				cb_createPcxHeader_II = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr> (n_CreatePcxHeader_II));
			return cb_createPcxHeader_II;
		}

		/// <summary>
		/// Calls the virtual CreatePcxHeader and returns its bytes to the Java caller as a new Java
		/// byte array reference.
		/// </summary>
		static IntPtr n_CreatePcxHeader_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			GraphicsConversionUtilCpcl __this = Java.Lang.Object.GetObject<GraphicsConversionUtilCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.CreatePcxHeader (p0, p1));
		}

		static Delegate GetCreatePcxImage_IIarrayBHandler ()
		{
			if (cb_createPcxImage_IIarrayB == null)
				cb_createPcxImage_IIarrayB = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr> (n_CreatePcxImage_IIarrayB));
			return cb_createPcxImage_IIarrayB;
		}

		/// <summary>
		/// native_p2 is a Java byte[], and it is copied into a managed array before the call.
		/// </summary>
		static IntPtr n_CreatePcxImage_IIarrayB (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			GraphicsConversionUtilCpcl __this = Java.Lang.Object.GetObject<GraphicsConversionUtilCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] imageBytes = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.CreatePcxImage (p0, p1, imageBytes));
			// After the managed method runs, any changes it made to imageBytes are copied back
			// into the Java array, so the Java caller sees them. For example, if the override sets
			// imageBytes[0] = 0xFF, the caller's array holds 0xFF at index 0 on return. A null
			// handle gives a null array and skips the copy.
			if (imageBytes != null)
				JNIEnv.CopyArray (imageBytes, native_p2);
			return __ret;
		}

		static Delegate GetCreatePcxImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_Handler ()
		{
			if (cb_createPcxImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_ == null)
				cb_createPcxImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr> (n_CreatePcxImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_));
			return cb_createPcxImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_;
		}

		static IntPtr n_CreatePcxImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			GraphicsConversionUtilCpcl __this = Java.Lang.Object.GetObject<GraphicsConversionUtilCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The image handle is turned into its managed peer without taking ownership.
			IZebraImageInternal image = Java.Lang.Object.GetObject<IZebraImageInternal> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.CreatePcxImage (p0, p1, image));
			return __ret;
		}

		static Delegate GetSendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_Handler ()
		{
			if (cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ == null)
				cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr> (n_SendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_));
			return cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;
		}

		/// <summary>
		/// p2 and p3 arrive as plain ints; the string, image and stream handles are wrapped first.
		/// </summary>
		static void n_SendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			GraphicsConversionUtilCpcl __this = Java.Lang.Object.GetObject<GraphicsConversionUtilCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			String printerLanguage = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IZebraImageInternal image = Java.Lang.Object.GetObject<IZebraImageInternal> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java OutputStream becomes a .NET Stream so the managed method can write to it.
			Stream outputStream = OutputStreamInvoker.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendImageToStream (printerLanguage, image, p2, p3, outputStream);
		}

		/// <summary>
		/// Only ints are passed, so there are no argument references to free. The returned Java
		/// byte[] is copied into a managed array, and TransferLocalRef releases its reference.
		/// </summary>
		public virtual byte[] CreatePcxHeader (int imageWidth, int imageHeight)
		{
			if (id_createPcxHeader_II == IntPtr.Zero)
				id_createPcxHeader_II = JNIEnv.GetMethodID (class_ref, "createPcxHeader", "(II)[B");
			// An exact type calls virtually. A managed subclass calls nonvirtually, so a base call
			// from its override reaches the Java implementation.
			if (((object)this).GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_createPcxHeader_II, new JValue (imageWidth), new JValue (imageHeight)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createPcxHeader", "(II)[B"), new JValue (imageWidth), new JValue (imageHeight)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// imageBytes is treated as in-out. It is copied into a new Java array for the call, and
		/// afterwards the Java array's contents are copied back. For a 3-byte input that the Java
		/// method rewrites, all 3 managed bytes are overwritten in place.
		/// </summary>
		public virtual byte[] CreatePcxImage (int imageWidth, int imageHeight, byte[] imageBytes)
		{
			if (id_createPcxImage_IIarrayB == IntPtr.Zero)
				id_createPcxImage_IIarrayB = JNIEnv.GetMethodID (class_ref, "createPcxImage", "(II[B)[B");
			// JNIEnv.NewArray allocates a Java byte[] and copies imageBytes into it.
			IntPtr native_imageBytes = JNIEnv.NewArray (imageBytes);
			byte[] __ret;
			if (((object)this).GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_createPcxImage_IIarrayB, new JValue (imageWidth), new JValue (imageHeight), new JValue (native_imageBytes)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createPcxImage", "(II[B)[B"), new JValue (imageWidth), new JValue (imageHeight), new JValue (native_imageBytes)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (imageBytes != null)
				JNIEnv.CopyArray (native_imageBytes, imageBytes);
			// Deleted only after the copy-back, because CopyArray still reads from it.
			JNIEnv.DeleteLocalRef (native_imageBytes);
			return __ret;
		}

		/// <summary>
		/// Overload that takes the image object instead of raw bytes; only the image reference
		/// needs freeing.
		/// </summary>
		public virtual byte[] CreatePcxImage (int imageWidth, int imageHeight, IZebraImageInternal image)
		{
			if (id_createPcxImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_ == IntPtr.Zero)
				id_createPcxImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_ = JNIEnv.GetMethodID (class_ref, "createPcxImage", "(IILcom/zebra/sdk/graphics/internal/ZebraImageInternal;)[B");
			IntPtr native_image = JNIEnv.ToLocalJniHandle (image);
			byte[] __ret;
			if (((object)this).GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_createPcxImage_IILcom_zebra_sdk_graphics_internal_ZebraImageInternal_, new JValue (imageWidth), new JValue (imageHeight), new JValue (native_image)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createPcxImage", "(IILcom/zebra/sdk/graphics/internal/ZebraImageInternal;)[B"), new JValue (imageWidth), new JValue (imageHeight), new JValue (native_image)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_image);
			return __ret;
		}
	}
}
