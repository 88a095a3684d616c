/*
 * Wraps the Java TcpConnection class so managed code can read its address, port and connection
 * name through JNI, and lets Java call managed overrides of those getters through the static n_
 * callbacks. Each getter looks up its JNI method ID once and caches it. It then calls the method
 * virtually when the object is exactly a TcpConnection, or non-virtually against ThresholdClass
 * when it is a managed subclass. The class reference, method IDs and callback delegates are
 * static, so every instance shares them. The protected constructor only wraps a Java object that
 * already exists.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/TcpConnection", DoNotGenerateAcw=true)]
	public class TcpConnection : global::Com.Zebra.Sdk.Comm.ConnectionA, global::Com.Zebra.Sdk.Comm.IIpAddressable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/field[@name='DEFAULT_CPCL_TCP_PORT']"
		[global::Android.Runtime.Register ("DEFAULT_CPCL_TCP_PORT")]
		public const int DefaultCpclTcpPort = (int) 6101;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/field[@name='DEFAULT_ZPL_TCP_PORT']"
		[global::Android.Runtime.Register ("DEFAULT_ZPL_TCP_PORT")]
		public const int DefaultZplTcpPort = (int) 9100;
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. The new modifier hides
		/// ConnectionA's field, so this type keeps its own class rather than its base's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns the stored value
				// after that, so later reads skip the lookup.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/TcpConnection", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters below use this class for their non-virtual calls when the instance is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares this with GetType(). A match means the object is a plain
		/// TcpConnection, so the cached virtual method ID can be used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TcpConnection); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the JNI reference it is given.
		/// </summary>
		protected TcpConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_III;
		static IntPtr id_ctor_Ljava_lang_String_I;
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_;
		/// <summary>
		/// Each cb_ field caches the delegate for one Java-to-managed callback, and each id_ field
		/// caches the JNI method ID for the matching getter. They start as null or zero and are
		/// filled on first use.
		/// </summary>
		static Delegate cb_getAddress;
		static IntPtr id_getAddress;
		static Delegate cb_getConnectionBuilderPrefix;
		static IntPtr id_getConnectionBuilderPrefix;
		static Delegate cb_getDefaultPort;
		static IntPtr id_getDefaultPort;
		static Delegate cb_getPortNumber;
		static IntPtr id_getPortNumber;
		static Delegate cb_getSimpleConnectionName;
		static IntPtr id_getSimpleConnectionName;

		/// <summary>
		/// This method is named in the Register attribute on the Address getter. The runtime asks
		/// for this delegate when a managed subclass overrides Address and Java's getAddress must
		/// be bound to it.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			// The delegate wrapping n_GetAddress is built once, and each later request returns the
			// same object.
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// Java enters managed code here. DoNotTransfer leaves the incoming this reference owned by
		/// the caller.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.TcpConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.TcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is handed back to Java as a new Java string reference.
			return JNIEnv.NewString (__this.Address);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/method[@name='getAddress' and count(parameter)=0]"
		public virtual unsafe string Address {
			[global::Android.Runtime.Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
			get {
				// The method ID is resolved against this class once and kept in the static field
				// for all later virtual calls.
				if (id_getAddress == IntPtr.Zero)
					id_getAddress = JNIEnv.GetMethodID (class_ref, "getAddress", "()Ljava/lang/String;");
				try {

					// On an exact type match getAddress is called virtually. A managed subclass
					// instead gets a non-virtual call on ThresholdClass, so an override that Java
					// routes back through n_GetAddress does not reach itself again. The method ID
					// for that branch is looked up on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAddress), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same build-once pattern as the Address handler, here bound to the protected
		/// ConnectionBuilderPrefix getter.
		/// </summary>
		static Delegate GetGetConnectionBuilderPrefixHandler ()
		{
			if (cb_getConnectionBuilderPrefix == null)
				cb_getConnectionBuilderPrefix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionBuilderPrefix);
			return cb_getConnectionBuilderPrefix;
		}

		static IntPtr n_GetConnectionBuilderPrefix (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.TcpConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.TcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden managed property and returns it to Java as a new
			// string.
			return JNIEnv.NewString (__this.ConnectionBuilderPrefix);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/method[@name='getConnectionBuilderPrefix' and count(parameter)=0]"
		protected virtual unsafe string ConnectionBuilderPrefix {
			[global::Android.Runtime.Register ("getConnectionBuilderPrefix", "()Ljava/lang/String;", "GetGetConnectionBuilderPrefixHandler")]
			get {
				if (id_getConnectionBuilderPrefix == IntPtr.Zero)
					id_getConnectionBuilderPrefix = JNIEnv.GetMethodID (class_ref, "getConnectionBuilderPrefix", "()Ljava/lang/String;");
				try {

					// Uses the same dispatch rule as Address: a virtual call for an exact
					// TcpConnection, otherwise a non-virtual call on ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConnectionBuilderPrefix), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionBuilderPrefix", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The DefaultPort callback is typed to return an int, so no string conversion happens on
		/// its way back to Java.
		/// </summary>
		static Delegate GetGetDefaultPortHandler ()
		{
			if (cb_getDefaultPort == null)
				cb_getDefaultPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultPort);
			return cb_getDefaultPort;
		}

		static int n_GetDefaultPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.TcpConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.TcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A C# int maps directly to a Java int, so the value is returned as it is.
			return __this.DefaultPort;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/method[@name='getDefaultPort' and count(parameter)=0]"
		protected virtual unsafe int DefaultPort {
			[global::Android.Runtime.Register ("getDefaultPort", "()I", "GetGetDefaultPortHandler")]
			get {
				if (id_getDefaultPort == IntPtr.Zero)
					id_getDefaultPort = JNIEnv.GetMethodID (class_ref, "getDefaultPort", "()I");
				try {

					// CallIntMethod and CallNonvirtualIntMethod return a primitive, so no local
					// reference is created and none needs releasing.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getDefaultPort);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultPort", "()I"));
				} finally {
				}
			}
		}

		static Delegate GetGetPortNumberHandler ()
		{
			if (cb_getPortNumber == null)
				cb_getPortNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPortNumber);
			return cb_getPortNumber;
		}

		/// <summary>
		/// PortNumber is a string, unlike the int DefaultPort, so this callback converts it with
		/// NewString.
		/// </summary>
		static IntPtr n_GetPortNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.TcpConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.TcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PortNumber);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/method[@name='getPortNumber' and count(parameter)=0]"
		public virtual unsafe string PortNumber {
			[global::Android.Runtime.Register ("getPortNumber", "()Ljava/lang/String;", "GetGetPortNumberHandler")]
			get {
				if (id_getPortNumber == IntPtr.Zero)
					id_getPortNumber = JNIEnv.GetMethodID (class_ref, "getPortNumber", "()Ljava/lang/String;");
				try {

					// GetString copies the Java string. TransferLocalRef then releases the local
					// reference that the call returned.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPortNumber), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPortNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// SimpleConnectionName overrides a base class member, yet it keeps its own cb_ and id_
		/// fields, so its method ID is resolved against TcpConnection's class.
		/// </summary>
		static Delegate GetGetSimpleConnectionNameHandler ()
		{
			if (cb_getSimpleConnectionName == null)
				cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSimpleConnectionName);
			return cb_getSimpleConnectionName;
		}

		static IntPtr n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.TcpConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.TcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SimpleConnectionName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpConnection']/method[@name='getSimpleConnectionName' and count(parameter)=0]"
		public override unsafe string SimpleConnectionName {
			[global::Android.Runtime.Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				if (id_getSimpleConnectionName == IntPtr.Zero)
					id_getSimpleConnectionName = JNIEnv.GetMethodID (class_ref, "getSimpleConnectionName", "()Ljava/lang/String;");
				try {

					// Takes the same virtual or non-virtual branch as the other getters, based on
					// whether GetType() equals ThresholdType.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSimpleConnectionName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSimpleConnectionName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
