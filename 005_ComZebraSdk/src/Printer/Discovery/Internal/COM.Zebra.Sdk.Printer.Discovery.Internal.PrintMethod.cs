using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	/// <summary>
	/// <para>This enum represents the print method types as reported by MDNS.</para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/PrintMethod
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrintMethod", DoNotGenerateAcw=true)]
	public sealed class PrintMethod : global::Java.Lang.Enum
	{
		/// <summary>
		/// Method ID cached after the first lookup on this enum class.
		/// </summary>
		static IntPtr id_value;
		/// <summary>
		/// <para>Returns the value of this print method type</para>
		/// </summary>
		/// <returns>
		/// <para>the integer value of this protocol type</para>
		/// </returns>
		/// <java-name>
		/// value
		/// </java-name>
		[Register ("value", "()I", "")]
		public int Value ()
		{
			// Resolved lazily; IntPtr.Zero means not looked up yet.
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			try {
				// Returns the integer Java gives this constant; it is a separate value from the
				// constant's ordinal position.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_value);
			} finally {
			}
		}

		/// <summary>
		/// Cached Java class reference for PrintMethod.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/PrintMethod", ref java_class_handle);
			}
		}

		/// <summary>
		/// Threshold members must name PrintMethod for correct dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrintMethod); }
		}

		/// <summary>
		/// Internal because instances come only from the Java enum constants.
		/// </summary>
		internal PrintMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// IDs for intToEnum and valueOf are declared, but no members using them are shown.
		/// </summary>
		static IntPtr id_intToEnum_I;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		static IntPtr DIRECT_THERMAL_jfieldId;
		/// <summary>
		/// <para>Gets DirectThermal.</para>
		/// </summary>
		/// <java-name>
		/// DIRECT_THERMAL
		/// </java-name>
		[Register ("DIRECT_THERMAL")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod DirectThermal {
			// Reads the Java static field on every get and takes ownership of the returned local
			// reference.
			get {
				if (DIRECT_THERMAL_jfieldId == IntPtr.Zero)
					DIRECT_THERMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIRECT_THERMAL", "Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DIRECT_THERMAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr THERMAL_TRANSFER_jfieldId;
		/// <summary>
		/// <para>Gets ThermalTransfer.</para>
		/// </summary>
		/// <java-name>
		/// THERMAL_TRANSFER
		/// </java-name>
		[Register ("THERMAL_TRANSFER")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod ThermalTransfer {
			get {
				if (THERMAL_TRANSFER_jfieldId == IntPtr.Zero)
					THERMAL_TRANSFER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THERMAL_TRANSFER", "Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, THERMAL_TRANSFER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Returns an array containing the constants of this enum type.</para>
		/// </summary>
		/// <returns>
		/// <para>all enum constants of this type</para>
		/// </returns>
		/// <java-name>
		/// values
		/// </java-name>
		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;", "")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod[] Values ()
		{
			// The values() ID is cached; each call still builds a new array of wrappers.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;");
			try {
				// The Java array reference is transferred to GetArray, which converts each element
				// to a PrintMethod wrapper.
				return (global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrintMethod));
			} finally {
			}
		}
	}
}
