/*
 * Wraps a Java ProfileUtil so managed code can call its backup and profile operations over JNI:
 * createBackup, both createProfile forms, both loadBackup forms and both loadProfile forms. Java
 * calls on a managed implementation are routed back through the static n_ callbacks. The
 * constructor validates the handle and stores a global reference to the object's runtime class.
 * Each managed method resolves its method ID against that class on first call and caches it per
 * instance. String arguments become JNI local references and the .NET Stream overload is adapted
 * to a Java OutputStream, each released in a finally block after the call.
 */
using Android.Runtime;
using System;
using System.Text;
using System.IO;
using Com.Zebra.Sdk.Printer;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/ProfileUtil", DoNotGenerateAcw=true)]
	internal class IProfileUtilInvoker : Java.Lang.Object, IProfileUtil {
		/// <summary>
		/// Resolved once for the type and used only in Validate to check handles against the
		/// interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/ProfileUtil");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. It is the source of every
		/// method ID below and is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The base constructor only receives the handle after Validate accepts it. The class
		/// reference from GetObjectClass is local, so it is made global and the local copy is
		/// deleted immediately.
		/// </summary>
		public IProfileUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var lref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Wraps a raw handle as IProfileUtil; transfer controls who owns the JNI reference
		/// afterwards.
		/// </summary>
		public static global::Com.Zebra.Sdk.Printer.IProfileUtil GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IProfileUtil> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the real Java class when the handle is not a
		/// ProfileUtil. Otherwise it passes the handle through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.ProfileUtil"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only if still set and then zeroes it, so calling Dispose
		/// twice is harmless for this field. The base Dispose releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Report the captured runtime class and this wrapper type to the base Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProfileUtilInvoker); }
		}

		/// <summary>
		/// Delegate for Java calls to createBackup(String), built on first request and cached in
		/// this static field.
		/// </summary>
		static Delegate cb_createBackup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateBackup_Ljava_lang_String_Handler ()
		{
			if (cb_createBackup_Ljava_lang_String_ == null)
				cb_createBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_CreateBackup_Ljava_lang_String_);
			return cb_createBackup_Ljava_lang_String_;
		}

		/// <summary>
		/// The caller keeps ownership of both references (DoNotTransfer), and the string is copied
		/// before dispatch.
		/// </summary>
		static void n_CreateBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IProfileUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IProfileUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateBackup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for createProfile(OutputStream).
		/// </summary>
		static Delegate cb_createProfile_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetCreateProfile_Ljava_io_OutputStream_Handler ()
		{
			if (cb_createProfile_Ljava_io_OutputStream_ == null)
				cb_createProfile_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_CreateProfile_Ljava_io_OutputStream_);
			return cb_createProfile_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// OutputStreamInvoker presents the Java OutputStream as a .NET Stream. The managed
		/// implementation then writes to it without owning the underlying reference.
		/// </summary>
		static void n_CreateProfile_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IProfileUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IProfileUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for createProfile(String).
		/// </summary>
		static Delegate cb_createProfile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateProfile_Ljava_lang_String_Handler ()
		{
			if (cb_createProfile_Ljava_lang_String_ == null)
				cb_createProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_CreateProfile_Ljava_lang_String_);
			return cb_createProfile_Ljava_lang_String_;
		}

		static void n_CreateProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IProfileUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IProfileUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for loadBackup(String).
		/// </summary>
		static Delegate cb_loadBackup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadBackup_Ljava_lang_String_Handler ()
		{
			if (cb_loadBackup_Ljava_lang_String_ == null)
				cb_loadBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_LoadBackup_Ljava_lang_String_);
			return cb_loadBackup_Ljava_lang_String_;
		}

		static void n_LoadBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IProfileUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IProfileUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadBackup (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for loadBackup(String, boolean).
		/// </summary>
		static Delegate cb_loadBackup_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetLoadBackup_Ljava_lang_String_ZHandler ()
		{
			if (cb_loadBackup_Ljava_lang_String_Z == null)
				cb_loadBackup_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, bool>) n_LoadBackup_Ljava_lang_String_Z);
			return cb_loadBackup_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The JNI boolean arrives as a managed bool and is passed through unchanged.
		/// </summary>
		static void n_LoadBackup_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Zebra.Sdk.Printer.IProfileUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IProfileUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadBackup (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for loadProfile(String).
		/// </summary>
		static Delegate cb_loadProfile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadProfile_Ljava_lang_String_Handler ()
		{
			if (cb_loadProfile_Ljava_lang_String_ == null)
				cb_loadProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_LoadProfile_Ljava_lang_String_);
			return cb_loadProfile_Ljava_lang_String_;
		}

		static void n_LoadProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IProfileUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IProfileUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadProfile (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for loadProfile(String, FileDeletionOption, boolean).
		/// </summary>
		static Delegate cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
#pragma warning disable 0169
		static Delegate GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler ()
		{
			if (cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == null)
				cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z);
			return cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		}

		/// <summary>
		/// The option object is wrapped as FileDeletionOption without taking over its reference,
		/// then passed with the path and flag.
		/// </summary>
		static void n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Zebra.Sdk.Printer.IProfileUtil __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IProfileUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.FileDeletionOption p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadProfile (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method IDs, zero until the first call of the matching overload looks them
		/// up on class_ref.
		/// </summary>
		IntPtr id_createBackup_Ljava_lang_String_;
		IntPtr id_createProfile_Ljava_io_OutputStream_;
		IntPtr id_createProfile_Ljava_lang_String_;
		IntPtr id_loadBackup_Ljava_lang_String_;
		IntPtr id_loadBackup_Ljava_lang_String_Z;
		IntPtr id_loadProfile_Ljava_lang_String_;
		IntPtr id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		

		/// <summary>
		/// The descriptor (Ljava/lang/String;)V means one string argument and no return value.
		/// </summary>
		public void CreateBackup (string p0)
		{
			if (id_createBackup_Ljava_lang_String_ == IntPtr.Zero)
				id_createBackup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createBackup", "(Ljava/lang/String;)V");
			// The path string becomes a local reference, deleted in finally whether or not the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_createBackup_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// OutputStreamAdapter makes a Java OutputStream local reference around the given .NET
		/// Stream. It is deleted after the call, like the string references in the other methods.
		/// </summary>
		public void CreateProfile (global::System.IO.Stream p0)
		{
			if (id_createProfile_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_createProfile_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "createProfile", "(Ljava/io/OutputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_createProfile_Ljava_io_OutputStream_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same method name as the Stream overload; only the descriptor (Ljava/lang/String;)V tells
		/// them apart to GetMethodID.
		/// </summary>
		public void CreateProfile (string p0)
		{
			if (id_createProfile_Ljava_lang_String_ == IntPtr.Zero)
				id_createProfile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createProfile", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_createProfile_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public void LoadBackup (string p0)
		{
			if (id_loadBackup_Ljava_lang_String_ == IntPtr.Zero)
				id_loadBackup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadBackup", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_loadBackup_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// In (Ljava/lang/String;Z)V, the Z is the boolean passed as p1.
		/// </summary>
		public void LoadBackup (string p0, bool p1)
		{
			if (id_loadBackup_Ljava_lang_String_Z == IntPtr.Zero)
				id_loadBackup_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "loadBackup", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_loadBackup_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public void LoadProfile (string p0)
		{
			if (id_loadProfile_Ljava_lang_String_ == IntPtr.Zero)
				id_loadProfile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadProfile", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_loadProfile_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The FileDeletionOption is passed as its existing Java handle. Only the path string gets
		/// a local reference, deleted in finally.
		/// </summary>
		public void LoadProfile (string p0, global::Com.Zebra.Sdk.Printer.FileDeletionOption p1, bool p2)
		{
			if (id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == IntPtr.Zero)
				id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = JNIEnv.GetMethodID (class_ref, "loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
