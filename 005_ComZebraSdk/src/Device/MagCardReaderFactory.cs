/*
 * Binds a Java factory class for .NET, giving it a cached class reference and threshold members
 * but no callable methods and no public constructor.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device {
	[global::Android.Runtime.Register ("com/zebra/sdk/device/MagCardReaderFactory", DoNotGenerateAcw=true)]
	public class MagCardReaderFactory : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/device/MagCardReaderFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MagCardReaderFactory); }
		}

		/// <summary>
		/// The only way to create this wrapper: it wraps an existing Java object, handling that
		/// reference as transfer directs.
		/// </summary>
		protected MagCardReaderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_create_Lcom_zebra_sdk_printer_ZebraPrinter_;
	}
}
