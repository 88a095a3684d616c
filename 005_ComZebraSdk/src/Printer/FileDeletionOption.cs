/*
 * Mirrors a Java enum with three constants: ALL, CLONEABLE and NONE. Each property caches the Java
 * static field ID on first read, fetches the field on every read, and wraps the enum object it
 * gets back. Values() returns all constants as a managed array in Java declaration order.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FileDeletionOption", DoNotGenerateAcw=true)]
	public sealed partial class FileDeletionOption : global::Java.Lang.Enum {
		/// <summary>
		/// Static field IDs for the three constants. They are zero until the matching property is
		/// first read.
		/// </summary>
		static IntPtr ALL_jfieldId;
		static IntPtr CLONEABLE_jfieldId;
		static IntPtr NONE_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FileDeletionOption']/field[@name='ALL']"
		[Register ("ALL")]
		public static global::Com.Zebra.Sdk.Printer.FileDeletionOption All {
			// Reads the ALL field. The local reference returned by GetStaticObjectField is handed
			// to GetObject through TransferLocalRef.
			get {
				if (ALL_jfieldId == IntPtr.Zero)
					ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lcom/zebra/sdk/printer/FileDeletionOption;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FileDeletionOption']/field[@name='CLONEABLE']"
		[Register ("CLONEABLE")]
		public static global::Com.Zebra.Sdk.Printer.FileDeletionOption Cloneable {
			// Same lookup as All, using the CLONEABLE field.
			get {
				if (CLONEABLE_jfieldId == IntPtr.Zero)
					CLONEABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLONEABLE", "Lcom/zebra/sdk/printer/FileDeletionOption;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLONEABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FileDeletionOption']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Zebra.Sdk.Printer.FileDeletionOption None {
			// Same lookup as All, using the NONE field.
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/zebra/sdk/printer/FileDeletionOption;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Internal constructor, so FileDeletionOption instances only wrap existing Java enum
		/// objects.
		/// </summary>
		internal FileDeletionOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FileDeletionOption']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/printer/FileDeletionOption;", "")]
		public static unsafe global::Com.Zebra.Sdk.Printer.FileDeletionOption[] Values ()
		{
			// The static values() method ID is resolved once. GetArray then converts the returned
			// Java array and takes over its local reference.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/FileDeletionOption;");
			try {
				return (global::Com.Zebra.Sdk.Printer.FileDeletionOption[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.FileDeletionOption));
			} finally {
			}
		}

		/// <summary>
		/// Cached class lookup shared by the constant properties and Values().
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/FileDeletionOption", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileDeletionOption); }
		}

	}
}
