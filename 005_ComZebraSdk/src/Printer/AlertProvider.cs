/*
 * Exposes a Java alert-provider interface to C# and carries calls across JNI in both directions.
 * IAlertProvider declares a read-only list of configured PrinterAlert objects, operations to
 * configure one alert or a list of them, and operations to remove one alert or all of them.
 * IAlertProviderInvoker wraps a Java object that implements the interface. Its public members look
 * up a Java method ID on first use, cache it in an instance field, and call it on Handle. The
 * static n_* methods carry calls the other way: Java reaches them through delegates that the
 * Get*Handler methods build on first request, and they forward each call to the managed
 * implementation.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/AlertProvider", DoNotGenerateAcw=true)]
	public partial interface IAlertProvider : IJavaObject {

		/// <summary>
		/// Maps to the Java getConfiguredAlerts() method. In the invoker, the Java list handle it
		/// returns is converted to an IList through JavaList.
		/// </summary>
		global::System.Collections.Generic.IList<Com.Zebra.Sdk.Printer.PrinterAlert> ConfiguredAlerts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='AlertProvider']/method[@name='getConfiguredAlerts' and count(parameter)=0]"
			[Register ("getConfiguredAlerts", "()Ljava/util/List;", "GetGetConfiguredAlertsHandler")]
			 get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='AlertProvider']/method[@name='configureAlert' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterAlert']]"
		[Register ("configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		 void ConfigureAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert alert);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='AlertProvider']/method[@name='configureAlerts' and count(parameter)=1 and parameter[1][@type='java.util.List<com.zebra.sdk.printer.PrinterAlert>']]"
		[Register ("configureAlerts", "(Ljava/util/List;)V", "GetConfigureAlerts_Ljava_util_List_Handler")]
		 void ConfigureAlerts (global::System.Collections.Generic.IList<Com.Zebra.Sdk.Printer.PrinterAlert> alerts);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='AlertProvider']/method[@name='removeAlert' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterAlert']]"
		[Register ("removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		 void RemoveAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert alert);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='AlertProvider']/method[@name='removeAllAlerts' and count(parameter)=0]"
		[Register ("removeAllAlerts", "()V", "GetRemoveAllAlertsHandler")]
		 void RemoveAllAlerts ();

	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/AlertProvider", DoNotGenerateAcw=true)]
	internal partial class IAlertProviderInvoker : global::Java.Lang.Object, IAlertProvider {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not to the interface.
		/// Method IDs are resolved against it, so they match the concrete implementation. It is set
		/// in the constructor and set back to zero in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer registered for the handle, or creates one. The transfer value
		/// says whether the caller's JNI reference is handed over.
		/// </summary>
		public static IAlertProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAlertProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle whose Java object does not
		/// implement the interface is rejected before any wrapper state exists. The
		/// InvalidCastException message names the actual Java class of the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.AlertProvider"));
			return handle;
		}

		/// <summary>
		/// A global reference stays alive until it is deleted explicitly, so it is released here.
		/// The field is then zeroed so a second Dispose does not delete the same reference again,
		/// and finally the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid for the current JNI frame.
		/// Promoting it to a global reference lets class_ref outlive this call. The local reference
		/// is deleted at once so it does not occupy a slot in the local reference table.
		/// </summary>
		public IAlertProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holding the delegate in a static field means one delegate is created and stays reachable
		/// for as long as native code may call it.
		/// </summary>
		static Delegate cb_getConfiguredAlerts;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler name named in the Register attribute on ConfiguredAlerts. The
		/// delegate is created on the first request and reused on every later request.
		/// </summary>
		static Delegate GetGetConfiguredAlertsHandler ()
		{
			if (cb_getConfiguredAlerts == null)
				cb_getConfiguredAlerts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfiguredAlerts);
			return cb_getConfiguredAlerts;
		}

		/// <summary>
		/// Entry point for calls from Java. native__this belongs to the Java caller, so it is
		/// looked up with DoNotTransfer. The returned list is turned into a new local reference,
		/// which becomes the Java return value.
		/// </summary>
		static IntPtr n_GetConfiguredAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IAlertProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IAlertProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (__this.ConfiguredAlerts);
		}
#pragma warning restore 0169

		IntPtr id_getConfiguredAlerts;
		/// <summary>
		/// Resolves the method ID once. CallObjectMethod then returns a local reference, and
		/// TransferLocalRef hands that reference to the JavaList wrapper instead of leaving it for
		/// this method to delete.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> ConfiguredAlerts {
			get {
				if (id_getConfiguredAlerts == IntPtr.Zero)
					id_getConfiguredAlerts = JNIEnv.GetMethodID (class_ref, "getConfiguredAlerts", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getConfiguredAlerts), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
#pragma warning disable 0169
		static Delegate GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		/// <summary>
		/// Both the receiver and the alert argument are references owned by the calling Java frame,
		/// so they are wrapped without taking ownership.
		/// </summary>
		static void n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IAlertProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IAlertProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlert (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the configureAlert method ID. It is zero until ConfigureAlert is
		/// first called.
		/// </summary>
		IntPtr id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;

		static Delegate cb_configureAlerts_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetConfigureAlerts_Ljava_util_List_Handler ()
		{
			if (cb_configureAlerts_Ljava_util_List_ == null)
				cb_configureAlerts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureAlerts_Ljava_util_List_);
			return cb_configureAlerts_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming Java list is converted with DoNotTransfer because the Java caller still
		/// owns that reference.
		/// </summary>
		static void n_ConfigureAlerts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IAlertProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IAlertProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlerts (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the configureAlerts method ID, filled on the first
		/// ConfigureAlerts call.
		/// </summary>
		IntPtr id_configureAlerts_Ljava_util_List_;

		static Delegate cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
#pragma warning disable 0169
		static Delegate GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		static void n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IAlertProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IAlertProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAlert (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the removeAlert method ID, filled on the first RemoveAlert call.
		/// </summary>
		IntPtr id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;

		static Delegate cb_removeAllAlerts;
#pragma warning disable 0169
		static Delegate GetRemoveAllAlertsHandler ()
		{
			if (cb_removeAllAlerts == null)
				cb_removeAllAlerts = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllAlerts);
			return cb_removeAllAlerts;
		}

		static void n_RemoveAllAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IAlertProvider __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IAlertProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllAlerts ();
		}
#pragma warning restore 0169

		IntPtr id_removeAllAlerts;
		/// <summary>
		/// Same pattern as the other invoker methods: resolve the ID on first use, then call the
		/// no-argument void Java method on Handle.
		/// </summary>
		public void RemoveAllAlerts ()
		{
			if (id_removeAllAlerts == IntPtr.Zero)
				id_removeAllAlerts = JNIEnv.GetMethodID (class_ref, "removeAllAlerts", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_removeAllAlerts);
		}

		/// <summary>
		/// Class reference for the interface itself, looked up once when the type is initialised.
		/// In this file it is used only by Validate, for the IsInstanceOf check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/AlertProvider");

		/// <summary>
		/// Tells the base class which Java class and managed type this wrapper stands for. Here it
		/// returns the concrete runtime class held in class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAlertProviderInvoker); }
		}

		public void ConfigureAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			if (id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNIEnv.GetMethodID (class_ref, "configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			// JValue passes the alert's underlying Java handle, so the Java method receives the
			// same object the managed PrinterAlert wraps.
			JNIEnv.CallVoidMethod (Handle, id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_, new JValue (p0));
		}

		public void ConfigureAlerts (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0)
		{
			if (id_configureAlerts_Ljava_util_List_ == IntPtr.Zero)
				id_configureAlerts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "configureAlerts", "(Ljava/util/List;)V");
			// Converts the managed list into a new local Java list reference owned by this method.
			// The finally block deletes it even when the Java call throws, so repeated calls do
			// not fill the local reference table.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_configureAlerts_Ljava_util_List_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public void RemoveAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			if (id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNIEnv.GetMethodID (class_ref, "removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			// Same as ConfigureAlert, but the alert's handle is passed to removeAlert.
			JNIEnv.CallVoidMethod (Handle, id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_, new JValue (p0));
		}
	}
}
