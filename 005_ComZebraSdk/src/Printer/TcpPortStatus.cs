/*
 * Wraps an existing Java com/zebra/sdk/printer/TcpPortStatus object so managed code can read its
 * five string properties: PortName, PrinterPort, RemoteIpAddress, RemotePort and Status. Each
 * property getter looks up its JNI method ID on first use, calls the Java getter through the
 * object's Handle, and turns the returned local reference into a .NET string. Each n_ callback,
 * with its Get...Handler factory, works the other way round: Java calls in, and the callback
 * answers from the managed property. Instances are built only from Java references that already
 * exist, through the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/TcpPortStatus", DoNotGenerateAcw=true)]
	public class TcpPortStatus : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by JNIEnv.FindClass on first use, so later class_ref reads reuse the stored
		/// class handle instead of searching again; `new` hides the base class field of the same
		/// name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/TcpPortStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell each getter whether the current object is exactly
		/// this bound class or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TcpPortStatus); }
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;


		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over ownership of that reference.
		/// </summary>
		protected TcpPortStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static Delegate cb_getPortName;
		static IntPtr id_getPortName;
		/// <summary>
		/// Builds the native-callable delegate once and keeps it in cb_getPortName, so every
		/// registration of getPortName gets the same delegate instance.
		/// </summary>
		static Delegate GetGetPortNameHandler ()
		{
			if (cb_getPortName == null)
				cb_getPortName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPortName);

			return cb_getPortName;
		}

		/// <summary>
		/// Runs when Java calls getPortName on a managed peer. The peer is looked up with
		/// DoNotTransfer because the caller still owns native__this. The result is a new Java
		/// string built from the managed PortName, so a managed override answers the Java call.
		/// </summary>
		static IntPtr n_GetPortName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.TcpPortStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.TcpPortStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PortName);
		}

		public unsafe virtual string PortName {
			[global::Android.Runtime.RegisterAttribute ("getPortName", "()Ljava/lang/String;", "GetGetPortNameHandler")]
			get {
				// The method ID is resolved against class_ref only while the cached value is still
				// IntPtr.Zero, and is reused after that.
				if (id_getPortName == IntPtr.Zero)
					id_getPortName = JNIEnv.GetMethodID (class_ref, "getPortName", "()Ljava/lang/String;");

				try {
					// For an exact TcpPortStatus a normal virtual call is enough. For a managed
					// subclass, the call is made nonvirtually against ThresholdClass, so it runs
					// the Java class's own getter and does not loop back through the subclass
					// override via n_GetPortName.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPortName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPortName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getPrinterPort;
		static IntPtr id_getPrinterPort;
		static Delegate GetGetPrinterPortHandler ()
		{
			if (cb_getPrinterPort == null)
				cb_getPrinterPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterPort);

			return cb_getPrinterPort;
		}

		static IntPtr n_GetPrinterPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.TcpPortStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.TcpPortStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PrinterPort);
		}

		/// <summary>
		/// Uses the same cached-ID and dispatch pattern as PortName, but for getPrinterPort;
		/// TransferLocalRef lets GetString release the Java local reference once it has been
		/// converted.
		/// </summary>
		public unsafe virtual string PrinterPort {
			[global::Android.Runtime.RegisterAttribute ("getPrinterPort", "()Ljava/lang/String;", "GetGetPrinterPortHandler")]
			get {
				if (id_getPrinterPort == IntPtr.Zero)
					id_getPrinterPort = JNIEnv.GetMethodID (class_ref, "getPrinterPort", "()Ljava/lang/String;");

				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPrinterPort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterPort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getRemoteIpAddress;
		static IntPtr id_getRemoteIpAddress;
		static Delegate GetGetRemoteIpAddressHandler ()
		{
			if (cb_getRemoteIpAddress == null)
				cb_getRemoteIpAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteIpAddress);

			return cb_getRemoteIpAddress;
		}

		/// <summary>
		/// Like n_GetPortName, this resolves the managed peer without taking ownership and hands
		/// Java a new string built from RemoteIpAddress.
		/// </summary>
		static IntPtr n_GetRemoteIpAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.TcpPortStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.TcpPortStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RemoteIpAddress);
		}

		public unsafe virtual string RemoteIpAddress {
			[global::Android.Runtime.RegisterAttribute ("getRemoteIpAddress", "()Ljava/lang/String;", "GetGetRemoteIpAddressHandler")]
			get {
				if (id_getRemoteIpAddress == IntPtr.Zero)
					id_getRemoteIpAddress = JNIEnv.GetMethodID (class_ref, "getRemoteIpAddress", "()Ljava/lang/String;");

				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRemoteIpAddress), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRemoteIpAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getRemotePort;
		static IntPtr id_getRemotePort;
		static Delegate GetGetRemotePortHandler ()
		{
			if (cb_getRemotePort == null)
				cb_getRemotePort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemotePort);

			return cb_getRemotePort;
		}

		static IntPtr n_GetRemotePort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.TcpPortStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.TcpPortStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RemotePort);
		}

		/// <summary>
		/// Reads the Java getRemotePort result as a string, not a number, because the registered
		/// JNI signature is ()Ljava/lang/String;.
		/// </summary>
		public unsafe virtual string RemotePort {
			[global::Android.Runtime.RegisterAttribute ("getRemotePort", "()Ljava/lang/String;", "GetGetRemotePortHandler")]
			get {
				if (id_getRemotePort == IntPtr.Zero)
					id_getRemotePort = JNIEnv.GetMethodID (class_ref, "getRemotePort", "()Ljava/lang/String;");

				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRemotePort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRemotePort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getStatus;
		static IntPtr id_getStatus;
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);

			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.TcpPortStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.TcpPortStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Status);
		}

		/// <summary>
		/// Follows the same pattern as the other getters. If the Java getter returns null, the
		/// result is passed through JNIEnv.GetString, which converts it to a .NET null.
		/// </summary>
		public unsafe virtual string Status {
			[global::Android.Runtime.RegisterAttribute ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Ljava/lang/String;");

				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
