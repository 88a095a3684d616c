/*
 * Wraps a Java ProfileComponentHandler object so managed code can call its six stream handlers,
 * and carries the reverse path so Java can call a managed implementation of the same interface.
 * Each outbound call looks up and caches a method ID against the object's runtime class, turns the
 * .NET Stream (and, for fileHandler, the string) into local JNI references, calls the void Java
 * method, and deletes those references in a finally block. Inbound calls arrive at the n_ methods.
 * These map the Java receiver to its managed peer and wrap each Java InputStream as a .NET Stream
 * without taking ownership of it. The global class reference made in the constructor must stay
 * alive until Dispose, because every method ID lookup depends on it.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device.Internal {

	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/device/internal/ProfileComponentHandler", DoNotGenerateAcw=true)]
	internal partial class IProfileComponentHandlerInvoker : Java.Lang.Object, IProfileComponentHandler {

		IntPtr class_ref;

		public IProfileComponentHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during this call, so it
			// is copied into a global reference before being deleted. If Validate fails,
			// InvalidCastException is thrown before this body runs.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IProfileComponentHandler GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement ProfileComponentHandler, and names
			// the actual Java class in the message.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.internal.ProfileComponentHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset together mean a repeated Dispose does not delete the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			// Gives the Java.Lang.Object base the object's runtime class rather than the interface
			// class.
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProfileComponentHandlerInvoker); }
		}


		/// <summary>
		/// Supplies the delegate that Java's alertsHandler is bound to. It is created once and held
		/// in the static field, so it stays reachable while Java may call it.
		/// </summary>
		private static Delegate GetAlertsHandler_Ljava_io_InputStream_Handler ()
		{
			if (cb_alertsHandler_Ljava_io_InputStream_ == null)
				cb_alertsHandler_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AlertsHandler_Ljava_io_InputStream_);
			return cb_alertsHandler_Ljava_io_InputStream_;
		}

		private static void n_AlertsHandler_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the receiver reference belongs to the calling Java frame, so the
			// lookup neither takes it over nor frees it.
			global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the Java InputStream as a .NET Stream. DoNotTransfer leaves the reference with
			// the Java caller, so the wrapper does not free it.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AlertsHandler (p0);
		}

		static Delegate cb_alertsHandler_Ljava_io_InputStream_;

		/// <summary>
		/// Per-instance method ID cache, filled on first use against class_ref. Zero means the ID
		/// has not been looked up yet.
		/// </summary>
		IntPtr id_alertsHandler_Ljava_io_InputStream_;

		private static Delegate GetFileHandler_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_fileHandler_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_fileHandler_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FileHandler_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_fileHandler_Ljava_lang_String_Ljava_io_InputStream_;
		}

		private static void n_FileHandler_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both arguments are converted in the order of the Java signature, String then
			// InputStream, before a single call to FileHandler.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FileHandler (p0, p1);
		}

		static Delegate cb_fileHandler_Ljava_lang_String_Ljava_io_InputStream_;

		IntPtr id_fileHandler_Ljava_lang_String_Ljava_io_InputStream_;

		private static Delegate GetFirmwareDisplayNameHandler_Ljava_io_InputStream_Handler ()
		{
			if (cb_firmwareDisplayNameHandler_Ljava_io_InputStream_ == null)
				cb_firmwareDisplayNameHandler_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FirmwareDisplayNameHandler_Ljava_io_InputStream_);
			return cb_firmwareDisplayNameHandler_Ljava_io_InputStream_;
		}

		private static void n_FirmwareDisplayNameHandler_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FirmwareDisplayNameHandler (p0);
		}

		static Delegate cb_firmwareDisplayNameHandler_Ljava_io_InputStream_;

		IntPtr id_firmwareDisplayNameHandler_Ljava_io_InputStream_;

		private static Delegate GetFirmwareHandler_Ljava_io_InputStream_Handler ()
		{
			if (cb_firmwareHandler_Ljava_io_InputStream_ == null)
				cb_firmwareHandler_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FirmwareHandler_Ljava_io_InputStream_);
			return cb_firmwareHandler_Ljava_io_InputStream_;
		}

		private static void n_FirmwareHandler_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FirmwareHandler (p0);
		}

		static Delegate cb_firmwareHandler_Ljava_io_InputStream_;

		IntPtr id_firmwareHandler_Ljava_io_InputStream_;

		private static Delegate GetSettingsHandler_Ljava_io_InputStream_Handler ()
		{
			if (cb_settingsHandler_Ljava_io_InputStream_ == null)
				cb_settingsHandler_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SettingsHandler_Ljava_io_InputStream_);
			return cb_settingsHandler_Ljava_io_InputStream_;
		}

		private static void n_SettingsHandler_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SettingsHandler (p0);
		}

		static Delegate cb_settingsHandler_Ljava_io_InputStream_;

		IntPtr id_settingsHandler_Ljava_io_InputStream_;

		private static Delegate GetSupplementHandler_Ljava_io_InputStream_Handler ()
		{
			if (cb_supplementHandler_Ljava_io_InputStream_ == null)
				cb_supplementHandler_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SupplementHandler_Ljava_io_InputStream_);
			return cb_supplementHandler_Ljava_io_InputStream_;
		}

		private static void n_SupplementHandler_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SupplementHandler (p0);
		}

		static Delegate cb_supplementHandler_Ljava_io_InputStream_;

		IntPtr id_supplementHandler_Ljava_io_InputStream_;

		/// <summary>
		/// Static initializer for the interface class, set before Validate runs inside the
		/// constructor's base call.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/device/internal/ProfileComponentHandler");

		public void AlertsHandler (global::System.IO.Stream p0)
		{
			// The descriptor (Ljava/io/InputStream;)V means one InputStream argument and a void
			// result.
			if (id_alertsHandler_Ljava_io_InputStream_ == IntPtr.Zero)
				id_alertsHandler_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "alertsHandler", "(Ljava/io/InputStream;)V");
			// Produces a Java InputStream that reads from the managed Stream. It is a local
			// reference, so it must be deleted once the call returns.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_alertsHandler_Ljava_io_InputStream_, new JValue (native_p0));
			} finally {
				// The finally deletes the local reference even when the Java method throws, so
				// repeated calls do not pile up local references in the current frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public void FileHandler (string p0, global::System.IO.Stream p1)
		{
			if (id_fileHandler_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_fileHandler_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "fileHandler", "(Ljava/lang/String;Ljava/io/InputStream;)V");
			// For example, FileHandler(name, stream) makes two local references, a Java String
			// from name and an InputStream over stream. They are passed in that order to match
			// (Ljava/lang/String;Ljava/io/InputStream;)V.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_fileHandler_Ljava_lang_String_Ljava_io_InputStream_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Both references are deleted whether or not the call succeeds.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		public void FirmwareDisplayNameHandler (global::System.IO.Stream p0)
		{
			if (id_firmwareDisplayNameHandler_Ljava_io_InputStream_ == IntPtr.Zero)
				id_firmwareDisplayNameHandler_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "firmwareDisplayNameHandler", "(Ljava/io/InputStream;)V");
			// Same steps as AlertsHandler: cache the ID, wrap the stream, make the call, then
			// delete the local reference in finally.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_firmwareDisplayNameHandler_Ljava_io_InputStream_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public void FirmwareHandler (global::System.IO.Stream p0)
		{
			if (id_firmwareHandler_Ljava_io_InputStream_ == IntPtr.Zero)
				id_firmwareHandler_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "firmwareHandler", "(Ljava/io/InputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_firmwareHandler_Ljava_io_InputStream_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public void SettingsHandler (global::System.IO.Stream p0)
		{
			if (id_settingsHandler_Ljava_io_InputStream_ == IntPtr.Zero)
				id_settingsHandler_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "settingsHandler", "(Ljava/io/InputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_settingsHandler_Ljava_io_InputStream_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public void SupplementHandler (global::System.IO.Stream p0)
		{
			if (id_supplementHandler_Ljava_io_InputStream_ == IntPtr.Zero)
				id_supplementHandler_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "supplementHandler", "(Ljava/io/InputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				// Handle is the wrapped Java object, and the call is dispatched virtually, so the
				// object's own supplementHandler implementation runs.
				JNIEnv.CallVoidMethod (Handle, id_supplementHandler_Ljava_io_InputStream_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

}
