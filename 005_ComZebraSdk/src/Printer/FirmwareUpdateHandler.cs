/*
 * Declares IFirmwareUpdateHandler as a Java callback interface that adds no members of its own but
 * combines IFirmwareUpdateHandlerBase and IPrinterReconnectionHandler. It also provides an invoker
 * that wraps a Java object implementing it. The invoker carries three callbacks:
 * firmwareDownloadComplete with no arguments, progressUpdate with two ints, and printerOnline with
 * a printer and a string. Calls from C# resolve method IDs against the object's runtime class and
 * call into Java. Calls from Java arrive at static n_* methods through lazily built delegates and
 * are forwarded to the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/FirmwareUpdateHandler", DoNotGenerateAcw=true)]
	public partial interface IFirmwareUpdateHandler : IFirmwareUpdateHandlerBase, IPrinterReconnectionHandler {

	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FirmwareUpdateHandler", DoNotGenerateAcw=true)]
	internal partial class IFirmwareUpdateHandlerInvoker : global::Java.Lang.Object, IFirmwareUpdateHandler {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the constructor
		/// and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IFirmwareUpdateHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFirmwareUpdateHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, rejecting any Java object that does
		/// not implement FirmwareUpdateHandler.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FirmwareUpdateHandler"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once, zeroes the field so a repeated Dispose skips
		/// the delete, and then lets the base class release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the local class reference to a global one so it outlives this JNI frame, then
		/// frees the local slot.
		/// </summary>
		public IFirmwareUpdateHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_firmwareDownloadComplete;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native callback delegate on first request and keeps it in a static field, so
		/// it stays reachable while Java can still call it.
		/// </summary>
		static Delegate GetFirmwareDownloadCompleteHandler ()
		{
			if (cb_firmwareDownloadComplete == null)
				cb_firmwareDownloadComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FirmwareDownloadComplete);
			return cb_firmwareDownloadComplete;
		}

		/// <summary>
		/// The receiver reference belongs to the Java caller, so it is wrapped with DoNotTransfer
		/// before the call is forwarded.
		/// </summary>
		static void n_FirmwareDownloadComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FirmwareDownloadComplete ();
		}
#pragma warning restore 0169

		IntPtr id_firmwareDownloadComplete;
		public void FirmwareDownloadComplete ()
		{
			if (id_firmwareDownloadComplete == IntPtr.Zero)
				id_firmwareDownloadComplete = JNIEnv.GetMethodID (class_ref, "firmwareDownloadComplete", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_firmwareDownloadComplete);
		}

		static Delegate cb_progressUpdate_II;
#pragma warning disable 0169
		static Delegate GetProgressUpdate_IIHandler ()
		{
			if (cb_progressUpdate_II == null)
				cb_progressUpdate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ProgressUpdate_II);
			return cb_progressUpdate_II;
		}

		/// <summary>
		/// The two ints pass straight through, because a Java int and a C# int have the same 32-bit
		/// range.
		/// </summary>
		static void n_ProgressUpdate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProgressUpdate (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_progressUpdate_II;

		static Delegate cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_Handler ()
		{
			if (cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ == null)
				cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_);
			return cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_;
		}

		/// <summary>
		/// p0 is wrapped as a peer without taking ownership. p1 is copied into a .NET string, while
		/// the Java caller keeps its own reference.
		/// </summary>
		static void n_PrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrinterOnline (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_;

		/// <summary>
		/// Class reference for the interface, looked up once when the type is initialised. Validate
		/// uses it for the IsInstanceOf check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/FirmwareUpdateHandler");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFirmwareUpdateHandlerInvoker); }
		}

		/// <summary>
		/// The method ID for the (II)V signature is cached per instance, and both ints are passed
		/// as JValue arguments in order.
		/// </summary>
		public void ProgressUpdate (int p0, int p1)
		{
			if (id_progressUpdate_II == IntPtr.Zero)
				id_progressUpdate_II = JNIEnv.GetMethodID (class_ref, "progressUpdate", "(II)V");
			JNIEnv.CallVoidMethod (Handle, id_progressUpdate_II, new JValue (p0), new JValue (p1));
		}

		public void PrinterOnline (global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0, string p1)
		{
			if (id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ == IntPtr.Zero)
				id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printerOnline", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;Ljava/lang/String;)V");
			// NewString creates a local Java string owned by this method, and the finally block
			// deletes it even if printerOnline throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
