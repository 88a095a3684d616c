/*
 * Exposes a Java enum of printer warning values to managed code. Each static property fetches one
 * enum constant through JNI, while BitFieldValue, Segment and Values call the matching Java
 * methods. Field ids, method ids and the class reference are looked up on first use and kept in
 * static fields, so later calls skip the string-based lookups. Instances come only from wrapping
 * an existing Java reference through the internal constructor and are never built from managed
 * code.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrinterWarning", DoNotGenerateAcw=true)]
	public sealed class PrinterWarning : global::Java.Lang.Enum
	{
		/// <summary>
		/// JNI type descriptor of the enum. It is the field type for the constant lookups and,
		/// prefixed with "()[", the return type of values().
		/// </summary>
		const string JniSignature = "Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;";

		static IntPtr BATTERY_LOW_jfieldId;
		static IntPtr HEAD_UNDER_TEMP_jfieldId;
		static IntPtr NONE_jfieldId;
		static IntPtr RFID_ERROR_jfieldId;
		static IntPtr RIBBON_IN_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_bitFieldValue;
		static IntPtr id_getEnumSetFromBitmask_II;
		static IntPtr id_intToEnum_II;
		static IntPtr id_segment;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		internal PrinterWarning (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared getter for the constants. It resolves the static field id once per field, storing
		/// it through the ref parameter, then reads the field. It wraps the returned local
		/// reference with TransferLocalRef, so the wrapper takes ownership and the local reference
		/// does not pile up.
		/// </summary>
		static PrinterWarning ReadStaticField (ref IntPtr fieldId, string fieldName)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, JniSignature);
			IntPtr value = JNIEnv.GetStaticObjectField (class_ref, fieldId);
			return global::Java.Lang.Object.GetObject<PrinterWarning> (value, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("BATTERY_LOW")]
		public static PrinterWarning BatteryLow {
			get { return ReadStaticField (ref BATTERY_LOW_jfieldId, "BATTERY_LOW"); }
		}

		[global::Android.Runtime.Register ("HEAD_UNDER_TEMP")]
		public static PrinterWarning HeadUnderTemp {
			get { return ReadStaticField (ref HEAD_UNDER_TEMP_jfieldId, "HEAD_UNDER_TEMP"); }
		}

		[global::Android.Runtime.Register ("NONE")]
		public static PrinterWarning None {
			get { return ReadStaticField (ref NONE_jfieldId, "NONE"); }
		}

		[global::Android.Runtime.Register ("RFID_ERROR")]
		public static PrinterWarning RfidError {
			get { return ReadStaticField (ref RFID_ERROR_jfieldId, "RFID_ERROR"); }
		}

		[global::Android.Runtime.Register ("RIBBON_IN")]
		public static PrinterWarning RibbonIn {
			get { return ReadStaticField (ref RIBBON_IN_jfieldId, "RIBBON_IN"); }
		}

		/// <summary>
		/// FindClass stores the resolved class in java_class_handle on the first call and returns
		/// that cached value afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/PrinterWarning", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterWarning); }
		}

		/// <summary>
		/// The method id belongs to the class, so one cached id serves every enum constant this is
		/// called on.
		/// </summary>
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

		[Register ("segment", "()I", "")]
		public int Segment ()
		{
			if (id_segment == IntPtr.Zero)
				id_segment = JNIEnv.GetMethodID (class_ref, "segment", "()I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_segment);
			} finally {
			}
		}

		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterWarning;", "")]
		public static PrinterWarning[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[" + JniSignature);
			try {
				IntPtr array = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
				return (PrinterWarning[]) JNIEnv.GetArray (array, JniHandleOwnership.TransferLocalRef, typeof (PrinterWarning));
			} finally {
			}
		}
	}
}
