/*
 * Forwards run, a boolean query (ExceptionOccured) and a string query (ExceptionMessage) to a Java
 * Runnable object through JNI, and lets Java call managed overrides of the same three members.
 * Each member caches its Java method ID on first use and calls the Java object. When the instance
 * is a managed subclass, it switches to a non-virtual call on this Java class. The static handler
 * getters named in the Register attributes build the delegates that Java uses to call back into
 * the managed members.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FirmwareDownloadRunnable", DoNotGenerateAcw=true)]
	public class FirmwareDownloadRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable
	{
		/// <summary>
		/// Class reference cache shared by all instances, filled on the first read of class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FirmwareDownloadRunnable", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target of the non-virtual branch taken when a managed subclass calls these members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FirmwareDownloadRunnable); }
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandlerBase_;

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper owns the
		/// reference.
		/// </summary>
		protected FirmwareDownloadRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getExceptionMessage;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ExceptionMessage, so Java can reach a managed
		/// override of getExceptionMessage.
		/// </summary>
		static Delegate GetGetExceptionMessageHandler ()
		{
			if (cb_getExceptionMessage == null)
				cb_getExceptionMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExceptionMessage);
			return cb_getExceptionMessage;
		}

		static IntPtr n_GetExceptionMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string, and Java receives its local reference.
			return JNIEnv.NewString (__this.ExceptionMessage);
		}
#pragma warning restore 0169

		static IntPtr id_getExceptionMessage;
		public virtual unsafe string ExceptionMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']/method[@name='getExceptionMessage' and count(parameter)=0]"
			[Register ("getExceptionMessage", "()Ljava/lang/String;", "GetGetExceptionMessageHandler")]
			get {
				// Each read calls Java again; only the method ID is cached, and GetString takes
				// over and releases the returned reference.
				if (id_getExceptionMessage == IntPtr.Zero)
					id_getExceptionMessage = JNIEnv.GetMethodID (class_ref, "getExceptionMessage", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getExceptionMessage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExceptionMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_exceptionOccured;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetExceptionOccuredHandler ()
		{
			if (cb_exceptionOccured == null)
				cb_exceptionOccured = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ExceptionOccured);
			return cb_exceptionOccured;
		}

		/// <summary>
		/// Passes the virtual ExceptionOccured result straight back to Java as a JNI boolean.
		/// </summary>
		static bool n_ExceptionOccured (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExceptionOccured ();
		}
#pragma warning restore 0169

		static IntPtr id_exceptionOccured;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']/method[@name='exceptionOccured' and count(parameter)=0]"
		[Register ("exceptionOccured", "()Z", "GetExceptionOccuredHandler")]
		public virtual unsafe bool ExceptionOccured ()
		{
			if (id_exceptionOccured == IntPtr.Zero)
				id_exceptionOccured = JNIEnv.GetMethodID (class_ref, "exceptionOccured", "()Z");
			try {

				// Same virtual or non-virtual choice as the other members; the descriptor ()Z
				// means no arguments and a boolean result.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_exceptionOccured);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "exceptionOccured", "()Z"));
			} finally {
			}
		}

		static Delegate cb_run;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Lets Java's run() call reach a managed override of Run.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			try {

				// For subclasses, the non-virtual call runs the Java implementation and keeps the
				// call from looping back into the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			} finally {
			}
		}
	}
}
