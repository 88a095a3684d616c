/*
 * Lets managed code use any Java object that implements the MetadataProvider interface through
 * IMetadataProvider. The constructor checks the object against the interface, then keeps a global
 * reference to its actual class. That class serves both as ThresholdClass and as the source of the
 * method ID, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/interface[@name='MetadataProvider']"
	[Register ("com/zebra/sdk/util/fileConversion/internal/MetadataProvider", DoNotGenerateAcw=true)]
	internal class IMetadataProviderInvoker : global::Java.Lang.Object, global::Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider {

		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate for the instanceof
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/MetadataProvider");

		IntPtr class_ref;

		/// <summary>
		/// Validate runs as an argument to the base constructor, so a handle of the wrong type
		/// throws InvalidCastException before the wrapper takes it over.
		/// </summary>
		public IMetadataProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var cls = JNIEnv.GetObjectClass (Handle);
			// A global reference keeps the class valid after the current JNI frame ends; the local
			// one is freed at once.
			class_ref = JNIEnv.NewGlobalRef (cls);
			JNIEnv.DeleteLocalRef (cls);
		}

		public static new Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.util.fileConversion.internal.MetadataProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose skips the delete instead of freeing
			// the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMetadataProviderInvoker); }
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
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance, not static, because each instance may wrap a different implementing
		/// class and the ID is taken from that class.
		/// </summary>
		IntPtr id_getPrinterFileMetadata;
		public global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			get {
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");
				// Always dispatched virtually, so the Java object's own implementation runs.
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallObjectMethod (Handle, id_getPrinterFileMetadata), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
