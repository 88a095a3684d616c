/*
 * Exposes a Java enum to .NET through JNI. Each constant is read as a static field of the Java
 * class, Value returns the constant's int through a Java instance call, and Values returns every
 * constant as a managed array. Each field and method ID is looked up on first use and kept in a
 * static field. Every lookup goes through class_ref, which resolves the Java class and caches its
 * handle.
 */
using Android.Runtime;
using System;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterMediaType", DoNotGenerateAcw=true)]
	public sealed class PrinterMediaType : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("BLACK_MARK")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType BlackMark {
			get {
				// The field ID is fetched only while the cached value is still zero, so later
				// reads skip the JNI name lookup. The descriptor string must match the Java
				// field's type exactly, or the lookup fails.
				if (BLACK_MARK_jfieldId == IntPtr.Zero)
					BLACK_MARK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLACK_MARK", "Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLACK_MARK_jfieldId);
				// TransferLocalRef lets the wrapper take over and free the local reference
				// returned by the field read, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr BLACK_MARK_jfieldId;

		[global::Android.Runtime.Register ("CONTINUOUS")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType Continuous {
			get {
				if (CONTINUOUS_jfieldId == IntPtr.Zero)
					CONTINUOUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTINUOUS", "Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONTINUOUS_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CONTINUOUS_jfieldId;

		[global::Android.Runtime.Register ("GAP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType Gap {
			get {
				if (GAP_jfieldId == IntPtr.Zero)
					GAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GAP", "Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GAP_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr GAP_jfieldId;

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, such as a returned enum constant,
		/// without constructing a new Java instance.
		/// </summary>
		internal PrinterMediaType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// handle after that.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/PrinterMediaType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterMediaType); }
		}

		static IntPtr id_intToEnum_I;
		static IntPtr id_value;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()I", "")]
		public unsafe int Value ()
		{
			// "()I" is the JNI signature for a method that takes no arguments and returns an int.
			// The ID is cached after the first call.
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			try {

				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_value);
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='PrinterMediaType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;", "")]
		public unsafe static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterMediaType;");
			try {
				// The static call returns a local reference to a Java array, which GetArray
				// converts into a managed array of wrappers while taking ownership of that
				// reference.
				return (Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType));
			} finally {
			}
		}

	}
}
