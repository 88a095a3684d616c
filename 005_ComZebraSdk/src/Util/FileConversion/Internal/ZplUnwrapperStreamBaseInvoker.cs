/*
 * Wraps a Java object as a ZplUnwrapperStreamBase so the protected TypeToUnwrap property can be
 * answered by calling the Java getTypeToUnwrap method through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZplUnwrapperStreamBase']"
	[global::Android.Runtime.Register("com/zebra/sdk/util/fileConversion/internal/ZplUnwrapperStreamBase", DoNotGenerateAcw=true)]
	internal class ZplUnwrapperStreamBaseInvoker : global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase {

		/// <summary>
		/// Adopts an existing Java handle; transfer tells the base whether to take over or leave
		/// the passed reference.
		/// </summary>
		public ZplUnwrapperStreamBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports this invoker type so the runtime treats the wrapper as exactly this class when
		/// it dispatches calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ZplUnwrapperStreamBaseInvoker); }
		}

		/// <summary>
		/// Cached JNI method ID: zero until the first read of TypeToUnwrap, then reused on every
		/// later read.
		/// </summary>
		static IntPtr id_getTypeToUnwrap;
		protected override unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType TypeToUnwrap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZplUnwrapperStreamBase']/method[@name='getTypeToUnwrap' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "GetGetTypeToUnwrapHandler")]
			get {
				if (id_getTypeToUnwrap == IntPtr.Zero)
					id_getTypeToUnwrap = JNIEnv.GetMethodID (class_ref, "getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {
					// The returned local reference goes to GetObject with TransferLocalRef, so the
					// managed wrapper takes ownership of that reference.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (JNIEnv.CallObjectMethod  (Handle, id_getTypeToUnwrap), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
