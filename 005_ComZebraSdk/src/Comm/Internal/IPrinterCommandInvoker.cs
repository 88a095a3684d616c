/*
 * Lets managed code call a Java object that implements the Java PrinterCommand interface through
 * the managed IPrinterCommand interface, and lets Java call managed implementations of that
 * interface. On construction the handle is checked against the interface class, then a global
 * reference to the object's own class is kept; each explicit interface method resolves its JNI
 * method ID against that class on first use, caches it per instance and invokes the Java method
 * through JNIEnv. In the other direction, each static n_ method turns raw JNI arguments into
 * managed objects, calls the managed implementation and converts any byte[] result back into a
 * Java array. Dispose releases the class reference before base disposal.
 */
using System;
using Android.Runtime;


namespace Com.Zebra.Sdk.Comm.Internal {
	[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/comm/internal/PrinterCommand", DoNotGenerateAcw=true)]
	internal partial class IPrinterCommandInvoker : global::Java.Lang.Object, global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand {
		/// <summary>
		/// Resolved once when the type is initialized; Validate is its only user here, and it
		/// checks instances against the interface rather than a concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/comm/internal/PrinterCommand");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface, so
		/// method lookups find the implementing class's methods; IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws InvalidCastException before any wrapping happens.
		/// </summary>
		public IPrinterCommandInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would not outlive the current native
			// frame, so it is promoted to a global one and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get the result typed as IPrinterCommand instead
		/// of a plain Java object.
		/// </summary>
		public static new global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the actual Java class of the instance, as reported by
			// GetClassNameFromInstance, next to the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (@"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.comm.internal.PrinterCommand"));
			return handle;
		}
		
		/// <summary>
		/// class_ref is zeroed after deletion, so a second Dispose call skips DeleteGlobalRef
		/// instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Points the runtime at the object's concrete class, the same one used for the method ID
		/// lookups below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPrinterCommandInvoker); }
		}


		/// <summary>
		/// Holds the delegate that Java-to-managed calls of the one-argument overload go through;
		/// it stays null until the handler accessor first runs.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and then hands back the same instance on every
		/// later call.
		/// </summary>
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Java-to-managed entry point. Both references are borrowed with DoNotTransfer, so the
		/// caller's Java references stay valid; the managed byte[] result is copied into a new Java
		/// array whose handle is returned.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForResponse (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, because the ID is resolved against this instance's class_ref rather
		/// than a shared class.
		/// </summary>
		IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
		/// <summary>
		/// Same lazy, cached delegate creation as the one-argument overload, with a signature that
		/// adds two int parameters.
		/// </summary>
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IIHandler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
		}

		/// <summary>
		/// The two int arguments arrive as plain values and are passed to the managed overload
		/// unchanged; only the object references need wrapping.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForResponse ( p0, p1, p2));
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II;
		/// <summary>
		/// Method ID for the overload taking a connection, two ints and a string; zero until that
		/// overload is first called on this instance.
		/// </summary>
		IntPtr id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		static Delegate GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_);
			return cb_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		}

		/// <summary>
		/// Same flow as the two-int callback, plus a Java string that is copied into a managed
		/// string.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's string reference alive; only the managed copy is
			// passed on.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForResponse ( p0, p1, p2, p3));
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		static Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
		static Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_);
			return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Returns nothing to Java, since the matching Java method is void; the Java OutputStream
		/// is wrapped as a managed Stream before the managed implementation is called.
		/// </summary>
		static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForResponse ( p0, p1);
		}
		#pragma warning restore 0169

		IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		static Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_);
			return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_;
		}

		/// <summary>
		/// Combines the stream wrapping of the two-argument void callback with the int and string
		/// handling of the connection overloads.
		/// </summary>
		static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForResponse ( p0, p1, p2, p3, p4);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The signature "(Lcom/zebra/sdk/comm/Connection;)[B" picks the overload taking one
		/// connection and returning a byte array. CallObjectMethod returns a local reference to
		/// that array; GetArray with TransferLocalRef copies it into a managed byte[] and takes
		/// over the reference, so it is freed here.
		/// </summary>
		byte[] global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand.SendAndWaitForResponse (global::Com.Zebra.Sdk.Comm.IConnection p0)
		{
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;)[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Same lookup-then-call pattern; the two ints are passed straight as JValue primitives,
		/// matching the II in the signature.
		/// </summary>
		byte[] global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand.SendAndWaitForResponse (global::Com.Zebra.Sdk.Comm.IConnection p0, int p1, int p2)
		{
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;II)[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_II, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		byte[] global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand.SendAndWaitForResponse (global::Com.Zebra.Sdk.Comm.IConnection p0, int p1, int p2, string p3)
		{
			if (id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)[B");
			// The managed string becomes a Java string local reference that exists only for this
			// call and is deleted once the returned array has been copied.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

		/// <summary>
		/// The void overload writes through a stream rather than returning bytes, so CallVoidMethod
		/// is used and nothing is converted back.
		/// </summary>
		void global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand.SendAndWaitForResponse (global::System.IO.Stream p0, global::Com.Zebra.Sdk.Comm.IConnection p1)
		{
			if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;)V");
			// Adapts the managed Stream into a Java OutputStream local handle; it is deleted right
			// after the call because the Java method receives it only as an argument.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Both the stream handle and the string handle are local references created for this call
		/// alone and are deleted once the call returns.
		/// </summary>
		void global::Com.Zebra.Sdk.Comm.Internal.IPrinterCommand.SendAndWaitForResponse (global::System.IO.Stream p0, global::Com.Zebra.Sdk.Comm.IConnection p1, int p2, int p3, string p4)
		{
			if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
		}

	}
}
