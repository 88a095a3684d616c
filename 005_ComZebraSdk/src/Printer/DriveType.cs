/*
 * Mirrors a Java enum of drive kinds with five constants: FLASH, MASS_STORAGE, RAM, READ_ONLY and
 * UNKNOWN. Each constant property reads the Java static field on every access, caches only the
 * field ID, and returns the managed peer of that enum object. Values() fetches the Java array of
 * constants and converts it to a managed array. The class is sealed and its only constructor is
 * internal, so every instance stands for a Java enum object.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/DriveType", DoNotGenerateAcw=true)]
	public sealed partial class DriveType : global::Java.Lang.Enum {
		/// <summary>
		/// Static field IDs, one per constant. Each is zero until its property is first read.
		/// </summary>
		static IntPtr FLASH_jfieldId;
		static IntPtr MASS_STORAGE_jfieldId;
		static IntPtr RAM_jfieldId;
		static IntPtr READ_ONLY_jfieldId;
		static IntPtr UNKNOWN_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='DriveType']/field[@name='FLASH']"
		[Register ("FLASH")]
		public static global::Com.Zebra.Sdk.Printer.DriveType Flash {
			// GetStaticObjectField returns a local reference, and TransferLocalRef lets GetObject
			// take it over instead of leaving it to leak in the current frame.
			get {
				if (FLASH_jfieldId == IntPtr.Zero)
					FLASH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLASH", "Lcom/zebra/sdk/printer/DriveType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FLASH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.DriveType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='DriveType']/field[@name='MASS_STORAGE']"
		[Register ("MASS_STORAGE")]
		public static global::Com.Zebra.Sdk.Printer.DriveType MassStorage {
			// Same lookup as Flash, using the MASS_STORAGE field.
			get {
				if (MASS_STORAGE_jfieldId == IntPtr.Zero)
					MASS_STORAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MASS_STORAGE", "Lcom/zebra/sdk/printer/DriveType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MASS_STORAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.DriveType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='DriveType']/field[@name='RAM']"
		[Register ("RAM")]
		public static global::Com.Zebra.Sdk.Printer.DriveType Ram {
			// Same lookup as Flash, using the RAM field.
			get {
				if (RAM_jfieldId == IntPtr.Zero)
					RAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RAM", "Lcom/zebra/sdk/printer/DriveType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RAM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.DriveType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='DriveType']/field[@name='READ_ONLY']"
		[Register ("READ_ONLY")]
		public static global::Com.Zebra.Sdk.Printer.DriveType ReadOnly {
			// Same lookup as Flash, using the READ_ONLY field.
			get {
				if (READ_ONLY_jfieldId == IntPtr.Zero)
					READ_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READ_ONLY", "Lcom/zebra/sdk/printer/DriveType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, READ_ONLY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.DriveType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='DriveType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Zebra.Sdk.Printer.DriveType Unknown {
			// Same lookup as Flash, using the UNKNOWN field.
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/zebra/sdk/printer/DriveType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.DriveType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Internal, so only the runtime and this assembly wrap Java enum objects as DriveType.
		/// </summary>
		internal DriveType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='DriveType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/printer/DriveType;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.DriveType[] Values ()
		{
			// The ID is cached before the call. CallStaticObjectMethod returns a local reference
			// to the Java array, and GetArray with TransferLocalRef converts every element to a
			// DriveType and takes over that reference. Element order follows the Java values()
			// order.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/DriveType;");
			try {
				return (global::Com.Zebra.Sdk.Printer.DriveType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.DriveType));
			} finally {
			}
		}

		/// <summary>
		/// Looks up the enum class on first use and caches it in java_class_handle for the field
		/// and method lookups above.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/DriveType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Identifies the Java class this wrapper represents to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DriveType); }
		}

	}
}
