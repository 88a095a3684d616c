/*
 * Binds a Java enum that implements Serializable and has five bound constants: AsciiHex,
 * MimeCompressed, MimeUncompressed, Other and RawBinary. Values calls the enum's static values()
 * and converts the Java array it returns into a managed array. Each constant getter resolves its
 * static field ID once and then reads the field on every access. All these members are static and
 * share class_ref, so none needs an instance. The internal constructor only wraps references that
 * come back from JNI.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DataFormatSpecifier']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier", DoNotGenerateAcw=true)]
	public sealed class DataFormatSpecifier : global::Java.Lang.Enum, global::Java.IO.ISerializable {

		/// <summary>
		/// Cached global handle for the enum class, filled on the first class_ref read.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Hides the Java.Lang.Enum class_ref, so the static method and field lookups target this
		/// enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataFormatSpecifier); }
		}

		/// <summary>
		/// Internal, so only this assembly wraps existing Java enum references; managed code cannot
		/// create new constants.
		/// </summary>
		internal DataFormatSpecifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DataFormatSpecifier']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;", "")]
		public static unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier[] Values ()
		{
			// id_values is declared at the end of the class. It is resolved here on the first call
			// and reused afterwards.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;");
			try {
				// CallStaticObjectMethod returns a local reference to a Java array. GetArray
				// builds a managed DataFormatSpecifier[] of the same length, wrapping each
				// element, and TransferLocalRef lets it release the array reference. In Java,
				// values() returns a new array on each call, so changing the result does not alter
				// the enum.
				return (global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DataFormatSpecifier']/field[@name='ASCII_HEX']"
		[Register ("ASCII_HEX")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier AsciiHex {
			get {
				// Field ID is cached after the first lookup. The field value itself is read fresh
				// on every get.
				if (ASCII_HEX_jfieldId == IntPtr.Zero)
					ASCII_HEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASCII_HEX", "Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASCII_HEX_jfieldId);
				// TransferLocalRef hands ownership of the fetched local reference to the returned
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr ASCII_HEX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DataFormatSpecifier']/field[@name='MIME_COMPRESSED']"
		[Register ("MIME_COMPRESSED")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier MimeCompressed {
			get {
				// Same lazy field ID caching as AsciiHex, keyed by MIME_COMPRESSED_jfieldId.
				if (MIME_COMPRESSED_jfieldId == IntPtr.Zero)
					MIME_COMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIME_COMPRESSED", "Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MIME_COMPRESSED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr MIME_COMPRESSED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DataFormatSpecifier']/field[@name='MIME_UNCOMPRESSED']"
		[Register ("MIME_UNCOMPRESSED")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier MimeUncompressed {
			get {
				// Same lazy field ID caching as AsciiHex, keyed by MIME_UNCOMPRESSED_jfieldId.
				if (MIME_UNCOMPRESSED_jfieldId == IntPtr.Zero)
					MIME_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIME_UNCOMPRESSED", "Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MIME_UNCOMPRESSED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr MIME_UNCOMPRESSED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DataFormatSpecifier']/field[@name='OTHER']"
		[Register ("OTHER")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier Other {
			get {
				// Same lazy field ID caching as AsciiHex, keyed by OTHER_jfieldId.
				if (OTHER_jfieldId == IntPtr.Zero)
					OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER", "Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr OTHER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DataFormatSpecifier']/field[@name='RAW_BINARY']"
		[Register ("RAW_BINARY")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier RawBinary {
			get {
				// Same lazy field ID caching as AsciiHex, keyed by RAW_BINARY_jfieldId.
				if (RAW_BINARY_jfieldId == IntPtr.Zero)
					RAW_BINARY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RAW_BINARY", "Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RAW_BINARY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr RAW_BINARY_jfieldId;

		/// <summary>
		/// Static method ID used only by Values. It stays zero until Values first runs.
		/// </summary>
		static IntPtr id_values;
	}
} // Com.Zebra.Sdk.Util.FileConversion.Internal
