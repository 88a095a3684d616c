/*
 * Exposes a Java enum to C# through JNI. Every member first resolves the Java class through
 * class_ref, which caches it in java_class_handle, then looks up a field or method ID once and
 * keeps it in a static IntPtr. Each static property reads one enum constant from the Java class
 * and wraps it as a NetworkProtocol. BitFieldValue calls an int-returning method on one constant,
 * and Values returns all constants as a C# array. The cached IDs and class handle are static, so
 * all instances share them.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	/// <summary>
	/// <para>Valid network printing methods</para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/NetworkProtocol
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/NetworkProtocol", DoNotGenerateAcw=true)]
	public sealed class NetworkProtocol : global::Java.Lang.Enum
	{
		/// <summary>
		/// Cached JNI method ID for bitFieldValue. IntPtr.Zero means it has not been looked up yet,
		/// so the first call does the lookup and later calls reuse it.
		/// </summary>
		static IntPtr id_bitFieldValue;
		/// <summary>
		/// <para>gets the bit field representing this value</para>
		/// </summary>
		/// <returns>
		/// <para>the bit field for the <c> NetworkProtocol </c> </para>
		/// </returns>
		/// <java-name>
		/// bitFieldValue
		/// </java-name>
		[Register ("bitFieldValue", "()I", "")]
		public int BitFieldValue ()
		{
			// The lookup needs class_ref, so reading the ID may also trigger the one-time class
			// lookup.
			if (id_bitFieldValue == IntPtr.Zero)
				id_bitFieldValue = JNIEnv.GetMethodID (class_ref, "bitFieldValue", "()I");
			try {
				// Invokes the Java instance method on this wrapper's handle and returns its int
				// unchanged. No bit decoding happens on the C# side.
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_bitFieldValue);
			} finally {
			}
		}

		/// <summary>
		/// The "new" modifier hides the base class field of the same name, so this type keeps its
		/// own cached class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Every JNI lookup in this class goes through this property, so the class is found on
		/// first use rather than at type load.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass receives java_class_handle by ref. It fills the handle on the first
				// call and returns the stored value afterwards.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/NetworkProtocol", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns this type's own class reference so the base binding code sees NetworkProtocol
		/// instead of the Java.Lang.Enum class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming the C# type that matches that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkProtocol); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer value says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		internal NetworkProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getEnumSetFromBitmask_I;
		static IntPtr id_intToEnum_I;
		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// Cached method ID for the static values() method used by Values.
		/// </summary>
		static IntPtr id_values;
		/// <summary>
		/// Cached static field ID for TCP_RAW. The constant properties below each keep their own
		/// field ID in the same way.
		/// </summary>
		static IntPtr TCP_RAW_jfieldId;
		/// <summary>
		/// <para>Gets TcpRaw.</para>
		/// </summary>
		/// <java-name>
		/// TCP_RAW
		/// </java-name>
		[Register ("TCP_RAW")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol TcpRaw {
			get {
				// The field ID is looked up only once, but the field value itself is read again on
				// every get.
				if (TCP_RAW_jfieldId == IntPtr.Zero)
					TCP_RAW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TCP_RAW", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				// Returns a new local reference to the constant on each call, so repeated reads do
				// repeated JNI work.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TCP_RAW_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper logic, so the
				// reference is not released separately here.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for UDP_RAW. The getter follows the same lookup, read and wrap steps as
		/// TcpRaw.
		/// </summary>
		static IntPtr UDP_RAW_jfieldId;
		/// <summary>
		/// <para>Gets UdpRaw.</para>
		/// </summary>
		/// <java-name>
		/// UDP_RAW
		/// </java-name>
		[Register ("UDP_RAW")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol UdpRaw {
			get {
				if (UDP_RAW_jfieldId == IntPtr.Zero)
					UDP_RAW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UDP_RAW", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UDP_RAW_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for LPD, read the same way as TcpRaw.
		/// </summary>
		static IntPtr LPD_jfieldId;
		/// <summary>
		/// <para>Gets Lpd.</para>
		/// </summary>
		/// <java-name>
		/// LPD
		/// </java-name>
		[Register ("LPD")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Lpd {
			get {
				if (LPD_jfieldId == IntPtr.Zero)
					LPD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LPD", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LPD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for FTP, read the same way as TcpRaw.
		/// </summary>
		static IntPtr FTP_jfieldId;
		/// <summary>
		/// <para>Gets Ftp.</para>
		/// </summary>
		/// <java-name>
		/// FTP
		/// </java-name>
		[Register ("FTP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Ftp {
			get {
				if (FTP_jfieldId == IntPtr.Zero)
					FTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FTP", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FTP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for HTTP, read the same way as TcpRaw.
		/// </summary>
		static IntPtr HTTP_jfieldId;
		/// <summary>
		/// <para>Gets Http.</para>
		/// </summary>
		/// <java-name>
		/// HTTP
		/// </java-name>
		[Register ("HTTP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Http {
			get {
				if (HTTP_jfieldId == IntPtr.Zero)
					HTTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTP", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HTTP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TELNET, read the same way as TcpRaw.
		/// </summary>
		static IntPtr TELNET_jfieldId;
		/// <summary>
		/// <para>Gets Telnet.</para>
		/// </summary>
		/// <java-name>
		/// TELNET
		/// </java-name>
		[Register ("TELNET")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Telnet {
			get {
				if (TELNET_jfieldId == IntPtr.Zero)
					TELNET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TELNET", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TELNET_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for POP3, read the same way as TcpRaw.
		/// </summary>
		static IntPtr POP3_jfieldId;
		/// <summary>
		/// <para>Gets Pop3.</para>
		/// </summary>
		/// <java-name>
		/// POP3
		/// </java-name>
		[Register ("POP3")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Pop3 {
			get {
				if (POP3_jfieldId == IntPtr.Zero)
					POP3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POP3", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POP3_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for SMTP, read the same way as TcpRaw.
		/// </summary>
		static IntPtr SMTP_jfieldId;
		/// <summary>
		/// <para>Gets Smtp.</para>
		/// </summary>
		/// <java-name>
		/// SMTP
		/// </java-name>
		[Register ("SMTP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Smtp {
			get {
				if (SMTP_jfieldId == IntPtr.Zero)
					SMTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMTP", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SMTP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for SNMP, read the same way as TcpRaw.
		/// </summary>
		static IntPtr SNMP_jfieldId;
		/// <summary>
		/// <para>Gets Snmp.</para>
		/// </summary>
		/// <java-name>
		/// SNMP
		/// </java-name>
		[Register ("SNMP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol Snmp {
			get {
				if (SNMP_jfieldId == IntPtr.Zero)
					SNMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SNMP", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SNMP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for NONE, read the same way as TcpRaw.
		/// </summary>
		static IntPtr NONE_jfieldId;
		/// <summary>
		/// <para>Gets None.</para>
		/// </summary>
		/// <java-name>
		/// NONE
		/// </java-name>
		[Register ("NONE")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
				// The JNI signature string must match the Java field's declared type exactly, or
				// the field lookup fails.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Returns an array containing the constants of this enum type.</para>
		/// </summary>
		/// <returns>
		/// <para>all enum constants of this type</para>
		/// </returns>
		/// <java-name>
		/// values
		/// </java-name>
		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;", "")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol[] Values ()
		{
			// The signature passed to GetStaticMethodID names an array of this enum type, matching
			// the Java values() method.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/NetworkProtocol;");
			try {
				// The Java method returns a Java array. GetArray converts it into a C# array of
				// NetworkProtocol wrappers, element by element, and takes over the local array
				// reference. The elements come in the order the Java side returns them.
				return (global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol));
			} finally {
			}
		}
	}
}
