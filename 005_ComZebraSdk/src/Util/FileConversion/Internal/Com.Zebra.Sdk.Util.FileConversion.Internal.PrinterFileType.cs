/*
 * Mirrors a Java enum into managed code: each static property reads one enum constant from its
 * Java static field, and Values returns all constants as a managed array. Field and method IDs are
 * looked up on first use and cached in static fields next to each property. All of them are
 * resolved against the class handle that class_ref caches. Wrappers are attached to existing Java
 * references through the internal constructor.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']"
	[global::Android.Runtime.Register("com/zebra/sdk/util/fileConversion/internal/PrinterFileType", DoNotGenerateAcw = true)]
	public sealed class PrinterFileType : global::Java.Lang.Enum
	{
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// The enum class handle is found once and reused by every field and method lookup
				// below.
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/PrinterFileType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterFileType); }
		}

		static IntPtr id_getUnwrappedType_Ljava_lang_String_;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		/// <summary>
		/// Wraps an existing Java constant reference; being internal, it is not a public way to
		/// make new constants.
		/// </summary>
		internal PrinterFileType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr BMP_jfieldId;

		[Register ("BMP")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Bmp {
			get {
				// The ID is found once, but the field value itself is read from Java on every
				// access rather than cached.
				if (BMP_jfieldId == IntPtr.Zero)
					BMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BMP", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
				// GetStaticObjectField returns a local reference to the Java constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BMP_jfieldId);
				// TransferLocalRef lets the returned wrapper own and release that local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FIRMWARE_jfieldId;

		[Register ("FIRMWARE")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Firmware {
			get {
				// FIRMWARE follows the same pattern: the first access fills FIRMWARE_jfieldId, and
				// later accesses reuse it.
				if (FIRMWARE_jfieldId == IntPtr.Zero)
					FIRMWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRMWARE", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIRMWARE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FONT_jfieldId;

		[Register ("FONT")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Font {
			get {
				// The signature string must name this enum type; a mismatch makes the lookup fail
				// instead of returning the FONT field.
				if (FONT_jfieldId == IntPtr.Zero)
					FONT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NRD_jfieldId;

		[Register ("NRD")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Nrd {
			get {
				// As with the other constants, a zero ID means NRD has not been looked up yet.
				if (NRD_jfieldId == IntPtr.Zero)
					NRD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NRD", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NRD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PAC_jfieldId;

		[Register ("PAC")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Pac {
			get {
				if (PAC_jfieldId == IntPtr.Zero)
					PAC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAC", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
				// After the first lookup, each read of Pac makes one JNI field read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PCX_jfieldId;

		[Register ("PCX")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Pcx {
			get {
				if (PCX_jfieldId == IntPtr.Zero)
					PCX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PCX", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
				// The returned local reference is handed to the wrapper, so repeated reads of Pcx
				// do not pile up local references.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PCX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PRINTER_GRF_jfieldId;

		[Register ("PRINTER_GRF")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType PrinterGrf {
			get {
				// The Java field name PRINTER_GRF differs from the managed property name
				// PrinterGrf; the Register attribute above links the two.
				if (PRINTER_GRF_jfieldId == IntPtr.Zero)
					PRINTER_GRF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_GRF", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_GRF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PRINTER_PNG_jfieldId;

		[Register ("PRINTER_PNG")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType PrinterPng {
			get {
				// Same lookup as PrinterGrf, against the PRINTER_PNG field.
				if (PRINTER_PNG_jfieldId == IntPtr.Zero)
					PRINTER_PNG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_PNG", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_PNG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNSUPPORTED_jfieldId;

		[Register ("UNSUPPORTED")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Unsupported {
			get {
				// UNSUPPORTED is an ordinary constant here, fetched like the rest; nothing in this
				// wrapper treats it specially.
				if (UNSUPPORTED_jfieldId == IntPtr.Zero)
					UNSUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNSUPPORTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ZPL_jfieldId;

		[Register ("ZPL")]
		public static global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType Zpl {
			get {
				if (ZPL_jfieldId == IntPtr.Zero)
					ZPL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZPL", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
				// ZPL is read the same way, with its field ID cached in ZPL_jfieldId.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZPL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterFileType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType[] Values ()
		{
			// values takes no parameters and returns an array of this enum, as the signature
			// string states; the method ID is cached after the first call.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
			try {
				// The Java values() method returns a new array in declaration order on each call.
				// GetArray copies it into a managed PrinterFileType array and, with
				// TransferLocalRef, frees the Java array reference. Changing the returned managed
				// array does not affect later calls.
				return (global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType));
			} finally {
			}
		}

	}
}
