/*
 * Managed peer for the Java BluetoothStatusConnection class, exposing SimpleConnectionName by
 * calling the Java getter. Its own class reference hides the base one, so the method ID and
 * ThresholdClass refer to this Java class.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	[Register ("com/zebra/sdk/comm/BluetoothStatusConnection", DoNotGenerateAcw=true)]
	public partial class BluetoothStatusConnection : global::Com.Zebra.Sdk.Comm.ConnectionStatusA {
		/// <summary>
		/// The new modifier hides the base class's static handle, so each class caches its own Java
		/// class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/comm/BluetoothStatusConnection", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BluetoothStatusConnection); }
		}

		protected BluetoothStatusConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getSimpleConnectionName;
		public override string SimpleConnectionName {
			[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				if (id_getSimpleConnectionName == IntPtr.Zero)
					id_getSimpleConnectionName = JNIEnv.GetMethodID (class_ref, "getSimpleConnectionName", "()Ljava/lang/String;");
				// Exact instances make a virtual call. Subclasses call this class's Java getter
				// nonvirtually and look its ID up on every read.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSimpleConnectionName), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSimpleConnectionName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
