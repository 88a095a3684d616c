/*
 * Exposes a Java printer-command class to .NET through JNI, so managed code can send a command
 * over a connection and get the reply as bytes, or write the reply into a stream. The flow runs
 * both ways. Each public virtual method looks up the matching Java method ID once, caches it in a
 * static field and calls into Java. Each static handler lets Java call back into a managed
 * override when a managed subclass replaces one of these methods. Every overload uses the class
 * reference cached in java_class_handle, so the Java class is looked up only once per process.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm.Internal
{
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/comm/internal/PrinterCommandImpl", DoNotGenerateAcw=true)]
	public partial class PrinterCommandImpl : Java.Lang.Object, IPrinterCommand
	{
		/// <summary>
		/// Cached JNI reference to the Java class, filled on the first read of class_ref and reused
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass takes the field by ref, so it only resolves the class by its JNI name
		/// while the field is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/PrinterCommandImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for nonvirtual calls when the managed object is a subclass, so a
		/// base call reaches this class's Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every overload to tell an exact instance of this class from a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterCommandImpl); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		protected PrinterCommandImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The delegate is built lazily by the handler getter below and kept for the life of the
		/// process; the ID next to it caches the Java method ID for the overload that takes only a
		/// connection.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the matching Register attribute and
		/// uses the delegate it returns as the native entry point for that Java method.
		/// </summary>
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Java calls this when a Java-side call reaches a method that a managed subclass
		/// overrides; it turns the raw handles into managed objects and dispatches virtually.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer means the wrapper borrows the handles that Java passed in and does not
			// delete them.
			PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed byte array is copied into a new Java byte array, and that local
			// reference goes back to Java as the return value.
			var __r = JNIEnv.NewArray (__this.SendAndWaitForResponse (p0));
			return __r;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching pattern for the overload with two extra int arguments, whose JNI signature
		/// ends in II.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
		static IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IIHandler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
		}

		/// <summary>
		/// The two ints pass through unchanged, because JNI ints map directly to C# int.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __r = JNIEnv.NewArray (__this.SendAndWaitForResponse (p0, p1, p2));
			return __r;
		}
#pragma warning restore 0169

		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		static IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		}

		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string without taking over its reference,
			// which still belongs to the calling Java frame.
			string p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			var __r = JNIEnv.NewArray (__this.SendAndWaitForResponse (p0, p1, p2, p3));
			return __r;
		}
#pragma warning restore 0169

		static Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_);
			return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// This handler returns void, so it matches the Java methods that write the reply into an
		/// output stream instead of returning bytes.
		/// </summary>
		static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java OutputStream as a System.IO.Stream, so a managed override writes
			// through to the Java stream.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Nothing is returned to Java here; any output goes through the wrapped stream p0.
			__this.SendAndWaitForResponse (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		static IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_);
			return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		}

		/// <summary>
		/// Same as the stream handler above, plus the two ints and a string, in the order of the
		/// JNI signature.
		/// </summary>
		static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = global::Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForResponse (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache and handler for the JSON variant, which has the same shape as the
		/// single-connection send but names a different Java method.
		/// </summary>
		static Delegate cb_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_);
			return cb_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_;
		}

		static IntPtr n_SendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrinterCommandImpl __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Internal.PrinterCommandImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __r = JNIEnv.NewArray (__this.SendAndWaitForValidJsonResponse (p0));
			return __r;
		}
#pragma warning restore 0169

		static IntPtr id_ctor_Ljava_lang_String_;

		/// <summary>
		/// The Register attribute ties this method to the Java name, the JNI signature ([B is a
		/// byte array) and the handler getter, which is how a subclass override is reached from
		/// Java.
		/// </summary>
		[Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_Handler")]
		public virtual byte[] SendAndWaitForResponse (global::Com.Zebra.Sdk.Comm.IConnection p0)
		{
			// Looked up only while the cached ID is still zero, so after the first call the lookup
			// is skipped.
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;)[B");
			// Example: for a plain PrinterCommandImpl the types match, so a virtual Java call
			// runs. For a managed subclass that overrides this method and calls base, the types
			// differ, so CallNonvirtualObjectMethod runs this class's Java code and the call does
			// not dispatch back into the override. That branch looks up its method ID on every
			// call. GetArray takes over the returned local reference (TransferLocalRef) and copies
			// it into a managed byte[].
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;)[B"), new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// The same dispatch as the single-argument overload, with the two ints passed as JValue
		/// arguments after the connection.
		/// </summary>
		[Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;II)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IIHandler")]
		public virtual byte[] SendAndWaitForResponse (global::Com.Zebra.Sdk.Comm.IConnection p0, int p1, int p2)
		{
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;II)[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;II)[B"), new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Unlike the int-only overload, it has to create a Java string, so the call sits in
		/// try/finally.
		/// </summary>
		[Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler")]
		public virtual byte[] SendAndWaitForResponse (global::Com.Zebra.Sdk.Comm.IConnection p0, int p1, int p2, string p3)
		{
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)[B");
			// Created before the try, so the finally block can always release it once the Java
			// call returns or throws.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)[B"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Deletes the local string reference; without this, repeated calls on the same
				// thread would pile up local references until the native frame returns.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// The stream overload does not return the reply; the Java method receives an OutputStream
		/// to write into, with the connection as its second argument.
		/// </summary>
		[Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_Handler")]
		public virtual void SendAndWaitForResponse (global::System.IO.Stream p0, global::Com.Zebra.Sdk.Comm.IConnection p1)
		{
			if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;)V");
			// Wraps the managed stream in a Java OutputStream and returns a local JNI reference,
			// which has to be released after the call.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				// Only the adapter's local reference is deleted here; the managed stream stays
				// open and still belongs to the caller.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Combines the stream target with the two ints and a string. Argument order has to match
		/// the JNI signature exactly: stream, connection, int, int, string.
		/// </summary>
		[Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler")]
		public virtual void SendAndWaitForResponse (global::System.IO.Stream p0, global::Com.Zebra.Sdk.Comm.IConnection p1, int p2, int p3, string p4)
		{
			if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			// Both local references are created before the try, so the finally block can delete
			// them on every path out of the call.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
			} finally {
				// Deleted in the finally block so an exception thrown from Java does not leave
				// either reference alive.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Calls the Java method with this name and returns its byte array. Caching, dispatch and
		/// ownership follow the same rules as the single-connection overload.
		/// </summary>
		[Register ("sendAndWaitForValidJsonResponse", "(Lcom/zebra/sdk/comm/Connection;)[B", "GetSendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_Handler")]
		public virtual byte[] SendAndWaitForValidJsonResponse (global::Com.Zebra.Sdk.Comm.IConnection p0)
		{
			if (id_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForValidJsonResponse", "(Lcom/zebra/sdk/comm/Connection;)[B");
			// The same exact-type check decides between virtual and nonvirtual dispatch, and
			// TransferLocalRef again hands the returned Java array to GetArray to copy and
			// release.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForValidJsonResponse_Lcom_zebra_sdk_comm_Connection_, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForValidJsonResponse", "(Lcom/zebra/sdk/comm/Connection;)[B"), new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
