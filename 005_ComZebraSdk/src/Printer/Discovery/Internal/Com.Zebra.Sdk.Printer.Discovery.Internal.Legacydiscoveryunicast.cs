using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	/// <summary>
	/// <para>Provides the ability to perform network discovery via unicast. You must supply the 1) IP of the destination printer and an optional 2) port number or 2) IP range for a subnet to discover. One instance of this interface must be created for each IP/port and IP range discovery desired. For each instance of LegacyDiscoveryUnicast created, a unique socket and task will be used for discovery.</para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/LegacyDiscoveryUnicast
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/LegacyDiscoveryUnicast", DoNotGenerateAcw=true)]
	public partial class LegacyDiscoveryUnicast : global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA
	{
		/// <summary>
		/// Cached global reference to the Java class, filled on first use by JNIEnv.FindClass; the
		/// "new" hides the base class's handle so this type resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/LegacyDiscoveryUnicast", ref java_class_handle);
			}
		}

		/// <summary>
		/// The threshold class and type tell the binding runtime where managed overrides stop and
		/// Java dispatch begins; both must name this exact class or virtual calls may route to the
		/// wrong level.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LegacyDiscoveryUnicast); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; the transfer value decides whether
		/// this wrapper takes ownership of the JNI reference.
		/// </summary>
		protected LegacyDiscoveryUnicast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor IDs are declared, but no public constructor that uses them is shown, so
		/// instances here come only from Java through the handle constructor.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_I;
		static Delegate cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate once and caches it, so repeated registration reuses the
		/// same delegate and it is not collected while Java still holds it.
		/// </summary>
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		/// <summary>
		/// Entry point Java calls into; it looks up the managed wrapper for both the receiver and
		/// the socket without taking ownership of either handle, then forwards to the managed
		/// SetSocketOptions.
		/// </summary>
		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.LegacyDiscoveryUnicast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSocketOptions (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
	}
}
