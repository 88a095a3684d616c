/*
 * Binds a Java implementation of the card-reader interface that is built from a printer and
 * exposes read plus the protected printerConnection field. Read reaches Java through a cached
 * method ID, or through a nonvirtual call for managed subclasses, and returns the Java byte array
 * as sbyte[] because Java bytes are signed. Java calls on a managed subclass come back through
 * GetRead_IHandler and n_Read_I.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MagCardReaderImpl']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/MagCardReaderImpl", DoNotGenerateAcw=true)]
	public partial class MagCardReaderImpl : Java.Lang.Object, Com.Zebra.Sdk.Device.IMagCardReader {
		/// <summary>
		/// Field ID for printerConnection, resolved on the first access to the property and reused
		/// after that.
		/// </summary>
		static IntPtr printerConnection_jfieldId;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/MagCardReaderImpl", ref java_class_handle);
			}
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MagCardReaderImpl']/constructor[@name='MagCardReaderImpl' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinter;)V", "")]
		public unsafe MagCardReaderImpl (Com.Zebra.Sdk.Printer.IZebraPrinter p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already holds a Java object skips creation entirely.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass creates its own Java type by signature; the exact type uses the
			// cached constructor ID below.
			if (GetType () != typeof (MagCardReaderImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/ZebraPrinter;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/ZebraPrinter;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/ZebraPrinter;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_, __args);
		}

		protected MagCardReaderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MagCardReaderImpl); }
		}

		/// <summary>
		/// Method ID for read, cached on the first call.
		/// </summary>
		static IntPtr id_read_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MagCardReaderImpl']/method[@name='read' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("read", "(I)[B", "GetRead_IHandler")]
		public virtual unsafe sbyte[] Read (int p0)
		{
			if (id_read_I == IntPtr.Zero)
				id_read_I = JNIEnv.GetMethodID (class_ref, "read", "(I)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			sbyte[] __ret;
			// An exact type uses virtual dispatch. A subclass gets a nonvirtual call, so a
			// base.Read inside its override reaches Java instead of looping back.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetArray<sbyte> (JNIEnv.CallObjectMethod  (Handle, id_read_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetArray<sbyte> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(I)[B"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_read_I;
#pragma warning disable 0169
		static Delegate GetRead_IHandler ()
		{
			if (cb_read_I == null)
				cb_read_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Read_I);
			return cb_read_I;
		}

		static IntPtr n_Read_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			MagCardReaderImpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.MagCardReaderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java byte array from the managed result and hands its reference
			// back to the Java caller.
			return JNIEnv.NewArray (__this.Read (p0));
		}
#pragma warning restore 0169

		[Register ("printerConnection")]
		protected Com.Zebra.Sdk.Comm.IConnection PrinterConnection {
			get {
				if (printerConnection_jfieldId == IntPtr.Zero) {
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				}
				// GetObjectField yields a local reference, which the wrapper takes over through
				// TransferLocalRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, printerConnection_jfieldId);
				return Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.IConnection> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				// The value becomes a local reference for SetField, and the finally deletes it
				// even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, printerConnection_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
