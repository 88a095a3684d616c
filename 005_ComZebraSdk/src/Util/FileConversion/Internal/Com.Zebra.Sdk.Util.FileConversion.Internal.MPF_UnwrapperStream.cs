/*
 * Binds a Java stream decorator that exposes two calls, read() and getPrinterFileMetadata(), each
 * forwarded through JNI with a cached method ID. Both follow one pattern: the public member calls
 * Java virtually for a plain wrapper and non-virtually for a managed subclass. A lazily built
 * delegate plus a static n_ callback let Java reach a managed override. The metadata getter
 * overrides a member of StreamDecoratorBase, so callers holding the base type get this class's
 * Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='MPF_UnwrapperStream']"
	[global::Android.Runtime.Register("com/zebra/sdk/util/fileConversion/internal/MPF_UnwrapperStream", DoNotGenerateAcw = true)]
	public class MPF_UnwrapperStream : global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase
	{
		internal new static IntPtr java_class_handle;

		static IntPtr id_ctor_Ljava_io_InputStream_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/MPF_UnwrapperStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MPF_UnwrapperStream); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer sets who frees it.
		/// </summary>
		protected MPF_UnwrapperStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getPrinterFileMetadata;
#pragma warning disable 0169
		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterFileMetadata);
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			MPF_UnwrapperStream __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.FileConversion.Internal.MPF_UnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference for the managed result, which Java
			// receives as the return value of getPrinterFileMetadata().
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning restore 0169

		static IntPtr id_getPrinterFileMetadata;
		public override unsafe global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				// The ID is looked up against class_ref, this class, not against the runtime class
				// of the object.
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");
				try {

					// TransferLocalRef hands the local reference returned by the call to the new
					// wrapper, so it is released there rather than left in the current JNI frame.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallObjectMethod (Handle, id_getPrinterFileMetadata), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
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
			// The Java peer is looked up without taking ownership; the reference stays with the
			// JNI caller.
			MPF_UnwrapperStream __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.FileConversion.Internal.MPF_UnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		static IntPtr id_read;
		[global::Android.Runtime.RegisterAttribute ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {

				// Same dispatch rule as the metadata getter: the non-virtual call for subclasses
				// avoids a call that loops back into the managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			} finally {
			}
		}

	}
}
