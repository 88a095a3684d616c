/*
 * Wraps a Java PrinterReconnectionHandler so managed code can call its one
 * printerOnline(ZebraPrinterLinkOs, String) method, and routes Java calls on a managed
 * implementation through the static n_ callback. The constructor validates the handle and keeps a
 * global reference to its runtime class. The method ID is resolved against that class on first
 * use, and Dispose deletes the reference.
 */
using Android.Runtime;
using System;
using System.Text;
using Com.Zebra.Sdk.Printer;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/PrinterReconnectionHandler", DoNotGenerateAcw=true)]
	internal class IPrinterReconnectionHandlerInvoker : Java.Lang.Object, IPrinterReconnectionHandler {
		/// <summary>
		/// Looked up once for the type and used only to check incoming handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/PrinterReconnectionHandler");

		IntPtr class_ref;

		/// <summary>
		/// Validate throws before the base constructor sees a handle of the wrong type. The local
		/// class reference is swapped for a global one so it lasts beyond the current JNI frame.
		/// </summary>
		public IPrinterReconnectionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var lref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		public static global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the handle's actual class name if it is not a
		/// PrinterReconnectionHandler.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.PrinterReconnectionHandler"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deletion keeps a repeated Dispose from deleting it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPrinterReconnectionHandlerInvoker); }
		}

		/// <summary>
		/// Created once on first request and cached for the Java-to-managed path.
		/// </summary>
		static Delegate cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_Handler ()
		{
			if (cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ == null)
				cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_);
			return cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the printer object and copies the string without taking ownership of either JNI
		/// reference, then calls the managed implementation.
		/// </summary>
		static void n_PrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IPrinterReconnectionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrinterOnline (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first PrinterOnline call looks it up on class_ref.
		/// </summary>
		IntPtr id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_;
		

		public void PrinterOnline (global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0, string p1)
		{
			if (id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ == IntPtr.Zero)
				id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printerOnline", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;Ljava/lang/String;)V");
			// Only the string gets a new local reference, freed in finally even if the Java call
			// throws. The printer object is passed as its existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
