using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	/// <summary>
	/// <para>Allows for local broadcast discovery. A named pipe is used for communicating UDP discovery requests and responses. The lifecycle of the pipe is managed by this class. A <c> LocalBroadcast </c> instance can only be used for one discovery run. The destination address passed to <c> discovery() </c> must be the pipe name maintained internal to each instance; it is not the desintation address specified to a <c> DiscoveryHandler </c> callback.</para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/LocalBroadcast
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/LocalBroadcast", DoNotGenerateAcw=true)]
	public partial class LocalBroadcast : global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA
	{
		/// <summary>
		/// Cached Java class reference for LocalBroadcast, separate from the base class's handle.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/LocalBroadcast", ref java_class_handle);
			}
		}

		/// <summary>
		/// Must name LocalBroadcast so the runtime dispatches overrides on this type correctly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalBroadcast); }
		}

		/// <summary>
		/// Wraps an existing Java LocalBroadcast; ownership of the reference follows the transfer
		/// argument.
		/// </summary>
		protected LocalBroadcast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		/// <summary>
		/// <para>Instantiate a <c> LocalBroadcast </c> object.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public LocalBroadcast () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the runtime created this object from Java; creating
			// a second Java instance would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own generated Java peer, so it is created from the
				// runtime type rather than from LocalBroadcast's constructor ID.
				if (GetType () != typeof (LocalBroadcast)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The method ID is looked up once and reused; IntPtr.Zero means not yet resolved.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The new local reference is handed to this wrapper, and FinishCreateInstance then
				// runs the Java constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_I;
		static Delegate cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the delegate Java calls for setSocketOptions, keeping it alive for as
		/// long as Java may call it.
		/// </summary>
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		/// <summary>
		/// Java-to-managed bridge: wraps the receiver and socket without taking their references
		/// and forwards to SetSocketOptions.
		/// </summary>
		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.LocalBroadcast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSocketOptions (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
	}
}
