/*
 * Wraps a Java enum whose SGD, SNMP and UNKNOWN constants are exposed as static properties for
 * managed callers. The properties read the Java constants through the shared ReadStaticField
 * helper. BitFieldValue returns the integer a constant reports from Java, and Values returns the
 * enum's constants as a managed array. The class reference and the JNI ids are cached in static
 * fields after the first lookup.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage", DoNotGenerateAcw=true)]
	public sealed class SecondaryPrinterLanguage : global::Java.Lang.Enum
	{
		const string JniSignature = "Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;";

		static IntPtr SGD_jfieldId;
		static IntPtr SNMP_jfieldId;
		static IntPtr UNKNOWN_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_bitFieldValue;
		static IntPtr id_getEnumSetFromBitmask_I;
		static IntPtr id_intToEnum_I;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		internal SecondaryPrinterLanguage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Uses the same lazy field-id pattern as the other enum wrappers: the id is stored through
		/// the ref parameter, so each constant is looked up only once. TransferLocalRef hands the
		/// local reference to the wrapper.
		/// </summary>
		static SecondaryPrinterLanguage ReadStaticField (ref IntPtr fieldId, string fieldName)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, JniSignature);
			IntPtr value = JNIEnv.GetStaticObjectField (class_ref, fieldId);
			return global::Java.Lang.Object.GetObject<SecondaryPrinterLanguage> (value, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("SGD")]
		public static SecondaryPrinterLanguage Sgd {
			get { return ReadStaticField (ref SGD_jfieldId, "SGD"); }
		}

		[global::Android.Runtime.Register ("SNMP")]
		public static SecondaryPrinterLanguage Snmp {
			get { return ReadStaticField (ref SNMP_jfieldId, "SNMP"); }
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static SecondaryPrinterLanguage Unknown {
			get { return ReadStaticField (ref UNKNOWN_jfieldId, "UNKNOWN"); }
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SecondaryPrinterLanguage); }
		}

		[Register ("bitFieldValue", "()I", "")]
		public int BitFieldValue ()
		{
			if (id_bitFieldValue == IntPtr.Zero)
				id_bitFieldValue = JNIEnv.GetMethodID (class_ref, "bitFieldValue", "()I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_bitFieldValue);
			} finally {
			}
		}

		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;", "")]
		public static SecondaryPrinterLanguage[] Values ()
		{
			// The static method signature is built by prefixing JniSignature with "()[", which
			// describes a no-argument method returning an array of this enum. GetArray turns the
			// result into wrappers and releases the local array reference.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[" + JniSignature);
			try {
				IntPtr array = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
				return (SecondaryPrinterLanguage[]) JNIEnv.GetArray (array, JniHandleOwnership.TransferLocalRef, typeof (SecondaryPrinterLanguage));
			} finally {
			}
		}
	}
}
