/*
 * Managed side of a Java subnet search class that extends BroadcastA. It holds the class lookup
 * and the callback through which Java calls setSocketOptions on a managed instance. When Java
 * invokes the registered native method, the handler getter supplies a cached delegate.
 * n_SetSocketOptions then unwraps both the receiver and the socket argument and forwards the call
 * to SetSocketOptions.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='SubnetSearch']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/SubnetSearch", DoNotGenerateAcw=true)]
	public partial class SubnetSearch : global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA {
		/// <summary>
		/// Declared with new so that this class resolves and caches its own Java class instead of
		/// reusing the BroadcastA class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/SubnetSearch", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SubnetSearch); }
		}

		protected SubnetSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
#pragma warning disable 0169
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references belong to the Java caller's frame, so DoNotTransfer leaves them
			// alive. The socket argument is wrapped through its interface type rather than a
			// concrete class.
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.SubnetSearch __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.SubnetSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSocketOptions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Slots for the JNI method ids of the two constructors and of setSocketOptions;
		/// IntPtr.Zero marks an id that has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_I;
		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
	} /* class SubnetSearch */
}
