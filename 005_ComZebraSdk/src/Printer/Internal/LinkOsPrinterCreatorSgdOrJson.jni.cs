/*
 * Binds a Java creator class that builds a PrinterDiscoveryDataMap from either a connection or a
 * printer object. Three constructors take a LinkOsInformation, a PrinterLanguage, or both; each
 * follows the same two-step creation and caches its own constructor ID. Both Create overloads are
 * virtual: managed calls reach Java through cached method IDs, and Java calls on a managed
 * subclass come back through the matching handler and n_Create method. ThresholdType and
 * ThresholdClass choose virtual or nonvirtual dispatch, so a subclass that calls base.Create
 * reaches the Java code.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/LinkOsPrinterCreatorSgdOrJson", DoNotGenerateAcw=true)]
	public partial class LinkOsPrinterCreatorSgdOrJson : Java.Lang.Object {
		/// <summary>
		/// Global class handle, filled through FindClass's ref parameter on the first access to
		/// class_ref and returned directly on later accesses.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/LinkOsPrinterCreatorSgdOrJson", ref java_class_handle);
			}
		}

		/// <summary>
		/// Constructor ID for the two-argument form. Each constructor keeps its own ID because
		/// their signatures differ.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']/constructor[@name='LinkOsPrinterCreatorSgdOrJson' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.LinkOsInformation'] and parameter[2][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe LinkOsPrinterCreatorSgdOrJson (Com.Zebra.Sdk.Printer.LinkOsInformation p0, Com.Zebra.Sdk.Printer.PrinterLanguage p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the peer already holds a Java object, so no second one is
			// allocated.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the Java type comes from GetType() and the constructor is
			// found by its signature string, since the cached ID belongs to this class only.
			if (GetType () != typeof (LinkOsPrinterCreatorSgdOrJson)) {
				// The handle is set between StartCreateInstance and FinishCreateInstance, so the
				// managed peer is already bound when the Java constructor body runs.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args);
				return;
			}

			// Reached only for an exact LinkOsPrinterCreatorSgdOrJson. The "<init>" ID is fetched
			// once and reused by later constructions.
			if (id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args);
		}

		/// <summary>
		/// Constructor ID for the form that takes only a LinkOsInformation.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']/constructor[@name='LinkOsPrinterCreatorSgdOrJson' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.LinkOsInformation']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/LinkOsInformation;)V", "")]
		public unsafe LinkOsPrinterCreatorSgdOrJson (Com.Zebra.Sdk.Printer.LinkOsInformation p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same early return, subclass path and cached-ID path as the two-argument
			// constructor, with a single argument.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (LinkOsPrinterCreatorSgdOrJson)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/LinkOsInformation;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/LinkOsInformation;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/LinkOsInformation;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_LinkOsInformation_, __args);
		}

		/// <summary>
		/// Constructor ID for the form that takes only a PrinterLanguage.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']/constructor[@name='LinkOsPrinterCreatorSgdOrJson' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe LinkOsPrinterCreatorSgdOrJson (Com.Zebra.Sdk.Printer.PrinterLanguage p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early-return rule: a peer that is already bound skips all Java creation.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (LinkOsPrinterCreatorSgdOrJson)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/PrinterLanguage;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_PrinterLanguage_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_PrinterLanguage_, __args);
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer tells the
		/// base whether it now owns the reference.
		/// </summary>
		protected LinkOsPrinterCreatorSgdOrJson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Used together with ThresholdType: when the runtime type differs, calls go nonvirtually
		/// to this Java class's methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LinkOsPrinterCreatorSgdOrJson); }
		}

		/// <summary>
		/// Delegate for the connection overload of create, built on the first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_create_Lcom_zebra_sdk_comm_Connection_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the Register attribute of Create(IConnection), so renaming
		/// this method breaks the link to Java callbacks.
		/// </summary>
		static Delegate GetCreate_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_create_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_create_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Create_Lcom_zebra_sdk_comm_Connection_);
			return cb_create_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Java-to-managed path for create with a connection. Both handles are borrowed, the
		/// managed Create runs, and its result goes back as a new local reference made by
		/// ToLocalJniHandle for the Java caller.
		/// </summary>
		static IntPtr n_Create_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LinkOsPrinterCreatorSgdOrJson __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.LinkOsPrinterCreatorSgdOrJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for create with a connection, cached after the first call.
		/// </summary>
		static IntPtr id_create_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("create", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/internal/PrinterDiscoveryDataMap;", "GetCreate_Lcom_zebra_sdk_comm_Connection_Handler")]
		public virtual unsafe Com.Zebra.Sdk.Printer.Internal.PrinterDiscoveryDataMap Create (Com.Zebra.Sdk.Comm.IConnection p0)
		{
			if (id_create_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_create_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "create", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/internal/PrinterDiscoveryDataMap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			Com.Zebra.Sdk.Printer.Internal.PrinterDiscoveryDataMap __ret;
			// An exact type uses a virtual call with the cached ID. For a subclass, virtual
			// dispatch would re-enter the managed override, so a nonvirtual call on ThresholdClass
			// runs the Java method, with its ID fetched on each call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.PrinterDiscoveryDataMap> (JNIEnv.CallObjectMethod (Handle, id_create_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.PrinterDiscoveryDataMap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/internal/PrinterDiscoveryDataMap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Method ID for the printer overload of create, cached separately because its signature
		/// differs.
		/// </summary>
		static IntPtr id_create_Lcom_zebra_sdk_printer_ZebraPrinter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='LinkOsPrinterCreatorSgdOrJson']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter']]"
		[Register ("create", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/internal/PrinterDiscoveryDataMap;", "GetCreate_Lcom_zebra_sdk_printer_ZebraPrinter_Handler")]
		public virtual unsafe Com.Zebra.Sdk.Printer.Internal.PrinterDiscoveryDataMap Create (Com.Zebra.Sdk.Printer.IZebraPrinter p0)
		{
			if (id_create_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
				id_create_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNIEnv.GetMethodID (class_ref, "create", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/internal/PrinterDiscoveryDataMap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			Com.Zebra.Sdk.Printer.Internal.PrinterDiscoveryDataMap __ret;
			// Same dispatch choice as the connection overload; only the signature and the cached
			// ID differ.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.PrinterDiscoveryDataMap> (JNIEnv.CallObjectMethod (Handle, id_create_Lcom_zebra_sdk_printer_ZebraPrinter_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.PrinterDiscoveryDataMap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/internal/PrinterDiscoveryDataMap;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for the printer overload, created once and then reused.
		/// </summary>
		static Delegate cb_create_Lcom_zebra_sdk_printer_ZebraPrinter_;
#pragma warning disable 0169
		static Delegate GetCreate_Lcom_zebra_sdk_printer_ZebraPrinter_Handler ()
		{
			if (cb_create_Lcom_zebra_sdk_printer_ZebraPrinter_ == null)
				cb_create_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Create_Lcom_zebra_sdk_printer_ZebraPrinter_);
			return cb_create_Lcom_zebra_sdk_printer_ZebraPrinter_;
		}

		/// <summary>
		/// Works like the connection callback, but resolves the borrowed argument as a printer
		/// wrapper before calling the managed Create.
		/// </summary>
		static IntPtr n_Create_Lcom_zebra_sdk_printer_ZebraPrinter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LinkOsPrinterCreatorSgdOrJson __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.LinkOsPrinterCreatorSgdOrJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Zebra.Sdk.Printer.IZebraPrinter p0 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.IZebraPrinter> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0));
			return __ret;
		}
#pragma warning restore 0169
	}
}
