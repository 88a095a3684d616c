/*
 * Binds a Java InputStream subclass and overrides only the single-byte Read, so managed callers
 * reach the Java implementation of read.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {
	[Register ("com/zebra/sdk/printer/internal/PrinterConnectionInputStreamBase", DoNotGenerateAcw=true)]
	public partial class PrinterConnectionInputStreamBase : global::Java.IO.InputStream {
		/// <summary>
		/// The new modifier hides InputStream's static class handle, so this type caches its own
		/// Java class instead of java/io/InputStream.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/PrinterConnectionInputStreamBase", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PrinterConnectionInputStreamBase); }
		}

		protected PrinterConnectionInputStreamBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_read;
		[Register ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			// An instance whose type is exactly this class uses the cached ID, while subclasses
			// call this class's Java read non-virtually. Java's InputStream contract has read
			// return a byte value 0–255 or -1 at end of stream, and the int is passed through
			// unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_read);
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
		}
	}
}
