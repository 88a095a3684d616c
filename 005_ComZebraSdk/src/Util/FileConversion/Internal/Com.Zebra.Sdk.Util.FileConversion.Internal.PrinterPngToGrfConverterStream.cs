/*
 * Lets managed code read from the Java PrinterPngToGrfConverterStream, an InputStream, through
 * JNI. Read caches the read() method ID and calls the Java object. A Java read() on an object
 * backed by a managed subclass is routed by GetReadHandler to n_Read and from there to the managed
 * override.
 */
using System;
using Android.Runtime;
using Com.Zebra.Sdk.Util.Internal;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterPngToGrfConverterStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/PrinterPngToGrfConverterStream", DoNotGenerateAcw=true)]
	public partial class PrinterPngToGrfConverterStream : global::Java.IO.InputStream {

		/// <summary>
		/// Per-class cache for the class reference resolved by class_ref; new keeps it apart from
		/// the one declared in the InputStream hierarchy.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/PrinterPngToGrfConverterStream", ref java_class_handle);
			}	
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterPngToGrfConverterStream); }
		}

		static IntPtr id_ctor_Ljava_io_InputStream_;
		static Delegate cb_read;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterPngToGrfConverterStream']"
		protected PrinterPngToGrfConverterStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking ownership of the Java caller's reference.
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterPngToGrfConverterStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterPngToGrfConverterStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}

		static IntPtr id_read;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterPngToGrfConverterStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {

				// A managed subclass calling base.Read gets a non-virtual call to this Java
				// class's read, because a virtual call would come back into its own override. An
				// exact instance uses a plain virtual call.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			} finally {
			}
		}

	}
}
