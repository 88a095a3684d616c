using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	/// <summary>
	/// <para>Use this class to perform local network discovery using a multicast address and socket. There must be one instance of this class per network interface (wireless and wired). The TTL will only be 1 since discovery is limited to the local network. You can listen for, without sending, discovery responses by passing the network interface or <c> new java.net.InetSocketAddress(port) </c> address to <c> com.zebra.sdk.printer.discovery.NetworkDiscoverer.withSubnetAndHandler() </c> .</para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/MulticastBroadcast
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/MulticastBroadcast", DoNotGenerateAcw=true)]
	public partial class MulticastBroadcast : global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA
	{
		/// <summary>
		/// Cached Java class reference for MulticastBroadcast; hides the base class field so
		/// lookups use this class.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/MulticastBroadcast", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold members must name MulticastBroadcast, or managed overrides may be skipped
		/// during dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MulticastBroadcast); }
		}

		/// <summary>
		/// Wraps a Java-created instance; no public constructor is shown, so this is the only shown
		/// way to obtain one.
		/// </summary>
		protected MulticastBroadcast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_I;
		static IntPtr id_ctor_II;
		static Delegate cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for the Java callback is created once and kept in a static field so it stays
		/// reachable.
		/// </summary>
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		/// <summary>
		/// Called from Java; maps the receiver and socket handles to managed wrappers without
		/// owning them, then calls SetSocketOptions.
		/// </summary>
		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.MulticastBroadcast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSocketOptions (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
	}
}
