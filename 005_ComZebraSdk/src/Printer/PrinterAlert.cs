/*
 * Wraps a Java printer-alert object for .NET code on Android through JNI, exposing its read-only
 * getters as virtual properties and offering four constructors. Each property getter looks up a
 * JNI method ID on first use, caches it, and calls the Java method on the wrapped Handle. Each
 * static n_ method runs the other way, letting Java call into a managed override of that property.
 * The class reference, method IDs and handler delegates are static caches that all instances share
 * and that are filled lazily. Each constructor turns its string arguments into Java local
 * references, creates the Java peer, and releases those references in a finally block.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterAlert", DoNotGenerateAcw=true)]
	public class PrinterAlert : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Cache slot for the Java class reference. It starts as IntPtr.Zero and is filled by the
		/// first read of class_ref, because FindClass receives it by ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass searches only while the cached handle is zero; later reads return the
				// stored handle without another lookup.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/PrinterAlert", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PrinterAlert (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java class whose methods count as this binding's own. The getters pass it to the
		/// nonvirtual calls they make for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every getter compares this with GetType(). An exact match means no managed subclass is
		/// involved, so ordinary virtual dispatch is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterAlert); }
		}

		/// <summary>
		/// Holds the delegate so it is built once and stays referenced for as long as Java may call
		/// through it.
		/// </summary>
		static Delegate cb_getAlertText;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on AlertText. When a managed subclass
		/// overrides that property, its Java side is bound to the delegate returned here, so a Java
		/// call to getAlertText runs n_GetAlertText.
		/// </summary>
		static Delegate GetGetAlertTextHandler ()
		{
			if (cb_getAlertText == null)
				cb_getAlertText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlertText);
			return cb_getAlertText;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. jnienv is the calling thread's JNI
		/// environment, and native__this is the Java object whose managed wrapper is looked up.
		/// </summary>
		static IntPtr n_GetAlertText (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller for the length of the
			// call, so the wrapper must not take it over or delete it.
			global::Com.Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs any managed override. The resulting .NET string
			// goes back to Java as a new Java string local reference.
			return JNIEnv.NewString (__this.AlertText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getAlertText on the base Java class. It stays zero until the first read of
		/// AlertText fills it.
		/// </summary>
		static IntPtr id_getAlertText;
		public virtual unsafe string AlertText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getAlertText' and count(parameter)=0]"
			[Register ("getAlertText", "()Ljava/lang/String;", "GetGetAlertTextHandler")]
			get {
				// Lazy lookup: a method ID stays valid while its class is loaded, so one lookup
				// per process is kept in the static field.
				if (id_getAlertText == IntPtr.Zero)
					id_getAlertText = JNIEnv.GetMethodID (class_ref, "getAlertText", "()Ljava/lang/String;");
				try {

					// An exact PrinterAlert calls getAlertText virtually. For a managed subclass,
					// the Java override routes back into n_GetAlertText, so a base.AlertText call
					// from that override needs a nonvirtual call on ThresholdClass to reach the
					// Java base method instead of looping back. That branch looks up its method ID
					// on every call. TransferLocalRef lets GetString release the returned local
					// reference after copying the text.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlertText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlertText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same caching as cb_getAlertText, for the getCondition connector named on Condition.
		/// </summary>
		static Delegate cb_getCondition;
#pragma warning disable 0169
		static Delegate GetGetConditionHandler ()
		{
			if (cb_getCondition == null)
				cb_getCondition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCondition);
			return cb_getCondition;
		}

		static IntPtr n_GetCondition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the string getters, the managed AlertCondition result goes back to Java
			// through ToLocalJniHandle, as a local reference to the Java object that result wraps.
			return JNIEnv.ToLocalJniHandle (__this.Condition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled on the first read of Condition and reused by every instance after that.
		/// </summary>
		static IntPtr id_getCondition;
		public virtual unsafe global::Com.Zebra.Sdk.Settings.AlertCondition Condition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getCondition' and count(parameter)=0]"
			[Register ("getCondition", "()Lcom/zebra/sdk/settings/AlertCondition;", "GetGetConditionHandler")]
			get {
				if (id_getCondition == IntPtr.Zero)
					id_getCondition = JNIEnv.GetMethodID (class_ref, "getCondition", "()Lcom/zebra/sdk/settings/AlertCondition;");
				try {

					// The Java result is wrapped by GetObject, which takes over the returned local
					// reference. The subclass branch again calls the base Java method
					// nonvirtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.AlertCondition> (JNIEnv.CallObjectMethod  (Handle, id_getCondition), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.AlertCondition> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCondition", "()Lcom/zebra/sdk/settings/AlertCondition;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDestination connector, built on first request.
		/// </summary>
		static Delegate cb_getDestination;
#pragma warning disable 0169
		static Delegate GetGetDestinationHandler ()
		{
			if (cb_getDestination == null)
				cb_getDestination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestination);
			return cb_getDestination;
		}

		static IntPtr n_GetDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same object return path as n_GetCondition, here for the AlertDestination value.
			return JNIEnv.ToLocalJniHandle (__this.Destination);
		}
#pragma warning restore 0169

		static IntPtr id_getDestination;
		public virtual unsafe global::Com.Zebra.Sdk.Settings.AlertDestination Destination {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getDestination' and count(parameter)=0]"
			[Register ("getDestination", "()Lcom/zebra/sdk/settings/AlertDestination;", "GetGetDestinationHandler")]
			get {
				if (id_getDestination == IntPtr.Zero)
					id_getDestination = JNIEnv.GetMethodID (class_ref, "getDestination", "()Lcom/zebra/sdk/settings/AlertDestination;");
				try {

					// Same dispatch rule as AlertText: a virtual call for an exact PrinterAlert,
					// and a nonvirtual call on ThresholdClass for a subclass.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.AlertDestination> (JNIEnv.CallObjectMethod  (Handle, id_getDestination), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.AlertDestination> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDestination", "()Lcom/zebra/sdk/settings/AlertDestination;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDestinationAddress connector.
		/// </summary>
		static Delegate cb_getDestinationAddress;
#pragma warning disable 0169
		static Delegate GetGetDestinationAddressHandler ()
		{
			if (cb_getDestinationAddress == null)
				cb_getDestinationAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinationAddress);
			return cb_getDestinationAddress;
		}

		static IntPtr n_GetDestinationAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string from a possible managed override is copied into a new Java string before
			// returning.
			return JNIEnv.NewString (__this.DestinationAddress);
		}
#pragma warning restore 0169

		static IntPtr id_getDestinationAddress;
		public virtual unsafe string DestinationAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getDestinationAddress' and count(parameter)=0]"
			[Register ("getDestinationAddress", "()Ljava/lang/String;", "GetGetDestinationAddressHandler")]
			get {
				// The signature ()Ljava/lang/String; describes a method with no parameters that
				// returns a Java String.
				if (id_getDestinationAddress == IntPtr.Zero)
					id_getDestinationAddress = JNIEnv.GetMethodID (class_ref, "getDestinationAddress", "()Ljava/lang/String;");
				try {

					// GetString turns the Java string into a .NET string and releases the local
					// reference it was given.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDestinationAddress), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDestinationAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDestinationAsSgdString connector.
		/// </summary>
		static Delegate cb_getDestinationAsSgdString;
#pragma warning disable 0169
		static Delegate GetGetDestinationAsSgdStringHandler ()
		{
			if (cb_getDestinationAsSgdString == null)
				cb_getDestinationAsSgdString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinationAsSgdString);
			return cb_getDestinationAsSgdString;
		}

		static IntPtr n_GetDestinationAsSgdString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string return path as n_GetAlertText.
			return JNIEnv.NewString (__this.DestinationAsSgdString);
		}
#pragma warning restore 0169

		static IntPtr id_getDestinationAsSgdString;
		public virtual unsafe string DestinationAsSgdString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getDestinationAsSgdString' and count(parameter)=0]"
			[Register ("getDestinationAsSgdString", "()Ljava/lang/String;", "GetGetDestinationAsSgdStringHandler")]
			get {
				if (id_getDestinationAsSgdString == IntPtr.Zero)
					id_getDestinationAsSgdString = JNIEnv.GetMethodID (class_ref, "getDestinationAsSgdString", "()Ljava/lang/String;");
				try {

					// Virtual call for an exact PrinterAlert, nonvirtual base call for subclasses.
					// Both paths convert the Java string result with GetString.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDestinationAsSgdString), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDestinationAsSgdString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// isOnClear returns a Java boolean, so its delegate is a Func&lt;IntPtr, IntPtr, bool&gt;
		/// and needs no handle conversion.
		/// </summary>
		static Delegate cb_isOnClear;
#pragma warning disable 0169
		static Delegate GetIsOnClearHandler ()
		{
			if (cb_isOnClear == null)
				cb_isOnClear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnClear);
			return cb_isOnClear;
		}

		static bool n_IsOnClear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A bool crosses JNI by value, so no local reference is created or released here.
			return __this.IsOnClear;
		}
#pragma warning restore 0169

		static IntPtr id_isOnClear;
		public virtual unsafe bool IsOnClear {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='isOnClear' and count(parameter)=0]"
			[Register ("isOnClear", "()Z", "GetIsOnClearHandler")]
			get {
				// ()Z is the JNI form of a method with no parameters that returns a boolean.
				if (id_isOnClear == IntPtr.Zero)
					id_isOnClear = JNIEnv.GetMethodID (class_ref, "isOnClear", "()Z");
				try {

					// CallBooleanMethod reads the boolean result directly. There is no reference
					// to release, unlike the object getters.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isOnClear);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOnClear", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isOnSet connector.
		/// </summary>
		static Delegate cb_isOnSet;
#pragma warning disable 0169
		static Delegate GetIsOnSetHandler ()
		{
			if (cb_isOnSet == null)
				cb_isOnSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnSet);
			return cb_isOnSet;
		}

		static bool n_IsOnSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed property value straight to Java, possibly from a subclass
			// override.
			return __this.IsOnSet;
		}
#pragma warning restore 0169

		static IntPtr id_isOnSet;
		public virtual unsafe bool IsOnSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='isOnSet' and count(parameter)=0]"
			[Register ("isOnSet", "()Z", "GetIsOnSetHandler")]
			get {
				if (id_isOnSet == IntPtr.Zero)
					id_isOnSet = JNIEnv.GetMethodID (class_ref, "isOnSet", "()Z");
				try {

					// Same two-way dispatch as IsOnClear, for isOnSet.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isOnSet);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOnSet", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// getPort returns a Java int, so its delegate is a Func&lt;IntPtr, IntPtr, int&gt;.
		/// </summary>
		static Delegate cb_getPort;
#pragma warning disable 0169
		static Delegate GetGetPortHandler ()
		{
			if (cb_getPort == null)
				cb_getPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPort);
			return cb_getPort;
		}

		static int n_GetPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI by value, so nothing needs converting.
			return __this.Port;
		}
#pragma warning restore 0169

		static IntPtr id_getPort;
		public virtual unsafe int Port {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getPort' and count(parameter)=0]"
			[Register ("getPort", "()I", "GetGetPortHandler")]
			get {
				if (id_getPort == IntPtr.Zero)
					id_getPort = JNIEnv.GetMethodID (class_ref, "getPort", "()I");
				try {

					// CallIntMethod and CallNonvirtualIntMethod return the value directly; there
					// is no handle to take over.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPort);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPort", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getQuelling connector, which returns a boolean.
		/// </summary>
		static Delegate cb_getQuelling;
#pragma warning disable 0169
		static Delegate GetGetQuellingHandler ()
		{
			if (cb_getQuelling == null)
				cb_getQuelling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetQuelling);
			return cb_getQuelling;
		}

		static bool n_GetQuelling (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Boolean result handed back to Java unchanged.
			return __this.Quelling;
		}
#pragma warning restore 0169

		static IntPtr id_getQuelling;
		public virtual unsafe bool Quelling {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getQuelling' and count(parameter)=0]"
			[Register ("getQuelling", "()Z", "GetGetQuellingHandler")]
			get {
				if (id_getQuelling == IntPtr.Zero)
					id_getQuelling = JNIEnv.GetMethodID (class_ref, "getQuelling", "()Z");
				try {

					// Same boolean dispatch as IsOnClear, here for getQuelling.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getQuelling);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQuelling", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSgdName connector.
		/// </summary>
		static Delegate cb_getSgdName;
#pragma warning disable 0169
		static Delegate GetGetSgdNameHandler ()
		{
			if (cb_getSgdName == null)
				cb_getSgdName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSgdName);
			return cb_getSgdName;
		}

		static IntPtr n_GetSgdName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed string into a new Java string for the caller.
			return JNIEnv.NewString (__this.SgdName);
		}
#pragma warning restore 0169

		static IntPtr id_getSgdName;
		public virtual unsafe string SgdName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getSgdName' and count(parameter)=0]"
			[Register ("getSgdName", "()Ljava/lang/String;", "GetGetSgdNameHandler")]
			get {
				if (id_getSgdName == IntPtr.Zero)
					id_getSgdName = JNIEnv.GetMethodID (class_ref, "getSgdName", "()Ljava/lang/String;");
				try {

					// Virtual call for an exact PrinterAlert, nonvirtual base call for subclasses.
					// GetString releases the local reference after copying.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSgdName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSgdName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the nine-argument Java constructor, filled on the first construction of an
		/// exact PrinterAlert.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/constructor[@name='PrinterAlert' and count(parameter)=9 and parameter[1][@type='com.zebra.sdk.settings.AlertCondition'] and parameter[2][@type='com.zebra.sdk.settings.AlertDestination'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='boolean'] and parameter[9][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZLjava/lang/String;)V", "")]
		public PrinterAlert (global::Com.Zebra.Sdk.Settings.AlertCondition p0, global::Com.Zebra.Sdk.Settings.AlertDestination p1, string p2, bool p3, bool p4, string p5, int p6, bool p7, string p8) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when the runtime has already bound this instance to a Java object, for
			// example when Java created it first. In that case there is nothing left to build.
			if (Handle != IntPtr.Zero)
				return;
			// Strings must be passed as Java string local references. p2, p5 and p8 fill the three
			// Ljava/lang/String; slots of the signature.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p8 = JNIEnv.NewString (p8);
			try {
				// A managed subclass needs a Java object of the Java type registered for that
				// subclass. StartCreateInstance is therefore given GetType() and the JNI signature
				// instead of this class's cached constructor ID.
				if (GetType () != typeof (PrinterAlert)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZLjava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6), new JValue (p7), new JValue (native_p8)),
							JniHandleOwnership.TransferLocalRef);
					// Second half of the two-step creation. After SetHandle has attached the new
					// object to this wrapper, the Java constructor runs with the same nine
					// arguments in the same order.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZLjava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6), new JValue (p7), new JValue (native_p8));
					// Returning from inside try still runs the finally block, so the subclass path
					// also frees the string references.
					return;
				}

				if (id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZLjava/lang/String;)V");
				// SetHandle takes over the local reference returned by StartCreateInstance, as
				// TransferLocalRef states.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZLjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6), new JValue (p7), new JValue (native_p8)),
						JniHandleOwnership.TransferLocalRef);

				// Runs the nine-argument constructor on the object allocated above, using the
				// cached ID and class_ref.
				JNIEnv.FinishCreateInstance (Handle, class_ref,
					id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZLjava_lang_String_, 
					new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6), new JValue (p7), new JValue (native_p8));
			} finally {
				// The finally block runs on every path, including the subclass return and any
				// exception, so none of the three string local references outlives the
				// constructor.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p8);
			}
		}

		/// <summary>
		/// Cached ID of the eight-argument Java constructor that has no leading string.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/constructor[@name='PrinterAlert' and count(parameter)=8 and parameter[1][@type='com.zebra.sdk.settings.AlertCondition'] and parameter[2][@type='com.zebra.sdk.settings.AlertDestination'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZLjava/lang/String;)V", "")]
		public unsafe PrinterAlert (global::Com.Zebra.Sdk.Settings.AlertCondition p0, global::Com.Zebra.Sdk.Settings.AlertDestination p1, bool p2, bool p3, string p4, int p5, bool p6, string p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Like the nine-argument form, a subclass gets a Java peer of its own type; an exact
			// PrinterAlert is built through NewObject.
			if (id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZLjava_lang_String_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZLjava/lang/String;)V");
			// In this signature only p4 and p7 are strings; the booleans p2 and p3 come before the
			// first string.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			try {
				// A subclass takes the same Start/Finish path as in the nine-argument constructor,
				// with this signature.
				if (GetType () != typeof (PrinterAlert)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZLjava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (p5), new JValue (p6), new JValue (native_p7)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZLjava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (p5), new JValue (p6), new JValue (native_p7));
					return;
				}
				// The stackalloc buffer lasts until the constructor returns, which is long enough
				// for NewObject to read it. Its length of 8 must equal the parameter count of the
				// signature.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Slot 4 carries the converted Java string rather than p4 itself; slot 7 does the
				// same for p7.
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (native_p7);
				// NewObject allocates and runs the constructor in one JNI call. SetHandle then
				// takes over the local reference it returns.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are released whichever branch ran.
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

		/// <summary>
		/// Cached ID of the eight-argument Java constructor that ends in a boolean and has no
		/// trailing string.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/constructor[@name='PrinterAlert' and count(parameter)=8 and parameter[1][@type='com.zebra.sdk.settings.AlertCondition'] and parameter[2][@type='com.zebra.sdk.settings.AlertDestination'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='boolean']]"
		[Register (".ctor", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZ)V", "")]
		public PrinterAlert (global::Com.Zebra.Sdk.Settings.AlertCondition p0, global::Com.Zebra.Sdk.Settings.AlertDestination p1, string p2, bool p3, bool p4, string p5, int p6, bool p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already attached Java peer means there is nothing to construct.
			if (Handle != IntPtr.Zero)
				return;
			// Two string slots, p2 and p5, are converted; p7 is the final boolean.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// Subclass instances get a Java object of their own registered type through
				// StartCreateInstance.
				if (GetType () != typeof (PrinterAlert)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZ)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6), new JValue (p7)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZ)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6), new JValue (p7));
					return;
				}

				// For an exact PrinterAlert the constructor ID is looked up once and then reused.
				if (id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZ)V");
				// Allocates the Java object and passes its local reference to SetHandle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZ, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6), new JValue (p7)),
						JniHandleOwnership.TransferLocalRef);

				// Runs the constructor with the eight JValues, in the order the signature lists
				// them.
				JNIEnv.FinishCreateInstance (Handle, class_ref,
					id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZ, 
					new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4), new JValue (native_p5), new JValue (p6), new JValue (p7));
			} finally {
				// The finally block frees the two string references on success, on the subclass
				// return and on failure.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Cached ID of the seven-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/constructor[@name='PrinterAlert' and count(parameter)=7 and parameter[1][@type='com.zebra.sdk.settings.AlertCondition'] and parameter[2][@type='com.zebra.sdk.settings.AlertDestination'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='boolean']]"
		[Register (".ctor", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZ)V", "")]
		public unsafe PrinterAlert (global::Com.Zebra.Sdk.Settings.AlertCondition p0, global::Com.Zebra.Sdk.Settings.AlertDestination p1, bool p2, bool p3, string p4, int p5, bool p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Seven-argument variant; an exact PrinterAlert is built directly with NewObject.
			if (Handle != IntPtr.Zero)
				return;

			// The ID is fetched before the type check, so it is cached even on a call that takes
			// the subclass branch.
			if (id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZ)V");
			// p4 is the only string parameter and the only local reference to free later.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// A managed subclass gets a Java object of its own registered type, built in two
				// steps.
				if (GetType () != typeof (PrinterAlert)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZ)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (p5), new JValue (p6)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZ)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (native_p4), new JValue (p5), new JValue (p6));
					return;
				}
				// Seven slots, one per parameter in signature order.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Slot 4 holds the Java string created from p4, not the .NET string.
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				// Single-call creation: NewObject returns a local reference that SetHandle takes
				// over.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZ, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

	}
}
