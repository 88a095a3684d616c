/*
 * Exposes a second Java unwrapper stream that derives from ZplUnwrapperStreamBase and binds only
 * the TypeToUnwrap property, which returns a PrinterWrappingType. The getter caches the
 * getTypeToUnwrap method ID and calls Java. The call is virtual when the instance is exactly this
 * type and nonvirtual for a managed subclass. GetGetTypeToUnwrapHandler and n_GetTypeToUnwrap
 * carry Java's calls back into a managed override.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_UnwrapperStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/DZ_UnwrapperStream", DoNotGenerateAcw=true)]
	public class DZ_UnwrapperStream : global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase {

		/// <summary>
		/// Filled by the first class_ref read, then reused.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/DZ_UnwrapperStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DZ_UnwrapperStream); }
		}

		/// <summary>
		/// Wraps an existing Java object; no public constructor is declared.
		/// </summary>
		protected DZ_UnwrapperStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		static Delegate cb_getTypeToUnwrap;
#pragma warning disable 0169
		/// <summary>
		/// Creates the connector delegate once and returns the cached copy on later calls.
		/// </summary>
		static Delegate GetGetTypeToUnwrapHandler ()
		{
			if (cb_getTypeToUnwrap == null)
				cb_getTypeToUnwrap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeToUnwrap);
			return cb_getTypeToUnwrap;
		}

		static IntPtr n_GetTypeToUnwrap (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference stays owned by the Java caller.
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_UnwrapperStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_UnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TypeToUnwrap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getTypeToUnwrap on this class, separate from the one in
		/// DY_UnwrapperStream.
		/// </summary>
		static IntPtr id_getTypeToUnwrap;
		protected override unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType TypeToUnwrap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_UnwrapperStream']/method[@name='getTypeToUnwrap' and count(parameter)=0]"
			[Register ("getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "GetGetTypeToUnwrapHandler")]
			get {
				if (id_getTypeToUnwrap == IntPtr.Zero)
					id_getTypeToUnwrap = JNIEnv.GetMethodID (class_ref, "getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {

					// The nonvirtual branch keeps a managed override from calling itself through
					// Java. It resolves the method ID on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (JNIEnv.CallObjectMethod (Handle, id_getTypeToUnwrap), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
} // Com.Zebra.Sdk.Util.FileConversion.Internal
