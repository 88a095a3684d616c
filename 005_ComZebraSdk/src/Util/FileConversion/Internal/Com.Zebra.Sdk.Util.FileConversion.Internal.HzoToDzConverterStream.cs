/*
 * Presents a Java input stream to managed code with read() as its single bound method. Read calls
 * the Java method, and n_Read routes Java calls back to a managed override, using the same JNI
 * forwarding as the other stream wrappers here.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='HzoToDzConverterStream']"
	[global::Android.Runtime.Register("com/zebra/sdk/util/fileConversion/internal/HzoToDzConverterStream", DoNotGenerateAcw = true)]
	public class HzoToDzConverterStream : global::Java.IO.InputStream
	{
		internal new static IntPtr java_class_handle;

		static IntPtr id_ctor_Ljava_io_InputStream_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/HzoToDzConverterStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HzoToDzConverterStream); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether the wrapper owns that reference
		/// and must release it.
		/// </summary>
		protected HzoToDzConverterStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			// The delegate is built once on first request and stored in a static field, so it
			// stays reachable while Java can call it.
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			HzoToDzConverterStream __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.FileConversion.Internal.HzoToDzConverterStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		static IntPtr id_read;
		[global::Android.Runtime.RegisterAttribute ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			// A method ID stays valid while its class is loaded, so one lookup serves every later
			// call.
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			} finally {
			}
		}
	}
}
