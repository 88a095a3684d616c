/*
 * Binds Java classes from a printer-discovery package to managed types through JNI, for Android
 * code on .NET. Each bound class finds its Java class once and keeps the handle in a static field,
 * and reports its class and type to the Java.Lang.Object base through ThresholdClass and
 * ThresholdType. Enum constants and method IDs are looked up by name the first time they are
 * needed and cached after that. DirectedBroadcast also registers a native callback: Java calls a
 * cached delegate, which gets the managed wrappers for the Java receiver and argument and then
 * calls SetSocketOptions.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/BroadcastA
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/BroadcastA", DoNotGenerateAcw=true)]
	internal class BroadcastAInvoker : global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA {

		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;



		/// <summary>
		/// Hands the JNI handle and its ownership mode to the base, so the runtime can wrap a Java
		/// BroadcastA object in this subclass.
		/// </summary>
		public BroadcastAInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports the invoker type to the binding base, which compares it with the object's
		/// runtime type when it chooses how to dispatch calls into Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BroadcastAInvoker); }
		}
	}
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/DirectedBroadcast
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/DirectedBroadcast", DoNotGenerateAcw=true)]
	public partial class DirectedBroadcast : global::Com.Zebra.Sdk.Printer.Discovery.Internal.BroadcastA {
		/// <summary>
		/// Stays zero until the first class_ref read; JNIEnv.FindClass fills it through the ref
		/// argument and returns the cached handle on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Uses new to hide the inherited class_ref, so this type looks up its own Java class and
		/// not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/DirectedBroadcast", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DirectedBroadcast); }
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_I;
		static IntPtr id_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;

		/// <summary>
		/// Used when a Java object that already exists is wrapped, not when a new Java instance is
		/// built.
		/// </summary>
		protected DirectedBroadcast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Holds the delegate given to Java for the setSocketOptions callback; it is built once and
		/// reused.
		/// </summary>
		static Delegate cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		#pragma warning disable 0169
		/// <summary>
		/// The first call wraps n_SetSocketOptions with JNINativeWrapper.CreateDelegate and caches
		/// the result, so later calls return the same delegate.
		/// </summary>
		static Delegate GetSetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_Handler ()
		{
			if (cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ == null)
				cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_);
			return cb_setSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_;
		}

		/// <summary>
		/// Called from Java. native__this is the Java receiver and native_p0 is the socket
		/// argument; both are raw JNI references that belong to the calling frame.
		/// </summary>
		static void n_SetSocketOptions_Lcom_zebra_sdk_printer_discovery_internal_ZebraDiscoSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the receiver reference with the JNI frame, so the wrapper does
			// not release it.
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.DirectedBroadcast __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DirectedBroadcast> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The socket argument is wrapped through the interface type and also left with the
			// frame.
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed method, so an override of SetSocketOptions in C# runs when
			// Java calls setSocketOptions.
			__this.SetSocketOptions (p0);
		}
		#pragma warning restore 0169
	}
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage", DoNotGenerateAcw=true)]
	public sealed class DiscoveredPrinterLanguage : global::Java.Lang.Enum {
		/// <summary>
		/// The four field-ID caches are zero until their matching property is first read.
		/// </summary>
		static IntPtr CPCL_jfieldId;
		static IntPtr EPL_jfieldId;
		static IntPtr UNKNOWN_jfieldId;
		static IntPtr ZPL_jfieldId;
		[global::Android.Runtime.Register ("CPCL")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Cpcl {
			get {
				// On the first read of Cpcl the ID is zero, so it is looked up by name and
				// signature; later reads skip the lookup but still read the static field again.
				if (CPCL_jfieldId == IntPtr.Zero)
					CPCL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CPCL", "Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CPCL_jfieldId);
				// TransferLocalRef gives the local reference from GetStaticObjectField to the
				// wrapper, which then releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EPL")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Epl {
			get {
				if (EPL_jfieldId == IntPtr.Zero)
					EPL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPL", "Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EPL_jfieldId);
				// EPL follows the same steps as CPCL: the ID is looked up once, the field is read
				// each time, and its reference is transferred.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				// UNKNOWN is read the same way as the other constants and returns a wrapped Java
				// enum constant.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ZPL")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage Zpl {
			get {
				if (ZPL_jfieldId == IntPtr.Zero)
					ZPL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZPL", "Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZPL_jfieldId);
				// ZPL follows the same steps; the wrapper takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Hides the base class_ref and caches the enum's own Java class handle in
		/// java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveredPrinterLanguage); }
		}

		static IntPtr id_bitFieldValue;

		static IntPtr id_getEnumSetFromBitmask_I;
		static IntPtr id_intToEnum_I;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		/// <summary>
		/// Internal, so managed code gets instances only from the static properties or from Values.
		/// </summary>
		internal DiscoveredPrinterLanguage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("bitFieldValue", "()I", "")]
		public int BitFieldValue ()
		{
			// The method ID is looked up once and then reused for every instance, because a method
			// ID belongs to the class, not to one object.
			if (id_bitFieldValue == IntPtr.Zero)
				id_bitFieldValue = JNIEnv.GetMethodID (class_ref, "bitFieldValue", "()I");
			try {
				// Calls the Java method on this instance's handle; the cast to Java.Lang.Object
				// selects the base Handle.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_bitFieldValue);
			} finally {
			}
		}
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;", "")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage[] Values ()
		{
			// The static method ID is looked up once, the same way as bitFieldValue.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage;");
			try {
				// The Java call returns a local reference to an array; GetArray turns it into a
				// managed array of wrappers and, with TransferLocalRef, releases the array
				// reference.
				return (global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage));
			} finally {
			}
		}
	}
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterNetworkFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterNetworkFactory", DoNotGenerateAcw=true)]
	public class DiscoveredPrinterNetworkFactory : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				// Looks up the factory's Java class once and caches it in java_class_handle.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterNetworkFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveredPrinterNetworkFactory); }
		}

		static IntPtr id_getDiscoveredPrinterNetwork_arrayB;
		static IntPtr id_isLinkOsPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_;

		/// <summary>
		/// Wraps an existing Java factory object; this binding offers no other constructor.
		/// </summary>
		protected DiscoveredPrinterNetworkFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecodeException
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecodeException", DoNotGenerateAcw=true)]
	public class DiscoveryPacketDecodeException : global::Java.Lang.Exception {
		internal static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				// Resolves the exception's Java class once and caches it, like the other bindings
				// here.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecodeException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DiscoveryPacketDecodeException); }
		}

		static IntPtr id_ctor_Ljava_lang_String_;

		/// <summary>
		/// Wraps a Java exception object that already exists, so it can cross into managed code as
		/// a Java.Lang.Exception.
		/// </summary>
		protected DiscoveryPacketDecodeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
