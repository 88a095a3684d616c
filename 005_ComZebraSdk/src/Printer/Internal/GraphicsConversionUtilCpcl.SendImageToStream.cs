/*
 * Forwards SendImageToStream to the Java sendImageToStream method. The two ints are passed
 * directly, and the image and the .NET Stream are wrapped as Java references.
 */
using System;
using System.IO;

using Android.Runtime;

using Com.Zebra.Sdk.Graphics.Internal;

namespace Com.Zebra.Sdk.Printer.Internal {
	partial class GraphicsConversionUtilCpcl {

		/// <summary>
		/// threshold and startOfPrintField go into JValue as plain ints. Unlike the other three
		/// arguments, they need no local reference or cleanup.
		/// </summary>
		public virtual void SendImageToStream (String printerLanguage, IZebraImageInternal image, int threshold, int startOfPrintField, Stream outputStream)
		{
			if (id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ == IntPtr.Zero)
				id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "sendImageToStream", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;IILjava/io/OutputStream;)V");
			IntPtr native_printerLanguage = JNIEnv.NewString (printerLanguage);
			// ToLocalJniHandle yields a local reference to the Java object behind the
			// IZebraImageInternal peer.
			IntPtr native_image = JNIEnv.ToLocalJniHandle (image);
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			// An exact GraphicsConversionUtilCpcl gets a virtual call. A managed subclass gets a
			// nonvirtual one, so its override is not re-entered.
			if (((object)this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_, new JValue (native_printerLanguage), new JValue (native_image), new JValue (threshold), new JValue (startOfPrintField), new JValue (native_outputStream));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendImageToStream", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;IILjava/io/OutputStream;)V"), new JValue (native_printerLanguage), new JValue (native_image), new JValue (threshold), new JValue (startOfPrintField), new JValue (native_outputStream));
			JNIEnv.DeleteLocalRef (native_printerLanguage);
			JNIEnv.DeleteLocalRef (native_image);
			JNIEnv.DeleteLocalRef (native_outputStream);
		}
	}
}
