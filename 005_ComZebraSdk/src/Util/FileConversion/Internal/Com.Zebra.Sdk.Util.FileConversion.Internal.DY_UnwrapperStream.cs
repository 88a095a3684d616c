/*
 * Exposes a Java unwrapper stream, a subclass of ZplUnwrapperStreamBase, to managed code over JNI,
 * together with the Binary, Png and Uncompressed constants of its nested DY_SourceDataType enum.
 * Each member first resolves a JNI class, method or field ID and caches it in a static field. It
 * then calls into Java and wraps the returned reference in a managed object. When Java calls
 * getTypeToUnwrap on an object whose managed type overrides TypeToUnwrap,
 * GetGetTypeToUnwrapHandler supplies a delegate that routes the call through n_GetTypeToUnwrap
 * into that override.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DY_UnwrapperStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/DY_UnwrapperStream", DoNotGenerateAcw=true)]
	public class DY_UnwrapperStream : global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase {

		/// <summary>
		/// Starts at zero. The first class_ref read fills it, and every later read reuses the
		/// stored handle.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Declared new because the base class has its own class_ref. Method lookups and
		/// ThresholdClass here need this class's handle, not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/DY_UnwrapperStream", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let the TypeToUnwrap getter tell an instance
		/// of exactly this type from an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DY_UnwrapperStream); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer says whether this wrapper takes
		/// ownership of it. No public constructor is declared, so managed code cannot create a new
		/// Java instance through this class.
		/// </summary>
		protected DY_UnwrapperStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		/// <summary>
		/// Cached connector delegate. It is built on the first GetGetTypeToUnwrapHandler call and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getTypeToUnwrap;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on TypeToUnwrap. The runtime asks it for the native
		/// callback when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetTypeToUnwrapHandler ()
		{
			if (cb_getTypeToUnwrap == null)
				cb_getTypeToUnwrap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeToUnwrap);
			return cb_getTypeToUnwrap;
		}

		/// <summary>
		/// Java lands here when it calls getTypeToUnwrap on an object backed by a managed override.
		/// </summary>
		static IntPtr n_GetTypeToUnwrap (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming this reference belongs to the Java caller, so the
			// wrapper must not release it.
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed result back to Java as a local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.TypeToUnwrap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTypeToUnwrap. It is resolved against class_ref on first use and cached.
		/// </summary>
		static IntPtr id_getTypeToUnwrap;
		protected override unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType TypeToUnwrap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DY_UnwrapperStream']/method[@name='getTypeToUnwrap' and count(parameter)=0]"
			[Register ("getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "GetGetTypeToUnwrapHandler")]
			get {
				if (id_getTypeToUnwrap == IntPtr.Zero)
					id_getTypeToUnwrap = JNIEnv.GetMethodID (class_ref, "getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {

					// For the exact type, a normal virtual call. For a managed subclass, a
					// nonvirtual call on this class's method, so the Java body runs instead of
					// dispatching back into the managed override and recursing. That path looks
					// its method ID up again on each call. In both paths, TransferLocalRef lets
					// the wrapper own and release the returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (JNIEnv.CallObjectMethod (Handle, id_getTypeToUnwrap), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DY_UnwrapperStream.DY_SourceDataType']"
		[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/DY_UnwrapperStream$DY_SourceDataType", DoNotGenerateAcw=true)]
		public sealed class DY_SourceDataType : global::Java.Lang.Enum {

			/// <summary>
			/// The nested enum needs its own cached class handle, because its JNI name carries the
			/// $DY_SourceDataType suffix.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/DY_UnwrapperStream$DY_SourceDataType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets the base Java.Lang.Enum machinery resolve calls against the nested enum's own
			/// Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DY_SourceDataType); }
			}

			internal DY_SourceDataType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DY_UnwrapperStream.DY_SourceDataType']/field[@name='BINARY']"
			[Register ("BINARY")]
			public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream.DY_SourceDataType Binary {
				// Resolves the static field ID once, then reads the field again on every get
				// rather than caching the constant.
				get {
					if (BINARY_jfieldId == IntPtr.Zero)
						BINARY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BINARY", "Lcom/zebra/sdk/util/fileConversion/internal/DY_UnwrapperStream$DY_SourceDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BINARY_jfieldId);
					// TransferLocalRef lets the wrapper own the local reference returned by
					// GetStaticObjectField, and release it.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream.DY_SourceDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr BINARY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DY_UnwrapperStream.DY_SourceDataType']/field[@name='PNG']"
			[Register ("PNG")]
			public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream.DY_SourceDataType Png {
				// Same pattern as Binary, with its own cached field ID in PNG_jfieldId.
				get {
					if (PNG_jfieldId == IntPtr.Zero)
						PNG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PNG", "Lcom/zebra/sdk/util/fileConversion/internal/DY_UnwrapperStream$DY_SourceDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PNG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream.DY_SourceDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr PNG_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DY_UnwrapperStream.DY_SourceDataType']/field[@name='UNCOMPRESSED']"
			[Register ("UNCOMPRESSED")]
			public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream.DY_SourceDataType Uncompressed {
				// Same pattern as Binary, with its own cached field ID in UNCOMPRESSED_jfieldId.
				get {
					if (UNCOMPRESSED_jfieldId == IntPtr.Zero)
						UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNCOMPRESSED", "Lcom/zebra/sdk/util/fileConversion/internal/DY_UnwrapperStream$DY_SourceDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNCOMPRESSED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream.DY_SourceDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr UNCOMPRESSED_jfieldId;
		}
	}
} // Com.Zebra.Sdk.Util.FileConversion.Internal
