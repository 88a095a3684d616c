/*
 * Binds a Java input-stream subclass over a printer connection, created from a connection and a
 * long value, and adds setTerminatorBasedOnData. Managed calls reach Java through a cached method
 * ID and switch to a nonvirtual call for managed subclasses. Java calls on such subclasses come
 * back through the handler and the n_ method.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MultipartFormReceiverStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/MultipartFormReceiverStream", DoNotGenerateAcw=true)]
	public partial class MultipartFormReceiverStream : Com.Zebra.Sdk.Printer.Internal.PrinterConnectionInputStreamBase {
		/// <summary>
		/// Hides the base stream class's handle so this class resolves and caches its own Java
		/// class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/MultipartFormReceiverStream", ref java_class_handle);
			}
		}

		/// <summary>
		/// Constructor ID for the connection-and-long signature; the long maps to the JNI type J.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MultipartFormReceiverStream']/constructor[@name='MultipartFormReceiverStream' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;J)V", "")]
		public unsafe MultipartFormReceiverStream (Com.Zebra.Sdk.Comm.IConnection p0, long p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Exits early when the peer already holds a Java object.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// On the subclass path, the Java type comes from GetType() and the constructor is
			// chosen by signature. The exact type continues to the cached ID below.
			if (GetType () != typeof (MultipartFormReceiverStream)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;J)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_comm_Connection_J == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_J, __args);
		}

		protected MultipartFormReceiverStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MultipartFormReceiverStream); }
		}

		/// <summary>
		/// Method ID for setTerminatorBasedOnData, held in this class's own static field and looked
		/// up on this class's class_ref.
		/// </summary>
		static IntPtr id_setTerminatorBasedOnData_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MultipartFormReceiverStream']/method[@name='setTerminatorBasedOnData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTerminatorBasedOnData", "(I)V", "GetSetTerminatorBasedOnData_IHandler")]
		public virtual unsafe void SetTerminatorBasedOnData (int p0)
		{
			if (id_setTerminatorBasedOnData_I == IntPtr.Zero)
				id_setTerminatorBasedOnData_I = JNIEnv.GetMethodID (class_ref, "setTerminatorBasedOnData", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The nonvirtual call for subclasses keeps a base call from re-entering the managed
			// override; that path looks up the ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTerminatorBasedOnData_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTerminatorBasedOnData", "(I)V"), __args);
		}

		static Delegate cb_setTerminatorBasedOnData_I;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the Java-to-managed path, created on the first request and reused after
		/// that.
		/// </summary>
		static Delegate GetSetTerminatorBasedOnData_IHandler ()
		{
			if (cb_setTerminatorBasedOnData_I == null)
				cb_setTerminatorBasedOnData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTerminatorBasedOnData_I);
			return cb_setTerminatorBasedOnData_I;
		}

		/// <summary>
		/// Borrows the Java this reference and forwards the int to the managed virtual method,
		/// which may be a subclass override.
		/// </summary>
		static void n_SetTerminatorBasedOnData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			MultipartFormReceiverStream __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.MultipartFormReceiverStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTerminatorBasedOnData (p0);
		}
#pragma warning restore 0169

	}
}
