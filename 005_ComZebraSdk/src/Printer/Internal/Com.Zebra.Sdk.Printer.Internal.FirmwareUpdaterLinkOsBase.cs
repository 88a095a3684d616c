/*
 * Wraps a Java firmware-updater class so .NET code can construct it, read and write its connection
 * field, and call its update, download and wait methods through JNI. A nested sealed wrapper
 * exposes the Java discovery handler that holds one found printer and a finished flag. Every
 * member caches its JNI method or field ID in a static on first use and resolves the Java class
 * through class_ref. Each overridable member comes as a set: a static delegate field, a handler
 * getter that builds that delegate once, and an n_ callback that Java invokes so a managed
 * subclass override runs. The virtual member itself calls into Java, virtually for the exact
 * wrapper type and nonvirtually for subclasses, so a base call reaches the Java implementation
 * instead of coming back into managed code.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase", DoNotGenerateAcw=true)]
	public class FirmwareUpdaterLinkOsBase : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs {
		/// <summary>
		/// Cached JNI field ID for the Java field zebraPrinterConnection; it stays zero until the
		/// ZebraPrinterConnection getter or setter first looks it up, and is then shared by all
		/// instances because field IDs belong to the class, not the object.
		/// </summary>
		static IntPtr zebraPrinterConnection_jfieldId;
		/// <summary>
		/// Handle to the Java class, filled in by the first class_ref lookup and reused afterwards;
		/// it hides the inherited field of the same name so this wrapper keeps its own class
		/// handle.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object: javaReference is its JNI handle and transfer says whether
		/// this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected FirmwareUpdaterLinkOsBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reads and writes the Java object's Connection field directly, without calling any Java
		/// method, so it sees exactly what the Java side stored, or null if nothing was stored.
		/// </summary>
		[global::Android.Runtime.Register ("zebraPrinterConnection")]
		protected global::Com.Zebra.Sdk.Comm.IConnection ZebraPrinterConnection {
			get {
				// The field ID is looked up once and kept in the static; the type signature must
				// match the Java field's declared type exactly or the lookup fails.
				if (zebraPrinterConnection_jfieldId == IntPtr.Zero)
					zebraPrinterConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "zebraPrinterConnection", "Lcom/zebra/sdk/comm/Connection;");
				// GetObjectField returns a new local reference; TransferLocalRef hands it to
				// GetObject, which wraps or reuses a managed peer and releases the local
				// reference, so repeated reads do not fill the local reference table.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, zebraPrinterConnection_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (zebraPrinterConnection_jfieldId == IntPtr.Zero)
					zebraPrinterConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "zebraPrinterConnection", "Lcom/zebra/sdk/comm/Connection;");
				// ToLocalJniHandle makes a temporary local reference to the value's Java peer
				// (zero for a null value, which stores a Java null); the finally block deletes it
				// even if SetField throws, since the field keeps its own reference.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, zebraPrinterConnection_jfieldId, __value);
				} finally {
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// Resolves the Java class by its slash-separated name; FindClass stores the result in
		/// java_class_handle on the first call and returns that cached handle afterwards, and every
		/// ID lookup in this class goes through here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds; the members below compare GetType() with ThresholdType to choose between a
		/// virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FirmwareUpdaterLinkOsBase); }
		}

		/// <summary>
		/// Constructor ID for the one-argument Java constructor, looked up only when an exact
		/// FirmwareUpdaterLinkOsBase, not a subclass, is created.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/constructor[@name='FirmwareUpdaterLinkOsBase' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinterLinkOs']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", "")]
		unsafe public FirmwareUpdaterLinkOsBase (global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero; a nonzero Handle here means a Java object
			// already backs this wrapper, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java wrapper class so that Java
				// calls reach its overrides; StartCreateInstance allocates that class from
				// GetType(), and FinishCreateInstance then runs the Java constructor matching the
				// signature with p0.
				if (GetType () != typeof (FirmwareUpdaterLinkOsBase)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V", new JValue (p0));
					return;
				}

				// Exact-type path: allocate an instance of the Java class itself and run the
				// constructor whose ID is cached here; p0 goes in as its Java peer handle, or as a
				// Java null if p0 is null.
				if (id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the getConnectionAddress callback, built once by its handler getter and
		/// held in a static so it stays alive for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getConnectionAddress;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on the ConnectionAddress getter; the runtime calls
		/// it when registering natives for a managed subclass, and it wraps n_GetConnectionAddress
		/// in a delegate only the first time.
		/// </summary>
		static Delegate GetGetConnectionAddressHandler ()
		{
			if (cb_getConnectionAddress == null)
				cb_getConnectionAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionAddress);
			return cb_getConnectionAddress;
		}

		/// <summary>
		/// Entry point from Java into managed code: it finds the managed peer for native__this
		/// without taking ownership of the reference, which Java still owns, then reads the
		/// possibly overridden ConnectionAddress and hands it back as a new Java string.
		/// </summary>
		static IntPtr n_GetConnectionAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString yields a local reference that Java receives as the return value; a null
			// address reaches Java as null.
			return JNIEnv.NewString (__this.ConnectionAddress);
		}
#pragma warning restore 0169

		static IntPtr id_getConnectionAddress;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='getConnectionAddress' and count(parameter)=0]"
		protected virtual unsafe string ConnectionAddress {
			// Naming the handler getter here is what lets a managed subclass override this getter
			// and have Java code see the override.
			[Register ("getConnectionAddress", "()Ljava/lang/String;", "GetGetConnectionAddressHandler")]
			get {
				if (id_getConnectionAddress == IntPtr.Zero)
					id_getConnectionAddress = JNIEnv.GetMethodID (class_ref, "getConnectionAddress", "()Ljava/lang/String;");
				try {

					// Example: for a plain FirmwareUpdaterLinkOsBase, GetType() equals
					// ThresholdType and the call is virtual. For a subclass MyUpdater that
					// overrides ConnectionAddress and reads base.ConnectionAddress, the types
					// differ, so the call goes nonvirtually to the Java base method; a virtual
					// call would land in MyUpdater's Java wrapper, come back through
					// n_GetConnectionAddress into the override and repeat. The nonvirtual path
					// looks its method ID up on every call rather than using the cached one.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConnectionAddress), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same callback pattern as getConnectionAddress, here for getConnectionPortNumber; the
		/// port travels between Java and .NET as a string, not a number.
		/// </summary>
		static Delegate cb_getConnectionPortNumber;
#pragma warning disable 0169
		static Delegate GetGetConnectionPortNumberHandler ()
		{
			if (cb_getConnectionPortNumber == null)
				cb_getConnectionPortNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionPortNumber);
			return cb_getConnectionPortNumber;
		}

		static IntPtr n_GetConnectionPortNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's result becomes a new Java string; a null result reaches Java as null.
			return JNIEnv.NewString (__this.ConnectionPortNumber);
		}
#pragma warning restore 0169

		static IntPtr id_getConnectionPortNumber;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='getConnectionPortNumber' and count(parameter)=0]"
		protected virtual unsafe string ConnectionPortNumber {
			[Register ("getConnectionPortNumber", "()Ljava/lang/String;", "GetGetConnectionPortNumberHandler")]
			get {
				if (id_getConnectionPortNumber == IntPtr.Zero)
					id_getConnectionPortNumber = JNIEnv.GetMethodID (class_ref, "getConnectionPortNumber", "()Ljava/lang/String;");
				try {

					// Dispatches like ConnectionAddress: virtually for the exact type,
					// nonvirtually to the Java base method when called from a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConnectionPortNumber), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionPortNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback plumbing for getConnectionString, built the same way as the address and port
		/// callbacks.
		/// </summary>
		static Delegate cb_getConnectionString;
#pragma warning disable 0169
		static Delegate GetGetConnectionStringHandler ()
		{
			if (cb_getConnectionString == null)
				cb_getConnectionString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionString);
			return cb_getConnectionString;
		}

		static IntPtr n_GetConnectionString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectionString);
		}
#pragma warning restore 0169

		static IntPtr id_getConnectionString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='getConnectionString' and count(parameter)=0]"
		protected virtual unsafe string ConnectionString {
			[Register ("getConnectionString", "()Ljava/lang/String;", "GetGetConnectionStringHandler")]
			get {
				if (id_getConnectionString == IntPtr.Zero)
					id_getConnectionString = JNIEnv.GetMethodID (class_ref, "getConnectionString", "()Ljava/lang/String;");
				try {

					// Same threshold dispatch as the other string getters; the returned local
					// reference is converted to a .NET string and released.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConnectionString), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isTcpConnection;
#pragma warning disable 0169
		static Delegate GetIsTcpConnectionHandler ()
		{
			if (cb_isTcpConnection == null)
				cb_isTcpConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTcpConnection);
			return cb_isTcpConnection;
		}

		/// <summary>
		/// Returns the managed bool straight to Java; unlike the string callbacks it creates no JNI
		/// object, so nothing has to be released.
		/// </summary>
		static bool n_IsTcpConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTcpConnection;
		}
#pragma warning restore 0169

		static IntPtr id_isTcpConnection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='isTcpConnection' and count(parameter)=0]"
		protected virtual unsafe bool IsTcpConnection {
			[Register ("isTcpConnection", "()Z", "GetIsTcpConnectionHandler")]
			get {
				if (id_isTcpConnection == IntPtr.Zero)
					id_isTcpConnection = JNIEnv.GetMethodID (class_ref, "isTcpConnection", "()Z");
				try {

					// CallBooleanMethod matches the ()Z signature; the Java boolean converts to a
					// C# bool with no reference handling.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isTcpConnection);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTcpConnection", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetDoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_DoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Called from Java for doFwDownload: the string and handler are Java-owned, so both are
		/// read with DoNotTransfer, the long arrives by value, and the managed method, possibly a
		/// subclass override, runs with them.
		/// </summary>
		static void n_DoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DoFwDownload (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='doFwDownload' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='com.zebra.sdk.printer.FirmwareUpdateHandler']]"
		[Register ("doFwDownload", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetDoFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void DoFwDownload (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "doFwDownload", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// The string becomes a local Java reference that must be freed after the call; a null
			// p0 becomes a Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Arguments are packed into a stack-allocated JValue array in the Java parameter order
			// String, long, handler; the array only has to live for this call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// JNI type J is a 64-bit Java long, which C# long matches exactly, so any value from
			// long.MinValue to long.MaxValue passes unchanged.
			__args [1] = new JValue (p1);
			// The handler goes in as its Java peer handle; no new reference is made for it, so
			// none is released.
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_doFwDownload_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doFwDownload", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), __args);
			// Frees the string reference only after Java has returned, since Java reads it during
			// the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Callback plumbing for the two-argument updateFirmware overload; its JNI signature
		/// differs from the three-argument one, so each overload has its own delegate, callback and
		/// method ID.
		/// </summary>
		static Delegate cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Wraps the string and handler from Java without taking ownership and calls the managed
		/// two-argument UpdateFirmware.
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmware (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='updateFirmware' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.printer.FirmwareUpdateHandler']]"
		[Register ("updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmware (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			// This ID belongs to the (String, FirmwareUpdateHandler) signature; the three-argument
			// signature would bind a different Java method.
			if (id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Virtual call for the exact type, nonvirtual call to the Java base method for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Java-to-managed bridge for the three-argument updateFirmware: the long is copied as is
		/// and the other two arguments are wrapped without ownership transfer.
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmware (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='updateFirmware' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='com.zebra.sdk.printer.FirmwareUpdateHandler']]"
		[Register ("updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmware (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// Same marshalling as DoFwDownload: a local string reference for p0, the long by value
			// and the handler's peer handle, in that order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), __args);
			// Released after the Java method returns, so the reference stays valid for the whole
			// call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Callback plumbing for the two-argument updateFirmwareUnconditionally overload.
		/// </summary>
		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmwareUnconditionally (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='updateFirmwareUnconditionally' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.printer.FirmwareUpdateHandler']]"
		[Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmwareUnconditionally (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			// Has its own method ID even though its parameters match the two-argument
			// updateFirmware, because the Java method name differs.
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
#pragma warning disable 0169
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the managed three-argument overload with the arguments in the same order Java
			// passed them.
			__this.UpdateFirmwareUnconditionally (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='updateFirmwareUnconditionally' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='com.zebra.sdk.printer.FirmwareUpdateHandler']]"
		[Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual unsafe void UpdateFirmwareUnconditionally (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// Marshals a local string for p0, the long by value and the handler's peer handle; the
			// string is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Callback plumbing for waitForPrinterToGoOffline, whose only argument is a long.
		/// </summary>
		static Delegate cb_waitForPrinterToGoOffline_J;
#pragma warning disable 0169
		static Delegate GetWaitForPrinterToGoOffline_JHandler ()
		{
			if (cb_waitForPrinterToGoOffline_J == null)
				cb_waitForPrinterToGoOffline_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_WaitForPrinterToGoOffline_J);
			return cb_waitForPrinterToGoOffline_J;
		}

		/// <summary>
		/// No object arguments arrive here, so only native__this needs wrapping before the managed
		/// method is called.
		/// </summary>
		static void n_WaitForPrinterToGoOffline_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitForPrinterToGoOffline (p0);
		}
#pragma warning restore 0169

		static IntPtr id_waitForPrinterToGoOffline_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase']/method[@name='waitForPrinterToGoOffline' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("waitForPrinterToGoOffline", "(J)V", "GetWaitForPrinterToGoOffline_JHandler")]
		public virtual unsafe void WaitForPrinterToGoOffline (long p0)
		{
			if (id_waitForPrinterToGoOffline_J == IntPtr.Zero)
				id_waitForPrinterToGoOffline_J = JNIEnv.GetMethodID (class_ref, "waitForPrinterToGoOffline", "(J)V");
			// The single primitive argument is passed as one JValue instead of a stack-allocated
			// array, since there is no reference to create or free.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_waitForPrinterToGoOffline_J, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForPrinterToGoOffline", "(J)V"), new JValue (p0));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase.SinglePrinterDiscoveryHandler']"
		[Register ("com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase$SinglePrinterDiscoveryHandler", DoNotGenerateAcw=true)]
		public sealed class SinglePrinterDiscoveryHandler : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler {
			/// <summary>
			/// Static JNI field IDs for the Java fields isFinished and printer, shared by all
			/// SinglePrinterDiscoveryHandler wrappers and filled on first access.
			/// </summary>
			static IntPtr isFinished_jfieldId;
			static IntPtr printer_jfieldId;
			/// <summary>
			/// Class handle for the nested Java class, kept apart from the outer class's handle and
			/// filled by this type's class_ref.
			/// </summary>
			internal new static IntPtr java_class_handle;

			/// <summary>
			/// Internal, so code outside this assembly gets instances only by wrapping existing
			/// Java objects, not by constructing them.
			/// </summary>
			internal SinglePrinterDiscoveryHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Reads and writes the Java boolean field isFinished directly, so a value set here is
			/// what the Java handler sees, and the reverse.
			/// </summary>
			[global::Android.Runtime.Register ("isFinished")]
			public bool IsFinished {
				get {
					if (isFinished_jfieldId == IntPtr.Zero)
						isFinished_jfieldId = JNIEnv.GetFieldID (class_ref, "isFinished", "Z");
					return JNIEnv.GetBooleanField (Handle, isFinished_jfieldId);
				}
				set {
					if (isFinished_jfieldId == IntPtr.Zero)
						isFinished_jfieldId = JNIEnv.GetFieldID (class_ref, "isFinished", "Z");
					try {
					// A bool is written as a JNI boolean; no reference is involved, so the finally
					// block has nothing to release.
					JNIEnv.SetField (Handle, isFinished_jfieldId, value);
				} finally {
				}
			}
		}

			/// <summary>
			/// Direct access to the Java field printer; the getter returns null when the field
			/// holds no printer.
			/// </summary>
			[global::Android.Runtime.Register ("printer")]
			public global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter Printer {
				get {
					if (printer_jfieldId == IntPtr.Zero)
						printer_jfieldId = JNIEnv.GetFieldID (class_ref, "printer", "Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, printer_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter> (__ret, JniHandleOwnership.TransferLocalRef);
				} set {
					if (printer_jfieldId == IntPtr.Zero)
						printer_jfieldId = JNIEnv.GetFieldID (class_ref, "printer", "Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;");
					// A temporary local reference for the new printer is made for SetField and
					// deleted in finally; the Java field holds its own reference afterwards.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, printer_jfieldId, __value);
					} finally {
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}

			/// <summary>
			/// Uses the $-separated binary name that JNI needs for a nested class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase$SinglePrinterDiscoveryHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// The nested class's methods below call Java virtually without comparing GetType()
			/// with ThresholdType, which suits a sealed type with no managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SinglePrinterDiscoveryHandler); }
			}

			static IntPtr id_discoveryError_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase.SinglePrinterDiscoveryHandler']/method[@name='discoveryError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("discoveryError", "(Ljava/lang/String;)V", "")]
			public unsafe void DiscoveryError (string p0)
			{
				// The empty third Register argument wires no managed override to Java, so Java
				// calls go to the Java implementation; the message becomes a local string released
				// after the call.
				if (id_discoveryError_Ljava_lang_String_ == IntPtr.Zero)
					id_discoveryError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "discoveryError", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_discoveryError_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static IntPtr id_discoveryFinished;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase.SinglePrinterDiscoveryHandler']/method[@name='discoveryFinished' and count(parameter)=0]"
			[Register ("discoveryFinished", "()V", "")]
			public unsafe void DiscoveryFinished ()
			{
				if (id_discoveryFinished == IntPtr.Zero)
					id_discoveryFinished = JNIEnv.GetMethodID (class_ref, "discoveryFinished", "()V");
				try {
					// Calls discoveryFinished with no arguments; nothing is allocated, so nothing
					// is freed.
					JNIEnv.CallVoidMethod (Handle, id_discoveryFinished);
				} finally {
				}
			}

			static IntPtr id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUpdaterLinkOsBase.SinglePrinterDiscoveryHandler']/method[@name='foundPrinter' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveredPrinter']]"
			[Register ("foundPrinter", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", "")]
			public unsafe void FoundPrinter (global::Com.Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0)
			{
				// Passes the printer's Java peer handle to foundPrinter; a null printer reaches
				// Java as null.
				if (id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ == IntPtr.Zero)
					id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ = JNIEnv.GetMethodID (class_ref, "foundPrinter", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_foundPrinter_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_, __args);
			}
		}

	} // com.zebra.sdk.printer.internal.FirmwareUpdaterLinkOsBase
}
