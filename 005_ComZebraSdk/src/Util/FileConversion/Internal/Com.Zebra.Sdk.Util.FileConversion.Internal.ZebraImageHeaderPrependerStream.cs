/*
 * Lets managed code read from the Java ZebraImageHeaderPrependerStream, an InputStream, through
 * JNI. Read caches the read() method ID and calls the Java object. A Java read() on an object
 * backed by a managed subclass goes through GetReadHandler and n_Read to the managed override.
 */
using System;
using Android.Runtime;
using Com.Zebra.Sdk.Util.Internal;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZebraImageHeaderPrependerStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/ZebraImageHeaderPrependerStream", DoNotGenerateAcw=true)]
	public partial class ZebraImageHeaderPrependerStream : global::Java.IO.InputStream {

		/// <summary>
		/// Class reference cache specific to this class, filled by the first class_ref access.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/ZebraImageHeaderPrependerStream", ref java_class_handle);
			}	
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraImageHeaderPrependerStream); }
		}

		static IntPtr id_ctor_Ljava_io_InputStream_II;
		static Delegate cb_read;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZebraImageHeaderPrependerStream']"
		protected ZebraImageHeaderPrependerStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The delegate wrapping n_Read is built once and kept in cb_read for later registrations.
		/// </summary>
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference still belongs to the Java caller.
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZebraImageHeaderPrependerStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZebraImageHeaderPrependerStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}

		static IntPtr id_read;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZebraImageHeaderPrependerStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {

				// Example: a managed class that derives from this one and calls base.Read() has a
				// GetType() other than ThresholdType. The call therefore goes non-virtually to
				// this Java class's read() rather than back to the override. An exact instance
				// calls virtually.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			} finally {
			}
		}

	}
}
