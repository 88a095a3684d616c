/*
 * Binds the Java `compareTo` of the printer field description class, so that .NET code can call it
 * and Java can call back into managed overrides. A managed call resolves the JNI method ID once,
 * caches it, and then invokes it on the wrapped Java object. A Java callback goes through a
 * delegate that is created on first use. That delegate wraps both handles as managed objects and
 * dispatches to the virtual `CompareTo`.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Zebra.Sdk.Printer
{
    public partial class FieldDescriptionData : Java.Lang.Object, Java.Lang.IComparable
    {
		/// <summary>
		/// Cached callback delegate; the handler getter that the `Register` attribute on
		/// `CompareTo` names creates it only once.
		/// </summary>
		static Delegate cb_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_;
		static IntPtr id_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_;

		static Delegate GetCompareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_Handler ()
		{
			if (cb_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_ == null)
				cb_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_);
			return cb_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_;
		}

		/// <summary>
		/// Java reaches this through the delegate; both handles are borrowed, hence
		/// `DoNotTransfer`, so the caller keeps its references.
		/// </summary>
		static int n_CompareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Zebra.Sdk.Printer.FieldDescriptionData __this0 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.FieldDescriptionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Zebra.Sdk.Printer.FieldDescriptionData p00 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.FieldDescriptionData> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this0.CompareTo (p00);
			return __ret;
		}

		[Register ("compareTo", "(Lcom/zebra/sdk/printer/FieldDescriptionData;)I", "GetCompareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_Handler")]
		public virtual int CompareTo (global::Java.Lang.Object p0)
		{
			if (id_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_ == IntPtr.Zero)
				id_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Lcom/zebra/sdk/printer/FieldDescriptionData;)I");
			// For a managed subclass the nonvirtual call runs the Java implementation directly,
			// because a virtual call would route back into the subclass override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Lcom/zebra/sdk/printer/FieldDescriptionData;)I"), new JValue (p0));
		}
	}
}
