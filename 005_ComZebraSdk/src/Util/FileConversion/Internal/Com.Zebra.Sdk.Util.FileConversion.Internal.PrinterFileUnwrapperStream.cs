/*
 * Lets managed code read from the Java PrinterFileUnwrapperStream, a StreamDecoratorBase subclass,
 * and fetch its printer file metadata through JNI. Read and PrinterFileMetadata cache a Java
 * method ID on first use and then call the Java object. Java calls to read() or
 * getPrinterFileMetadata() on an object backed by a managed subclass come back through the handler
 * methods to n_Read and n_GetPrinterFileMetadata. Those callbacks find the managed peer and call
 * its override.
 */
using System;
using Android.Runtime;
using Com.Zebra.Sdk.Util.Internal;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileUnwrapperStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/PrinterFileUnwrapperStream", DoNotGenerateAcw=true)]
	public partial class PrinterFileUnwrapperStream : global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase {

		/// <summary>
		/// Holds the JNI class reference once class_ref has resolved it. FindClass fills it through
		/// the ref argument on first use and returns the cached value afterwards. The new modifier
		/// gives this class its own cache instead of sharing the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/PrinterFileUnwrapperStream", ref java_class_handle);
			}	
		}

		/// <summary>
		/// Java class whose own implementation is called non-virtually when a managed subclass
		/// reaches the base members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterFileUnwrapperStream); }
		}

		static IntPtr id_ctor_Ljava_io_InputStream_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_;
		/// <summary>
		/// Callback delegates are built on first request by the handler methods named in the
		/// Register attributes, then reused for every later registration.
		/// </summary>
		static Delegate cb_getPrinterFileMetadata;
		static Delegate cb_read;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileUnwrapperStream']"
		protected PrinterFileUnwrapperStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterFileMetadata);
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller, so resolving
			// the peer does not release it.
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileUnwrapperStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileUnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The metadata object goes back to Java as a new local reference created by
			// ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileUnwrapperStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileUnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		static IntPtr id_getPrinterFileMetadata;
		public override unsafe global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileUnwrapperStream']/method[@name='getPrinterFileMetadata' and count(parameter)=0]"
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				// A zero ID means the method has not been looked up yet; after the first lookup
				// the cached ID is reused.
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");
				try {

					// Example: for an instance created directly as PrinterFileUnwrapperStream,
					// GetType() equals ThresholdType and a plain virtual call runs. For a managed
					// class derived from it that calls base.PrinterFileMetadata, the types differ,
					// so CallNonvirtualObjectMethod runs this Java class's getPrinterFileMetadata.
					// A virtual call there would dispatch back to the managed override and
					// recurse.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallObjectMethod (Handle, id_getPrinterFileMetadata), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_read;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileUnwrapperStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {

				// The result follows Java InputStream.read: one byte as 0 to 255, or -1 at end of
				// stream. The virtual or non-virtual choice is the same as in PrinterFileMetadata.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			} finally {
			}
		}

	}
}
