/*
 * Abstract managed peer for the Java BroadcastA class. Its one bound member, SetSocketOptions,
 * forwards to Java setSocketOptions with an IZebraDiscoSocket argument.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	[Register ("com/zebra/sdk/printer/discovery/internal/BroadcastA", DoNotGenerateAcw=true)]
	public abstract partial class BroadcastA : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/BroadcastA", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BroadcastA); }
		}

		protected BroadcastA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The ID is cached on first use for the virtual path. The nonvirtual path looks its ID up
		/// again on every call.
		/// </summary>
		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		/// <summary>
		/// Subclasses route Java's setSocketOptions callback here; the call goes to the Java
		/// implementation of the object's own class.
		/// </summary>
		[Register ("setSocketOptions", "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V", "GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler")]
		protected virtual void SetSocketOptions (global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0)
		{
			// One signature constant keeps both lookups pointed at the same Java overload.
			const string __sig = "(Lcom/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket;)V";
			if (id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == IntPtr.Zero)
				id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNIEnv.GetMethodID (class_ref, "setSocketOptions", __sig);
			// When the runtime type equals ThresholdType, this makes a virtual call. Any other
			// type calls ThresholdClass's Java code nonvirtually, so a managed override that calls
			// base is not dispatched back into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSocketOptions", __sig), new JValue (p0));
		}
	}
}
