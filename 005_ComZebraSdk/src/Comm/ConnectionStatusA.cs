/*
 * Binds the abstract Java class ConnectionStatusA, which extends ConnectionA and implements
 * IStatusConnection, and supplies ConnectionStatusAInvoker as a concrete wrapper for Java objects
 * of that class. The parameterless constructor creates a Java peer for a new managed object and
 * builds it as the managed subclass's own Java type. The handle constructor instead wraps a
 * reference that already exists. The invoker forwards SimpleConnectionName to the Java
 * getSimpleConnectionName method through JNI and caches that method ID after its first use.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='ConnectionStatusA']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionStatusA", DoNotGenerateAcw=true)]
	public abstract class ConnectionStatusA : global::Com.Zebra.Sdk.Comm.ConnectionA, global::Com.Zebra.Sdk.Comm.IStatusConnection {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='ConnectionStatusA']/constructor[@name='ConnectionStatusA' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected ConnectionStatusA () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java peer is already attached, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is instantiated as its own Java type: StartCreateInstance
				// allocates it with the ()V signature, and FinishCreateInstance runs that
				// constructor on the new handle.
				if (GetType () != typeof (ConnectionStatusA)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// Resolves the Java class on first use and caches its handle in java_class_handle.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/ConnectionStatusA", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer decides
		/// who owns the reference.
		/// </summary>
		protected ConnectionStatusA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionStatusA); }
		}
	}

	/// <summary>
	/// Registered under the same Java name as ConnectionStatusA, so that a Java object of that
	/// abstract class can be wrapped by this concrete type.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionStatusA", DoNotGenerateAcw=true)]
	internal class ConnectionStatusAInvoker : global::Com.Zebra.Sdk.Comm.ConnectionStatusA {

		/// <summary>
		/// Filled on the first read of SimpleConnectionName and reused afterwards.
		/// </summary>
		static IntPtr id_getSimpleConnectionName;

		public ConnectionStatusAInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionStatusAInvoker); }
		}

		public override unsafe global::System.String SimpleConnectionName {
			[global::Android.Runtime.Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				if (id_getSimpleConnectionName == IntPtr.Zero)
					id_getSimpleConnectionName = JNIEnv.GetMethodID (class_ref, "getSimpleConnectionName", "()Ljava/lang/String;");
				try {
					// CallObjectMethod makes a virtual Java call, so the Java object's own
					// getSimpleConnectionName runs. GetString then converts the returned local
					// reference and takes ownership of it.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod(Handle, id_getSimpleConnectionName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
