/*
 * Exposes a Java firmware update handler class to managed code through JNI, and lets managed
 * subclasses take part in its callbacks. Calls from C# into FirmwareDownloadComplete,
 * ProgressUpdate and PrinterOnline look up the Java method once, cache its ID in a static field,
 * and invoke it on the wrapped Java object. Calls from Java into a managed subclass arrive at the
 * static n_ methods, which the Register attributes reach through the Get...Handler methods. Those
 * methods rewrap the raw handles and call the virtual C# method. The class handle, method IDs and
 * delegates are static caches shared by all instances and filled lazily on first use.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal
{
	/// <summary>
	/// <para>Decorates the default firmware update handler by adding some verbosity to updates.</para>
	/// </summary>
	/// <remarks>
	/// <para>Decorates the default firmware update handler by adding some verbosity to updates.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FirmwareUpdateHandlerVerboseDecorator", DoNotGenerateAcw=true)]
	public partial class FirmwareUpdateHandlerVerboseDecorator : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler {
		/// <summary>
		/// Cache for the JNI class reference. FindClass fills it through the ref argument on first
		/// access and returns it afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FirmwareUpdateHandlerVerboseDecorator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used together with ThresholdType so the calls below can tell whether this instance is
		/// exactly this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FirmwareUpdateHandlerVerboseDecorator); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the handle's reference.
		/// </summary>
		protected FirmwareUpdateHandlerVerboseDecorator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method IDs for outgoing calls and delegates handed to Java for incoming ones. Each stays
		/// null or zero until its first use.
		/// </summary>
		static IntPtr id_ctor_ZLjava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_firmwareDownloadComplete;
		static IntPtr id_firmwareDownloadComplete;
		static Delegate cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_;
		static IntPtr id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_;
		static Delegate cb_progressUpdate_II;
		static IntPtr id_progressUpdate_II;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on FirmwareDownloadComplete. It builds the
		/// JNI-callable delegate on the first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetFirmwareDownloadCompleteHandler ()
		{
			if (cb_firmwareDownloadComplete == null)
				cb_firmwareDownloadComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FirmwareDownloadComplete);
			return cb_firmwareDownloadComplete;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer means the managed wrapper does not take ownership
		/// of the incoming reference, so Java keeps it.
		/// </summary>
		static void n_FirmwareDownloadComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FirmwareDownloadComplete ();
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetPrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_Handler ()
		{
			if (cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ == null)
				cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_);
			return cb_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_;
		}

		static void n_PrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without releasing the caller's
			// reference.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrinterOnline (p0, p1);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetProgressUpdate_IIHandler ()
		{
			if (cb_progressUpdate_II == null)
				cb_progressUpdate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ProgressUpdate_II);
			return cb_progressUpdate_II;
		}

		static void n_ProgressUpdate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProgressUpdate (p0, p1);
		}
		#pragma warning restore 0169

		[Register ("firmwareDownloadComplete", "()V", "GetFirmwareDownloadCompleteHandler")]
		public virtual void FirmwareDownloadComplete ()
		{
			// The method ID is looked up on the first call and kept for later ones.
			if (id_firmwareDownloadComplete == IntPtr.Zero)
				id_firmwareDownloadComplete = JNIEnv.GetMethodID (class_ref, "firmwareDownloadComplete", "()V");
			try {

				// For an instance of this exact type, a normal virtual call is made. For a managed
				// subclass, the non-virtual call runs this class's Java implementation directly,
				// so a subclass override that calls base does not dispatch back into itself.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_firmwareDownloadComplete);
				else
					JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "firmwareDownloadComplete", "()V"));
			} finally {
			}
		}

		[Register ("progressUpdate", "(II)V", "GetProgressUpdate_IIHandler")]
		public virtual void ProgressUpdate (int p0, int p1)
		{
			if (id_progressUpdate_II == IntPtr.Zero)
				id_progressUpdate_II = JNIEnv.GetMethodID (class_ref, "progressUpdate", "(II)V");
			// Follows the same dispatch rule as FirmwareDownloadComplete, passing both ints as
			// JValue arguments in their given order.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_progressUpdate_II, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "progressUpdate", "(II)V"), new JValue (p0), new JValue (p1));
		}

		[Register ("printerOnline", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;Ljava/lang/String;)V", "GetPrinterOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_Handler")]
		public virtual void PrinterOnline (global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0, string p1)
		{
			if (id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ == IntPtr.Zero)
				id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printerOnline", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;Ljava/lang/String;)V");
			// Creates a JNI local reference for the string, which has to be released once the call
			// returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printerOnline_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printerOnline", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Runs in finally so the local reference is released even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
