/*
 * Binds another Java decorator stream, derived from StreamDecoratorBase, whose bound calls are
 * getPrinterFileMetadata() and read(). Managed callers go through the PrinterFileMetadata property
 * and Read, which look up their JNI method IDs on first use and keep them in static fields. Java
 * callers of an overridden method enter through GetGetPrinterFileMetadataHandler or
 * GetReadHandler. Their delegates call n_GetPrinterFileMetadata or n_Read, which find the managed
 * object and call the same members. Which Java method runs depends on whether the managed object
 * is exactly this type or a subclass.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='MetadataExtractorPassthruStream']"
	[global::Android.Runtime.Register("com/zebra/sdk/util/fileConversion/internal/MetadataExtractorPassthruStream", DoNotGenerateAcw = true)]
	public class MetadataExtractorPassthruStream : global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase
	{
		internal new static IntPtr java_class_handle;

		static IntPtr id_ctor_Ljava_io_InputStream_;

		internal static IntPtr class_ref {
			get {
				// FindClass caches the handle in java_class_handle, so repeated property reads do
				// no class lookup.
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/MetadataExtractorPassthruStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Compared with GetType() in the members below to detect a managed subclass.
			get { return typeof (MetadataExtractorPassthruStream); }
		}

		protected MetadataExtractorPassthruStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getPrinterFileMetadata;
#pragma warning disable 0169
		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			// The Func signature mirrors the JNI callback: environment pointer, object reference,
			// and a returned object reference.
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterFileMetadata);
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			MetadataExtractorPassthruStream __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.FileConversion.Internal.MetadataExtractorPassthruStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed metadata goes back to Java as a freshly made local reference that the
			// Java side receives as its return value.
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning restore 0169

		static IntPtr id_getPrinterFileMetadata;
		public override unsafe global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");
				try {

					// For an exact instance the virtual call suffices. A subclass needs the
					// non-virtual call so Java's implementation runs instead of the managed
					// override that called it.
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
			MetadataExtractorPassthruStream __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.FileConversion.Internal.MetadataExtractorPassthruStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		static IntPtr id_read;
		[global::Android.Runtime.RegisterAttribute ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			// One lookup fills id_read; a zero value marks it as not yet found.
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
