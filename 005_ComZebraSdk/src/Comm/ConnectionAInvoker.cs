/*
 * Gives managed code a concrete wrapper over a Java ConnectionA object and forwards
 * SimpleConnectionName to the Java getSimpleConnectionName method through JNI.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionA", DoNotGenerateAcw=true)]
	internal class ConnectionAInvoker : global::Com.Zebra.Sdk.Comm.ConnectionA {

		/// <summary>
		/// Cached JNI method ID. It stays zero until the first read of SimpleConnectionName looks
		/// it up, and later reads reuse it.
		/// </summary>
		static IntPtr id_getSimpleConnectionName;

		public ConnectionAInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionAInvoker); }
		}

		public override unsafe global::System.String SimpleConnectionName {
			[global::Android.Runtime.Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				if (id_getSimpleConnectionName == IntPtr.Zero)
					id_getSimpleConnectionName = JNIEnv.GetMethodID (class_ref, "getSimpleConnectionName", "()Ljava/lang/String;");
				try {
					// TransferLocalRef hands the returned local reference to GetString, which
					// turns it into a managed string and takes ownership of that reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod(Handle, id_getSimpleConnectionName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
