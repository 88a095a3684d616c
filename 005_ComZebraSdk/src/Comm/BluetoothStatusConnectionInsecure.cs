/*
 * Exposes a Java Bluetooth status connection class to .NET through Android JNI bindings, resolving
 * its Java class handle lazily and wrapping existing Java objects.
 */
using System;

namespace Com.Zebra.Sdk.Comm {
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/BluetoothStatusConnectionInsecure", DoNotGenerateAcw=true)]
	public class BluetoothStatusConnectionInsecure : global::Com.Zebra.Sdk.Comm.BluetoothStatusConnection {


		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and reuses it afterwards.
				return global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/comm/BluetoothStatusConnectionInsecure", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BluetoothStatusConnectionInsecure); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the JNI reference.
		/// </summary>
		protected BluetoothStatusConnectionInsecure (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_;
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_II;
	}
}
