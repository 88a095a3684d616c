using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/interface[@name='MetadataProvider']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/MetadataProvider", "", "Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProviderInvoker")]
	public interface IMetadataProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Read by .NET code; a Java caller reaches it through the handler named in the attribute,
		/// so that name and the JNI signature must match the Java method exactly.
		/// </summary>
		global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/interface[@name='MetadataProvider']/method[@name='getPrinterFileMetadata' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler:Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProviderInvoker, ZebraPrinterDriver")]
			get;
		}

	}

	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/MetadataProvider", DoNotGenerateAcw=true)]
	internal class IMetadataProviderInvoker : global::Java.Lang.Object, IMetadataProvider {

		/// <summary>
		/// Looked up once per process when the type initializes; every instance shares this class
		/// reference.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/MetadataProvider");

		IntPtr class_ref {
			get { return java_class_ref; }
		}

		[Register (".ctor", "(Landroid/runtime/JniHandleOwnership;)V", "")]
		public IMetadataProviderInvoker (global::Android.Runtime.JniHandleOwnership transfer) : base (transfer)
		{}

		static Delegate cb_getPrinterFileMetadata;
#pragma warning disable 0169
		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			// The delegate is created on first request and cached so the same instance stays alive
			// while Java holds the native registration.
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterFileMetadata);
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns the reference to its own object.
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference, which becomes the Java caller's to manage.
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning restore 0169

		IntPtr id_getPrinterFileMetadata;
		public global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			get {
				// The method ID is resolved on first access and reused afterwards.
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallObjectMethod (Handle, id_getPrinterFileMetadata), JniHandleOwnership.TransferLocalRef);
			}
			
		}

	}

}
