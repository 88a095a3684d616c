/*
 * Wraps three Java interfaces (a firmware-update progress handler, a firmware updater and a font
 * utility) so C# code can call a Java object through JNI, and lets Java call back into C#
 * implementations of the same interfaces. Each invoker is built from a raw handle that must pass a
 * type check; it then pins the object's runtime class as a global reference, and all of its
 * instance method IDs are looked up against that class. Method IDs are resolved on the first call
 * and cached per instance; outgoing string and stream arguments become JNI local references that
 * are released in finally blocks. For the reverse direction, each Get…Handler builds one static
 * delegate on first use, and each n_ method turns raw JNI arguments back into managed values and
 * forwards them to the C# object behind the Java "this". Dispose releases the pinned class before
 * base disposal.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FirmwareUpdateHandlerBase']"
	[Register ("com/zebra/sdk/printer/FirmwareUpdateHandlerBase", DoNotGenerateAcw=true)]
	internal partial class IFirmwareUpdateHandlerBaseInvoker : Java.Lang.Object, IFirmwareUpdateHandlerBase {
		/// <summary>
		/// Looked up once per type when the class is first touched; Validate uses it only for the
		/// instance check, never for method lookups.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/FirmwareUpdateHandlerBase");
		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance; it stays
		/// non-zero from construction until Dispose.
		/// </summary>
		IntPtr class_ref;
	
		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong Java type
		/// throws before the base object is set up. GetObjectClass yields a local reference, which
		/// is promoted to a global one so it outlives the current JNI frame, and the local copy is
		/// then deleted so it does not stay in the local reference table.
		/// </summary>
		public IFirmwareUpdateHandlerBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	
		/// <summary>
		/// Resolves the handle through the runtime's object mapping rather than calling this
		/// constructor directly; the transfer flag decides who owns the incoming reference.
		/// </summary>
		public static IFirmwareUpdateHandlerBase GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IFirmwareUpdateHandlerBase> (handle, transfer);
		}
	
		/// <summary>
		/// Passes the handle through unchanged on success; otherwise the exception message names
		/// the Java class actually found and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FirmwareUpdateHandlerBase"));
			return handle;
		}
	
		/// <summary>
		/// The zero check plus the reset means a second Dispose call skips DeleteGlobalRef instead
		/// of deleting the same global reference twice. The class reference is released before the
		/// base disposes the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		/// <summary>
		/// Returns the class captured in the constructor, so after Dispose it yields zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override Type ThresholdType {
			get { return typeof (IFirmwareUpdateHandlerBaseInvoker); }
		}
	
		/// <summary>
		/// Cached static delegate, shared by every instance; it stays null until the handler getter
		/// is first called.
		/// </summary>
		static Delegate cb_firmwareDownloadComplete;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapped delegate only while the field is null and reuses it afterwards, so
		/// repeated lookups return the same delegate.
		/// </summary>
		static Delegate GetFirmwareDownloadCompleteHandler ()
		{
			if (cb_firmwareDownloadComplete == null)
				cb_firmwareDownloadComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FirmwareDownloadComplete);
			return cb_firmwareDownloadComplete;
		}
	
		/// <summary>
		/// Entry point for a Java call into a C# implementation: the Java "this" is mapped to its
		/// managed object without taking ownership of the reference, because the reference belongs
		/// to the calling JNI frame.
		/// </summary>
		static void n_FirmwareDownloadComplete (IntPtr jnienv, IntPtr native__this)
		{
			Com.Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FirmwareDownloadComplete ();
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Per-instance cache for the method ID; zero means not yet looked up.
		/// </summary>
		IntPtr id_firmwareDownloadComplete;
		/// <summary>
		/// The ID is fetched from the instance's own runtime class, so it resolves to the concrete
		/// implementation of the no-argument, void-returning method. Once cached, later calls skip
		/// the lookup.
		/// </summary>
		public unsafe void FirmwareDownloadComplete ()
		{
			if (id_firmwareDownloadComplete == IntPtr.Zero)
				id_firmwareDownloadComplete = JNIEnv.GetMethodID (class_ref, "firmwareDownloadComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_firmwareDownloadComplete);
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
		/// The two ints arrive as plain values and are forwarded unchanged, so no conversion or
		/// reference cleanup is needed here.
		/// </summary>
		static void n_ProgressUpdate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Com.Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ProgressUpdate (p0, p1);
		}
#pragma warning restore 0169
	
		IntPtr id_progressUpdate_II;

		/// <summary>
		/// Descriptor "(II)V" means two ints and a void return; the ints travel as JValue
		/// primitives, so there are no local references to release.
		/// </summary>
		public void ProgressUpdate (int p0, int p1)
		{
			if (id_progressUpdate_II == IntPtr.Zero)
				id_progressUpdate_II = JNIEnv.GetMethodID (class_ref, "progressUpdate", "(II)V");
			JNIEnv.CallVoidMethod (Handle, id_progressUpdate_II, new JValue (p0), new JValue (p1));
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FirmwareUpdaterLinkOs']"
	[Register ("com/zebra/sdk/printer/FirmwareUpdaterLinkOs", DoNotGenerateAcw=true)]
	internal partial class IFirmwareUpdaterLinkOsInvoker : Java.Lang.Object, IFirmwareUpdaterLinkOs {
		/// <summary>
		/// Same per-type lookup as the handler invoker, here for the firmware updater interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/FirmwareUpdaterLinkOs");
		IntPtr class_ref;
	
		/// <summary>
		/// Identical setup to the handler invoker: type check first, then a global reference to the
		/// runtime class, with the temporary local reference dropped.
		/// </summary>
		public IFirmwareUpdaterLinkOsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	
		public static IFirmwareUpdaterLinkOs GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IFirmwareUpdaterLinkOs> (handle, transfer);
		}
	
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FirmwareUpdaterLinkOs"));
			return handle;
		}
	
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override Type ThresholdType {
			get { return typeof (IFirmwareUpdaterLinkOsInvoker); }
		}
	
		/// <summary>
		/// Each overload gets its own cached delegate, because the two updateFirmware signatures
		/// differ and are keyed by their full JNI descriptor.
		/// </summary>
		static Delegate cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}
	
		/// <summary>
		/// Converts each incoming argument before forwarding: the string is copied out of its Java
		/// reference, and the handler reference is mapped to a managed IFirmwareUpdateHandler.
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java string reference owned by the caller; only its
			// contents are read into the managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The handler is looked up without taking ownership, so the managed wrapper must not
			// assume it controls the lifetime of the Java reference.
			Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmware (p0, p1);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Instance cache for the two-argument updateFirmware ID, kept separate from the
		/// three-argument overload's cache because each descriptor resolves to a different method.
		/// </summary>
		IntPtr id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}
	
		/// <summary>
		/// Same as the two-argument variant except for the extra long, which arrives as a primitive
		/// and is passed straight through in the middle position.
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmware (p0, p1, p2);
		}
#pragma warning restore 0169
	
		IntPtr id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}
	
		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmwareUnconditionally (p0, p1);
		}
#pragma warning restore 0169
	
		IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}
	
		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmwareUnconditionally (p0, p1, p2);
		}
#pragma warning restore 0169
	
		IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;

		public void UpdateFirmware (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			if (id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// A new local reference is created on each call; passing a null string here depends on
			// NewString's own handling.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The finally block releases the string reference even if the Java method throws, so
			// repeated calls do not pile up local references.
			try {
				JNIEnv.CallVoidMethod (Handle, id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The long argument sits between the string and the handler, matching the Java parameter
		/// order fixed by the descriptor.
		/// </summary>
		public void UpdateFirmware (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same marshalling as UpdateFirmware, but bound to the separate
		/// updateFirmwareUnconditionally Java method with its own cached ID.
		/// </summary>
		public void UpdateFirmwareUnconditionally (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Three-argument form of the unconditional update; the long is passed as a primitive, and
		/// only the string needs a release.
		/// </summary>
		public void UpdateFirmwareUnconditionally (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='FontUtil']"
	[Register ("com/zebra/sdk/printer/FontUtil", DoNotGenerateAcw=true)]
	internal partial class IFontUtilInvoker : Java.Lang.Object, IFontUtil {
		/// <summary>
		/// Per-type class lookup for the font utility interface, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/FontUtil");
		IntPtr class_ref;
	
		public IFontUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	
		public static IFontUtil GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IFontUtil> (handle, transfer);
		}
	
		/// <summary>
		/// Same check as the other invokers; on failure the message names the font utility
		/// interface as the expected type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FontUtil"));
			return handle;
		}
	
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override Type ThresholdType {
			get { return typeof (IFontUtilInvoker); }
		}
	
		/// <summary>
		/// The font utility has four callback delegates, one per descriptor: TTE and TTF, each in a
		/// stream form and a string-path form.
		/// </summary>
		static Delegate cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		}
	
		/// <summary>
		/// The Java InputStream reference is wrapped as a managed Stream before forwarding, so the
		/// C# implementation reads it as ordinary stream data.
		/// </summary>
		static void n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Zebra.Sdk.Printer.IFontUtil __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFontUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapping uses DoNotTransfer, so the stream reference stays owned by the Java caller.
			System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}
#pragma warning restore 0169
	
		IntPtr id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		static Delegate cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		}
	
		static void n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Zebra.Sdk.Printer.IFontUtil __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFontUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}
#pragma warning restore 0169
	
		IntPtr id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		}
	
		static void n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Zebra.Sdk.Printer.IFontUtil __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFontUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}
#pragma warning restore 0169
	
		IntPtr id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		static Delegate cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		}
	
		static void n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Zebra.Sdk.Printer.IFontUtil __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IFontUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}
#pragma warning restore 0169
	
		IntPtr id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// The managed stream is exposed to Java as an InputStream local reference, and the path
		/// string is converted separately; both references are created before the try and deleted
		/// afterwards.
		/// </summary>
		public void DownloadTteFont (global::System.IO.Stream p0, string p1)
		{
			if (id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V");
			// Produces a local JNI handle that stands in for the managed stream on the Java side;
			// it is deleted in the finally below.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Both local references are deleted whether the call returns or throws, which
				// keeps the local reference table from growing across repeated downloads.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// String-only overload: both arguments become Java strings, and its method ID is cached
		/// apart from the stream overload's.
		/// </summary>
		public void DownloadTteFont (string p0, string p1)
		{
			if (id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same flow as the TTE stream overload, but bound to the downloadTtfFont Java method
		/// through its own cached ID.
		/// </summary>
		public void DownloadTtfFont (global::System.IO.Stream p0, string p1)
		{
			if (id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Both strings are marshalled as new local references and freed in finally, as in the
		/// other string overloads.
		/// </summary>
		public void DownloadTtfFont (string p0, string p1)
		{
			if (id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}

}
