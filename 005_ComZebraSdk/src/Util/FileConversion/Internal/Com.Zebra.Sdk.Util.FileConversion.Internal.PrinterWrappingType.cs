/*
 * Exposes the constants of the Java enum PrinterWrappingType to managed code as static properties,
 * one per Java field. Each property looks up its static field ID once. On every access it then
 * reads the field through JNI and wraps the returned reference as a PrinterWrappingType. Values
 * asks Java for its values() array and converts it into a managed array. The constructor is
 * internal, so code outside this assembly cannot create constants of its own.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/PrinterWrappingType", DoNotGenerateAcw=true)]
	public sealed partial class PrinterWrappingType : global::Java.Lang.Enum {
		/// <summary>
		/// Static field IDs, one per constant, left zero until the matching property is first read.
		/// </summary>
		static IntPtr CISDF_jfieldId;
		static IntPtr DC_jfieldId;
		static IntPtr DG_jfieldId;
		static IntPtr DY_jfieldId;
		static IntPtr DZ_jfieldId;
		static IntPtr HZO_jfieldId;
		static IntPtr MPF_jfieldId;
		static IntPtr UNSUPPORTED_jfieldId;
		/// <summary>
		/// Class reference cache filled by the first class_ref access and shared by every property
		/// and by Values.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/PrinterWrappingType", ref java_class_handle);
			}	
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterWrappingType); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']/field[@name='CISDF']"
		[Register ("CISDF")]
		public static PrinterWrappingType Cisdf {
			get {
				// Example: the first read of Cisdf finds CISDF_jfieldId zero and asks JNI for
				// field "CISDF" with the enum's own type signature. Every later read skips the
				// lookup.
				if (CISDF_jfieldId == IntPtr.Zero)
					CISDF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CISDF", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {
					// The field itself is read on each access; only its ID is cached, not the
					// constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CISDF_jfieldId);
					// TransferLocalRef hands the local reference from GetStaticObjectField to
					// GetObject, which takes over releasing it, so repeated reads do not pile up
					// local references.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']/field[@name='DC']"
		[Register ("DC")]
		public static PrinterWrappingType Dc {
			get {
				// Same pattern as Cisdf, keyed on DC_jfieldId and the Java field "DC".
				if (DC_jfieldId == IntPtr.Zero)
					DC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DC", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DC_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']/field[@name='DG']"
		[Register ("DG")]
		public static PrinterWrappingType Dg {
			get {
				// Same pattern, keyed on DG_jfieldId and the Java field "DG".
				if (DG_jfieldId == IntPtr.Zero)
					DG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DG", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']/field[@name='DY']"
		[Register ("DY")]
		public static PrinterWrappingType Dy {
			get {
				// Same pattern, keyed on DY_jfieldId and the Java field "DY".
				if (DY_jfieldId == IntPtr.Zero)
					DY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DY", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']/field[@name='DZ']"
		[Register ("DZ")]
		public static PrinterWrappingType Dz {
			get {
				// Same pattern, keyed on DZ_jfieldId and the Java field "DZ".
				if (DZ_jfieldId == IntPtr.Zero)
					DZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DZ", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DZ_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']/field[@name='HZO']"
		[Register ("HZO")]
		public static PrinterWrappingType Hzo {
			get {
				// Same pattern, keyed on HZO_jfieldId and the Java field "HZO".
				if (HZO_jfieldId == IntPtr.Zero)
					HZO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HZO", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HZO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']/field[@name='MPF']"
		[Register ("MPF")]
		public static PrinterWrappingType Mpf {
			get {
				// Same pattern, keyed on MPF_jfieldId and the Java field "MPF".
				if (MPF_jfieldId == IntPtr.Zero)
					MPF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MPF", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MPF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']/field[@name='UNSUPPORTED']"
		[Register ("UNSUPPORTED")]
		public static PrinterWrappingType Unsupported {
			get {
				// Same pattern, keyed on UNSUPPORTED_jfieldId and the Java field "UNSUPPORTED".
				if (UNSUPPORTED_jfieldId == IntPtr.Zero)
					UNSUPPORTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNSUPPORTED", "Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNSUPPORTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']"
		internal PrinterWrappingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='PrinterWrappingType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "")]
		public static unsafe PrinterWrappingType[] Values ()
		{
			// values takes no parameters and returns an array of this enum, hence the signature.
			// Its static method ID is cached like the field IDs.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
			try {
				// GetArray turns the returned Java array into a new managed PrinterWrappingType
				// array on every call, releasing the local reference through TransferLocalRef. The
				// element count and order come from the Java enum, not from the properties above.
				return (PrinterWrappingType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (PrinterWrappingType));
			} finally {
			}
		}

	}
}
