/*
 * Wraps several Java classes from a printer-discovery package so that managed code can use them:
 * two packet decoders that each expose one printer-network property, a printer finder with a
 * socket-options callback, and an enum of address-acquisition protocols. Each wrapper finds its
 * Java class by name on first use and caches the handle and the method or field IDs in static
 * fields. Property getters call into Java through JNI and wrap the returned reference in a managed
 * object. The static n_ methods and their lazily built delegates handle the other direction,
 * letting Java calls reach managed overrides.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	/// <summary>
	/// The attribute maps this managed type to the named Java class. DoNotGenerateAcw marks the
	/// Java class as already existing, so the runtime binds to it rather than emitting a Java type
	/// for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderAdvanced", DoNotGenerateAcw=true)]
	public class DiscoveryPacketDecoderAdvanced : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class handle. It stays zero until class_ref first resolves it, and later
		/// lookups reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument fills java_class_handle on the first call and
				// returns the cached handle after that, so the name lookup happens once per
				// process.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderAdvanced", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this wrapper and any managed
		/// subclass. The getters compare GetType() with ThresholdType to choose between virtual and
		/// nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveryPacketDecoderAdvanced); }
		}

		/// <summary>
		/// Wraps an existing Java object. The runtime uses this constructor when GetObject must
		/// build a managed peer for a reference coming back from Java, and transfer says whether
		/// the new peer takes ownership of that reference.
		/// </summary>
		protected DiscoveryPacketDecoderAdvanced (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_arrayB;

		/// <summary>
		/// Created only on the first request, then reused for every later registration of the Java
		/// method with the managed handler.
		/// </summary>
		static Delegate cb_getDiscoveredPrinterNetworkAdvanced;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the property below, so the runtime calls it when a
		/// managed subclass overrides DiscoveredPrinterNetworkAdvanced and the Java method must
		/// route into managed code.
		/// </summary>
		static Delegate GetGetDiscoveredPrinterNetworkAdvancedHandler ()
		{
			if (cb_getDiscoveredPrinterNetworkAdvanced == null)
				cb_getDiscoveredPrinterNetworkAdvanced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiscoveredPrinterNetworkAdvanced);
			return cb_getDiscoveredPrinterNetworkAdvanced;
		}

		/// <summary>
		/// Entry point for Java calling the overridden getter. jnienv and native__this arrive from
		/// JNI, and the result must be a JNI handle, not a managed object.
		/// </summary>
		static IntPtr n_GetDiscoveredPrinterNetworkAdvanced (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the caller still owns native__this, so the peer lookup
			// must not free it.
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderAdvanced __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderAdvanced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the managed result's Java
			// object, which is the form a JNI return value needs.
			return JNIEnv.ToLocalJniHandle (__this.DiscoveredPrinterNetworkAdvanced);
		}
#pragma warning restore 0169
		/// <summary>
		/// Method ID for the Java getter, looked up on the first access and cached from then on.
		/// </summary>
		static IntPtr id_getDiscoveredPrinterNetworkAdvanced;
		public virtual global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork DiscoveredPrinterNetworkAdvanced {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveryPacketDecoderAdvanced']/method[@name='getDiscoveredPrinterNetworkAdvanced' and count(parameter)=0]"
			[Register ("getDiscoveredPrinterNetworkAdvanced", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;", "GetGetDiscoveredPrinterNetworkAdvancedHandler")]
			get {
				// Method IDs are tied to class_ref, and this one is resolved against the Java
				// class named in the RegisterAttribute.
				if (id_getDiscoveredPrinterNetworkAdvanced == IntPtr.Zero)
					id_getDiscoveredPrinterNetworkAdvanced = JNIEnv.GetMethodID (class_ref, "getDiscoveredPrinterNetworkAdvanced", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;");
				try {

					// For an instance of exactly this type, an ordinary virtual call is correct.
					// For a managed subclass, a virtual call could dispatch back into that
					// subclass's override and then into this getter again, looping forever. The
					// else branch therefore calls the Java implementation nonvirtually on
					// ThresholdClass, and looks up that method ID on each call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork> (JNIEnv.CallObjectMethod (Handle, id_getDiscoveredPrinterNetworkAdvanced), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiscoveredPrinterNetworkAdvanced", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	/// <summary>
	/// Same shape as the advanced decoder, but the Java method is getDiscoveredPrinterNetwork,
	/// bound here as the DiscoveredPrinterNetwork property.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderLegacy", DoNotGenerateAcw=true)]
	public class DiscoveryPacketDecoderLegacy : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderLegacy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveryPacketDecoderLegacy); }
		}

		protected DiscoveryPacketDecoderLegacy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_arrayB;
		static Delegate cb_getDiscoveredPrinterNetwork;
#pragma warning disable 0169
		static Delegate GetGetDiscoveredPrinterNetworkHandler ()
		{
			if (cb_getDiscoveredPrinterNetwork == null)
				cb_getDiscoveredPrinterNetwork = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiscoveredPrinterNetwork);
			return cb_getDiscoveredPrinterNetwork;
		}

		/// <summary>
		/// Reached from Java when a managed subclass overrides DiscoveredPrinterNetwork. It
		/// resolves the managed peer without taking ownership and returns a fresh local reference
		/// to the result.
		/// </summary>
		static IntPtr n_GetDiscoveredPrinterNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderLegacy __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderLegacy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DiscoveredPrinterNetwork);
		}
#pragma warning restore 0169
		static IntPtr id_getDiscoveredPrinterNetwork;
		public virtual global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork DiscoveredPrinterNetwork {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='DiscoveryPacketDecoderLegacy']/method[@name='getDiscoveredPrinterNetwork' and count(parameter)=0]"
			[Register ("getDiscoveredPrinterNetwork", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;", "GetGetDiscoveredPrinterNetworkHandler")]
			get {
				if (id_getDiscoveredPrinterNetwork == IntPtr.Zero)
					id_getDiscoveredPrinterNetwork = JNIEnv.GetMethodID (class_ref, "getDiscoveredPrinterNetwork", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;");
				try {

					// TransferLocalRef in both branches lets the returned wrapper take over, and
					// later release, the local reference produced by the JNI call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork> (JNIEnv.CallObjectMethod (Handle, id_getDiscoveredPrinterNetwork), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiscoveredPrinterNetwork", "()Lcom/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}

	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/discovery/internal/FindPrinters", DoNotGenerateAcw=true)]
	public partial class FindPrinters : global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA {
		/// <summary>
		/// FindPrinters derives from the bound BroadcastA and keeps its own class handle, so its
		/// ThresholdClass points at the finder class rather than the base.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/FindPrinters", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FindPrinters); }
		}

		/// <summary>
		/// Used by the runtime to wrap Java-created FindPrinters instances. The public constructor
		/// below instead creates a new Java object.
		/// </summary>
		protected FindPrinters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='FindPrinters']/constructor[@name='FindPrinters' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FindPrinters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java itself constructed the object and the runtime built
			// this managed peer during that construction, so a second Java object must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own registered Java type, not of
				// the finder class. StartCreateInstance is therefore given GetType() and the
				// no-argument signature.
				if (GetType () != typeof (FindPrinters)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle runs before FinishCreateInstance, so the peer is already tied to
					// the Java object when the Java constructor runs, and any callback it makes
					// into managed code finds this instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: resolves the Java no-argument constructor ID once, allocates
				// through class_ref, then runs the constructor in the same
				// allocate-bind-initialize order as above.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to setSocketOptions. The handler getter below creates it once
		/// and reuses it after that.
		/// </summary>
		static Delegate cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
#pragma warning disable 0169
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		/// <summary>
		/// Takes the finder and the socket as JNI references, turns both into managed peers, and
		/// calls the managed SetSocketOptions so that an override sees typed arguments.
		/// </summary>
		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.FindPrinters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.FindPrinters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The socket is wrapped through the IZebraDiscoSocket interface type, and it is not
			// owned here, since Java still holds the argument reference.
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSocketOptions (p0);
		}
#pragma warning restore 0169
		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
	}

	/// <summary>
	/// Wraps a Java enum. The class is sealed and its constructor internal, so instances come only
	/// from the static properties, Values, or references returned by Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol", DoNotGenerateAcw=true)]
	public sealed class IPAquisitionProtocol : global::Java.Lang.Enum {
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPAquisitionProtocol); }
		}

		/// <summary>
		/// Builds the managed wrapper for an enum constant reference. GetObject calls it when it
		/// needs a new peer.
		/// </summary>
		internal IPAquisitionProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_bitFieldValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='IPAquisitionProtocol']/method[@name='bitFieldValue' and count(parameter)=0]"
		[Register ("bitFieldValue", "()I", "")]
		public int BitFieldValue ()
		{
			// Because the class is sealed, no subclass path exists, and the method is always
			// called virtually through the cached ID.
			if (id_bitFieldValue == IntPtr.Zero)
				id_bitFieldValue = JNIEnv.GetMethodID (class_ref, "bitFieldValue", "()I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_bitFieldValue);
			} finally {
			}
		}

		/// <summary>
		/// Each constant property follows the same steps: on first use it caches the static field
		/// ID, then on every access it reads the Java static field and wraps it. A fresh JNI read
		/// happens on each get.
		/// </summary>
		static IntPtr ALL_jfieldId;
		[Register ("ALL")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol All {
			get {
				if (ALL_jfieldId == IntPtr.Zero)
					ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				// Each read yields a new local reference to the enum constant held in the Java
				// class's static field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId);
				// TransferLocalRef gives that local reference to GetObject, so reading the
				// property many times does not build up unreleased JNI references.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BOOTP_jfieldId;
		[Register ("BOOTP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol Bootp {
			get {
				if (BOOTP_jfieldId == IntPtr.Zero)
					BOOTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOOTP", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOOTP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DHCP_jfieldId;
		[Register ("DHCP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol Dhcp {
			get {
				if (DHCP_jfieldId == IntPtr.Zero)
					DHCP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DHCP", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DHCP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DHCP_AND_BOOTP_jfieldId;
		[Register ("DHCP_AND_BOOTP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol DhcpAndBootp {
			get {
				if (DHCP_AND_BOOTP_jfieldId == IntPtr.Zero)
					DHCP_AND_BOOTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DHCP_AND_BOOTP", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DHCP_AND_BOOTP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GLEAN_jfieldId;
		[Register ("GLEAN")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol Glean {
			get {
				if (GLEAN_jfieldId == IntPtr.Zero)
					GLEAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GLEAN", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GLEAN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RARP_jfieldId;
		[Register ("RARP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol Rarp {
			get {
				if (RARP_jfieldId == IntPtr.Zero)
					RARP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RARP", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RARP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STATIC_jfieldId;
		[Register ("STATIC")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol Static {
			get {
				if (STATIC_jfieldId == IntPtr.Zero)
					STATIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATIC", "Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATIC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// IDs reserved for the Java enum's intToEnum and valueOf methods. Both stay zero unless
		/// something assigns them.
		/// </summary>
		static IntPtr id_intToEnum_I;
		static IntPtr id_valueOf_Ljava_lang_String_;

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='IPAquisitionProtocol']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;", "")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol[] Values ()
		{
			// values() is static, so its ID comes from GetStaticMethodID and the call needs no
			// instance handle.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol;");
			try {
				// The Java call returns a new array of all constants. GetArray takes ownership of
				// that array reference and copies it into a managed array whose elements are
				// wrapped as IPAquisitionProtocol, and the cast then gives it the declared element
				// type.
				return (global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol));
			} finally {
			}
		}

	}
}
