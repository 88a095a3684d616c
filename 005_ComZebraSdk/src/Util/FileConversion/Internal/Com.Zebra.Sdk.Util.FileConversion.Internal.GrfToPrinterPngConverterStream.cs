/*
 * Wraps a Java stream object whose only bound operation here is read(). Read calls the Java method
 * through JNI, and GetReadHandler with n_Read lets Java calls of read() reach a managed override.
 * The class handle and the method ID are found once and kept in static fields shared by all
 * instances.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='GrfToPrinterPngConverterStream']"
	[global::Android.Runtime.Register("com/zebra/sdk/util/fileConversion/internal/GrfToPrinterPngConverterStream", DoNotGenerateAcw = true)]
	public class GrfToPrinterPngConverterStream : global::Java.IO.InputStream
	{
		internal new static IntPtr java_class_handle;

		static IntPtr id_ctor_Ljava_io_InputStream_;
		static IntPtr id_main_arrayLjava_lang_String_;

		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument fills java_class_handle on the first call and
				// returns that cached handle afterwards.
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/GrfToPrinterPngConverterStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GrfToPrinterPngConverterStream); }
		}

		protected GrfToPrinterPngConverterStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the calling JNI frame, which frees it.
			GrfToPrinterPngConverterStream __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.FileConversion.Internal.GrfToPrinterPngConverterStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		static IntPtr id_read;
		/// <summary>
		/// By the java.io.InputStream contract, read() returns the next byte as 0 to 255, or -1 at
		/// the end of the stream.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {

				// A plain wrapper calls read() virtually. For a managed subclass the call is
				// non-virtual, so it reaches the Java code instead of dispatching back into the
				// subclass's own Read override and recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			} finally {
			}
		}

	}
}
