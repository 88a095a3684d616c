/*
 * Binds a Java input stream over a printer connection, created from a connection, a long and a
 * string, with setTerminatorBasedOnData callable in both directions. The constructor follows the
 * usual two-step creation inside a try/finally, because the string argument needs a Java local
 * reference that must be freed. Method calls use a cached ID, or a nonvirtual call for managed
 * subclasses, and Java calls on those subclasses come back through the handler and n_ method.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterConnectionInputStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/PrinterConnectionInputStream", DoNotGenerateAcw=true)]
	public partial class PrinterConnectionInputStream : Com.Zebra.Sdk.Printer.Internal.PrinterConnectionInputStreamBase {
		/// <summary>
		/// This class's own class handle, hiding the one in PrinterConnectionInputStreamBase.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/PrinterConnectionInputStream", ref java_class_handle);
			}
		}

		/// <summary>
		/// Constructor ID for the connection, long and string signature, cached after the first
		/// construction of an exact instance.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_JLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterConnectionInputStream']/constructor[@name='PrinterConnectionInputStream' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;JLjava/lang/String;)V", "")]
		public unsafe PrinterConnectionInputStream (Com.Zebra.Sdk.Comm.IConnection p0, long p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string argument becomes a Java local reference, and the finally below releases
			// it on every path, including the early return for subclasses.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// A managed subclass has its Java type created by signature; otherwise the cached
				// ID is used.
				if (GetType () != typeof (PrinterConnectionInputStream)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;JLjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;JLjava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Lcom_zebra_sdk_comm_Connection_JLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_comm_Connection_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;JLjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_JLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_JLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		protected PrinterConnectionInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterConnectionInputStream); }
		}

		/// <summary>
		/// Method ID cached on the first call on an exact instance, separate from
		/// MultipartFormReceiverStream's field of the same name.
		/// </summary>
		static IntPtr id_setTerminatorBasedOnData_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PrinterConnectionInputStream']/method[@name='setTerminatorBasedOnData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTerminatorBasedOnData", "(I)V", "GetSetTerminatorBasedOnData_IHandler")]
		public virtual unsafe void SetTerminatorBasedOnData (int p0)
		{
			if (id_setTerminatorBasedOnData_I == IntPtr.Zero)
				id_setTerminatorBasedOnData_I = JNIEnv.GetMethodID (class_ref, "setTerminatorBasedOnData", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact type gets a virtual call. A subclass gets a nonvirtual call to this Java
			// class's method, looked up each time, so a base call from an override does not loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTerminatorBasedOnData_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTerminatorBasedOnData", "(I)V"), __args);
		}

		static Delegate cb_setTerminatorBasedOnData_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the handler named in the Register attribute, building it only
		/// once.
		/// </summary>
		static Delegate GetSetTerminatorBasedOnData_IHandler ()
		{
			if (cb_setTerminatorBasedOnData_I == null)
				cb_setTerminatorBasedOnData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTerminatorBasedOnData_I);
			return cb_setTerminatorBasedOnData_I;
		}

		/// <summary>
		/// Borrows the Java this reference (DoNotTransfer) and calls the managed method, which may
		/// be a subclass override.
		/// </summary>
		static void n_SetTerminatorBasedOnData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			PrinterConnectionInputStream __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.PrinterConnectionInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTerminatorBasedOnData (p0);
		}
#pragma warning restore 0169

	}
}
