/*
 * Wraps a Java printer object reached through a JNI handle so managed code can call it through the
 * interfaces this class lists, and also holds static callbacks that let Java call a managed
 * implementation of the same interface. Outbound members share one path: resolve and cache a
 * method ID against class_ref, turn each managed argument into a JNI value, call through
 * Android.Runtime.JNIEnv, convert the result, then delete any local references they created.
 * Inbound callbacks run the other way: they recover the managed object from the Java this handle,
 * convert the raw arguments, call the interface member and turn its result into a handle for Java.
 * The constructor must validate the handle and create class_ref before any member runs, and every
 * method-ID lookup depends on it. Dispose sets class_ref to zero, so a method ID not yet cached
 * can no longer be resolved afterwards.
 */
using System;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/ZebraPrinterLinkOs", DoNotGenerateAcw=true)]
	internal partial class IZebraPrinterLinkOsInvoker : Java.Lang.Object, IZebraPrinterLinkOs, Com.Zebra.Sdk.Device.IDevice, Com.Zebra.Sdk.Device.IFileUtilLinkOs, IAlertProvider, IFirmwareUpdaterLinkOs, IFontUtil, IFormatUtilLinkOs, IProfileUtil, IToolsUtilLinkOs, IZebraPrinter, Com.Zebra.Sdk.Settings.ISettingsProvider, global::Android.Runtime.IJavaObject, System.IDisposable, Com.Zebra.Sdk.Device.IFileUtil, IFormatUtil, IGraphicsUtil, IToolsUtil {
		/// <summary>
		/// Class reference found by name once, when the type is first initialized, and never
		/// released in this class. Validate uses it only for the instance-of test. Method IDs are
		/// looked up on class_ref instead, which is the class of the actual wrapped object rather
		/// than this named type.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/printer/ZebraPrinterLinkOs");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. The constructor creates it
		/// and Dispose deletes it. Every GetMethodID call below passes it, so each ID resolves
		/// against the concrete class. It is IntPtr.Zero only before construction finishes or after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base initializer, so a handle of the wrong type throws before
		/// the base constructor acts on transfer. GetObjectClass gives a local reference tied to
		/// the current JNI frame. Promoting it with NewGlobalRef and then deleting the local copy
		/// leaves one long-lived reference and no local entry left over.
		/// </summary>
		public IZebraPrinterLinkOsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref =  global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is deleted as soon as the global one exists, because a local
			// reference that is never freed keeps occupying the thread's local reference table
			// until the JNI frame ends.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hides the inherited GetObject with a version typed to this interface. It defers to
		/// Java.Lang.Object.GetObject, and transfer tells that call whether it now owns the
		/// reference passed in. For example, TransferLocalRef suits a fresh local reference
		/// returned by a Java call.
		/// </summary>
		public static new IZebraPrinterLinkOs GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZebraPrinterLinkOs> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the Java object is an instance of the class in
		/// java_class_ref, which lets it sit inline inside the base constructor call. Otherwise it
		/// throws InvalidCastException. The message names the object's actual Java class first and
		/// the expected dotted class name second.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.ZebraPrinterLinkOs"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before handing off to the base Dispose. It then
		/// zeroes the field, so a second call finds IntPtr.Zero and skips the delete instead of
		/// freeing the same global reference twice. The cached id_ fields are left alone: JNI
		/// method IDs are identifiers, not references, and have nothing to release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing happens even when the reference was already zero, so the field reads
			// IntPtr.Zero after any Dispose call and ThresholdClass reports zero from then on.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Overrides the base property with class_ref, so the base type sees the wrapped object's
		/// own runtime class. After Dispose this becomes IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs ThresholdClass with this invoker's managed type, keeping the two threshold
		/// properties consistent for the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IZebraPrinterLinkOsInvoker); }
		}


		/// <summary>
		/// Cached callback delegate for Java calls to the getter. It stays null until the handler
		/// below first builds it. The static field plus lazy handler plus static n_ method
		/// arrangement repeats for the Java methods that follow, one set per Java signature.
		/// </summary>
		static Delegate cb_getGetCommunityName;
		/// <summary>
		/// Builds the delegate through JNINativeWrapper.CreateDelegate on first request and returns
		/// the cached instance afterwards. The Func type spells out the JNI shape: the JNIEnv
		/// pointer, the Java this handle, and an IntPtr result, here a string handle. If two
		/// threads race here, both may create a delegate; the later assignment wins, and both wrap
		/// the same static method.
		/// </summary>
		static Delegate GetGetGetCommunityNameHandler ()
		{
			if (cb_getGetCommunityName == null)
				cb_getGetCommunityName = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGetCommunityName);
			return cb_getGetCommunityName;
		}

		/// <summary>
		/// Runs when Java calls the getter on an object whose implementation is managed. GetObject
		/// with DoNotTransfer finds the managed peer without taking ownership of native__this,
		/// which still belongs to the Java caller. NewString turns the managed result into a new
		/// local reference that becomes the Java return value.
		/// </summary>
		static IntPtr n_GetGetCommunityName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.GetCommunityName);
		}

		static Delegate cb_setGetCommunityName_Ljava_lang_String_;
		/// <summary>
		/// Same lazy caching as the getter handler, but with an Action type because the Java setter
		/// returns void. Its three IntPtr parameters are the environment, the this handle and the
		/// incoming string.
		/// </summary>
		static Delegate GetSetGetCommunityName_Ljava_lang_String_Handler ()
		{
			if (cb_setGetCommunityName_Ljava_lang_String_ == null)
				cb_setGetCommunityName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGetCommunityName_Ljava_lang_String_);
			return cb_setGetCommunityName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string with DoNotTransfer, because native_p0 is the caller's
		/// argument reference and must not be deleted here, then assigns it through the interface
		/// setter. Nothing is returned to Java.
		/// </summary>
		static void n_SetGetCommunityName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GetCommunityName = p0;
		}

		/// <summary>
		/// Method IDs for the Java getter and setter. Each is resolved on first use against
		/// class_ref and reused for the life of this wrapper; IntPtr.Zero means not yet looked up.
		/// Each wrapper instance keeps its own fields, so a second wrapper repeats the lookup once.
		/// </summary>
		IntPtr id_getGetCommunityName;
		IntPtr id_setGetCommunityName_Ljava_lang_String_;
		/// <summary>
		/// Maps onto the Java getGetCommunityName and setGetCommunityName pair. The property name
		/// is the Java method name minus its get/set prefix.
		/// </summary>
		public string GetCommunityName {
			get {
				if (id_getGetCommunityName == IntPtr.Zero)
					id_getGetCommunityName = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getGetCommunityName", "()Ljava/lang/String;");
				// CallObjectMethod returns a fresh local reference. TransferLocalRef lets
				// GetString release it after reading the text, so the getter leaves no local
				// reference behind and needs no finally block.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getGetCommunityName), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setGetCommunityName_Ljava_lang_String_ == IntPtr.Zero)
					id_setGetCommunityName_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setGetCommunityName", "(Ljava/lang/String;)V");
				// The managed value becomes a Java string held as a new local reference. It has to
				// stay alive for the whole call and is deleted afterwards.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				// The finally block deletes the local string even when the Java setter throws, so
				// repeated failing calls do not pile references into the thread's local reference
				// table.
				try {
					global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setGetCommunityName_Ljava_lang_String_, new global::Android.Runtime.JValue (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getLinkOsInformation;
		/// <summary>
		/// Lazy delegate cache for the callback below. It has the same environment, this and result
		/// shape as the string getter, but its result is an object handle rather than a string.
		/// </summary>
		static Delegate GetGetLinkOsInformationHandler ()
		{
			if (cb_getLinkOsInformation == null)
				cb_getLinkOsInformation = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLinkOsInformation);
			return cb_getLinkOsInformation;
		}

		/// <summary>
		/// Returns a local reference to the Java object behind whatever managed value the interface
		/// getter produces, through JNIEnv.ToLocalJniHandle. The Java caller receives that
		/// reference as its return value.
		/// </summary>
		static IntPtr n_GetLinkOsInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LinkOsInformation);
		}

		/// <summary>
		/// ID for the read-only Java getter. No setter ID exists because the Java side exposes only
		/// a getter here.
		/// </summary>
		IntPtr id_getLinkOsInformation;
		public global::Com.Zebra.Sdk.Printer.LinkOsInformation LinkOsInformation {
			get {
				if (id_getLinkOsInformation == IntPtr.Zero)
					id_getLinkOsInformation = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getLinkOsInformation", "()Lcom/zebra/sdk/printer/LinkOsInformation;");
				// GetObject with TransferLocalRef wraps the returned object and takes over its
				// local reference, so this getter needs no cleanup of its own.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.LinkOsInformation>(global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getLinkOsInformation), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPortStatus;
		/// <summary>
		/// Caches the delegate for the port status callback. Its result is a java.util.List handle
		/// built from a managed list.
		/// </summary>
		static Delegate GetGetPortStatusHandler ()
		{
			if (cb_getPortStatus == null)
				cb_getPortStatus = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPortStatus);
			return cb_getPortStatus;
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle turns the managed list of port status objects into a
		/// java.util.List local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetPortStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.TcpPortStatus>.ToLocalJniHandle (__this.PortStatus);
		}

		IntPtr id_getPortStatus;
		public global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.TcpPortStatus> PortStatus {
			get {
				if (id_getPortStatus == IntPtr.Zero)
					id_getPortStatus = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPortStatus", "()Ljava/util/List;");
				// FromJniHandle exposes the returned java.util.List as an IList and takes
				// ownership of the local reference through TransferLocalRef. The descriptor says
				// only List, so the TcpPortStatus element type is assumed on the managed side;
				// Java generics are erased and JNI does not check element types.
				return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.TcpPortStatus>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getPortStatus), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAllSettingValues;
		static Delegate GetGetAllSettingValuesHandler ()
		{
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Converts the managed string-to-string dictionary into a java.util.Map local reference
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
		}

		IntPtr id_getAllSettingValues;
		/// <summary>
		/// The descriptor "()Ljava/util/Map;" is the same as AllSettings below. The two differ only
		/// in Java method name and in how values are typed on the managed side: strings here,
		/// Setting objects there.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
			get {
				if (id_getAllSettingValues == IntPtr.Zero)
					id_getAllSettingValues = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");
				// JavaDictionary.FromJniHandle presents the returned Map as an IDictionary and
				// takes ownership of the returned local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getAllSettingValues), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAllSettings;
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		/// <summary>
		/// Same conversion as the AllSettingValues callback, but the map values are Setting
		/// objects, so ToLocalJniHandle needs their Java references rather than strings.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
		}

		IntPtr id_getAllSettings;
		public global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> AllSettings {
			get {
				if (id_getAllSettings == IntPtr.Zero)
					id_getAllSettings = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");
				// Values come back typed as Setting. As with the list getters, that type is a
				// managed-side assumption, because the JNI descriptor only promises a Map.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getAllSettings), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAvailableSettings;
		static Delegate GetGetAvailableSettingsHandler ()
		{
			if (cb_getAvailableSettings == null)
				cb_getAvailableSettings = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableSettings);
			return cb_getAvailableSettings;
		}

		/// <summary>
		/// JavaSet.ToLocalJniHandle converts the managed collection of names into a java.util.Set
		/// handle for the caller.
		/// </summary>
		static IntPtr n_GetAvailableSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.AvailableSettings);
		}

		IntPtr id_getAvailableSettings;
		/// <summary>
		/// The Java method returns a Set. JavaSet wraps it and the property exposes it as
		/// ICollection&lt;string&gt;, which offers membership tests and a count but no indexer.
		/// </summary>
		public global::System.Collections.Generic.ICollection<string> AvailableSettings {
			get {
				if (id_getAvailableSettings == IntPtr.Zero)
					id_getAvailableSettings = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getAvailableSettings", "()Ljava/util/Set;");
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getAvailableSettings), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSettingRange_Ljava_lang_String_;
		/// <summary>
		/// The Func here gains one IntPtr over the no-argument getters: environment, this, the
		/// setting name string, and the string result.
		/// </summary>
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		/// <summary>
		/// The name arrives as a Java string the caller still owns, hence DoNotTransfer. The
		/// managed answer leaves as a new string handle that the Java side receives as its return
		/// value.
		/// </summary>
		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetSettingRange (p0));
			return __ret;
		}

		/// <summary>
		/// Read only by the outbound GetSettingRange method further down. It is declared here,
		/// beside its callback, even though the method that uses it appears later.
		/// </summary>
		IntPtr id_getSettingRange_Ljava_lang_String_;

		static Delegate cb_getSettingType_Ljava_lang_String_;
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the range callback: one string in, one string out. Only the interface
		/// member called differs.
		/// </summary>
		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetSettingType (p0));
			return __ret;
		}

		IntPtr id_getSettingType_Ljava_lang_String_;

		static Delegate cb_getSettingValue_Ljava_lang_String_;
		static Delegate GetGetSettingValue_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingValue_Ljava_lang_String_ == null)
				cb_getSettingValue_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingValue_Ljava_lang_String_);
			return cb_getSettingValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the two callbacks above for the value lookup. The result is passed through
		/// NewString whatever text the managed implementation returns.
		/// </summary>
		static IntPtr n_GetSettingValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetSettingValue (p0));
			return __ret;
		}

		IntPtr id_getSettingValue_Ljava_lang_String_;

		static Delegate cb_getSettingsValues_Ljava_util_List_;
		static Delegate GetGetSettingsValues_Ljava_util_List_Handler ()
		{
			if (cb_getSettingsValues_Ljava_util_List_ == null)
				cb_getSettingsValues_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingsValues_Ljava_util_List_);
			return cb_getSettingsValues_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming java.util.List of names without taking ownership, asks the managed
		/// implementation for their values, and returns a java.util.Map built from the dictionary
		/// it produces. This code adds no checks of its own; lookups of unknown names are left
		/// entirely to the implementation.
		/// </summary>
		static IntPtr n_GetSettingsValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetSettingsValues (p0));
			return __ret;
		}

		IntPtr id_getSettingsValues_Ljava_util_List_;

		static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
		/// <summary>
		/// The Func ends in bool, because the Java method returns a JNI boolean. So the callback
		/// hands back a plain value rather than a handle.
		/// </summary>
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed bool directly. No handle conversion happens on the way out, and the
		/// only JNI work is reading the name string.
		/// </summary>
		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingReadOnly (p0);
			return __ret;
		}

		IntPtr id_isSettingReadOnly_Ljava_lang_String_;

		static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Five type parameters this time: environment, this, two string handles and the bool
		/// result. That is one more than the read-only check because of the second string argument.
		/// </summary>
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are read with DoNotTransfer, since the caller keeps ownership of its
		/// arguments. The bool answer from the implementation goes back to Java unchanged.
		/// </summary>
		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingValid (p0, p1);
			return __ret;
		}

		IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as the read-only check, with a different interface member. One string in, a
		/// bool back.
		/// </summary>
		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingWriteOnly (p0);
			return __ret;
		}

		IntPtr id_isSettingWriteOnly_Ljava_lang_String_;

		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Map in, map out. The Java Map argument is wrapped without taking ownership, and the
		/// dictionary the implementation returns is converted into a new Map handle for the caller.
		/// </summary>
		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
			return __ret;
		}

		IntPtr id_processSettingsViaMap_Ljava_util_Map_;

		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Action rather than Func, because the Java method returns void. The four IntPtr
		/// parameters are the environment, this and two string handles.
		/// </summary>
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads both strings, then calls SetSetting on the managed implementation. Any exception
		/// it throws is left to the wrapper that CreateDelegate built.
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}

		IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_setSettings_Ljava_util_Map_;
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Java Map of settings as a dictionary without taking ownership and hands it to
		/// SetSettings. Nothing is returned to Java.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}

		IntPtr id_setSettings_Ljava_util_Map_;

		static Delegate cb_getStorageInfo;
		static Delegate GetGetStorageInfoHandler ()
		{
			if (cb_getStorageInfo == null)
				cb_getStorageInfo = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorageInfo);
			return cb_getStorageInfo;
		}

		/// <summary>
		/// Converts the managed storage information list into a java.util.List local reference, in
		/// the same way as the port status callback.
		/// </summary>
		static IntPtr n_GetStorageInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (__this.StorageInfo);
		}

		IntPtr id_getStorageInfo;
		public global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo> StorageInfo {
			get {
				if (id_getStorageInfo == IntPtr.Zero)
					id_getStorageInfo = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getStorageInfo", "()Ljava/util/List;");
				// Returns the Java list wrapped as IList<StorageInfo>, with the returned local
				// reference owned by the wrapper through TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getStorageInfo), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_deleteFile_Ljava_lang_String_;
		static Delegate GetDeleteFile_Ljava_lang_String_Handler ()
		{
			if (cb_deleteFile_Ljava_lang_String_ == null)
				cb_deleteFile_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteFile_Ljava_lang_String_);
			return cb_deleteFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the file name and calls DeleteFile on the managed implementation. This void
		/// callback creates no references of its own that need deleting.
		/// </summary>
		static void n_DeleteFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DeleteFile (p0);
		}

		IntPtr id_deleteFile_Ljava_lang_String_;

		static Delegate cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		static Delegate GetGetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_);
			return cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// OutputStreamInvoker.FromJniHandle presents the caller's java.io.OutputStream as a .NET
		/// Stream so the managed implementation can write into it. The Java stream reference stays
		/// owned by the caller.
		/// </summary>
		static void n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GetObjectFromPrinter (p0, p1);
		}

		IntPtr id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;

		static Delegate cb_getObjectFromPrinter_Ljava_lang_String_;
		static Delegate GetGetObjectFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinter_Ljava_lang_String_ == null)
				cb_getObjectFromPrinter_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinter_Ljava_lang_String_);
			return cb_getObjectFromPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// NewArray turns the byte array returned by the managed implementation into a Java byte
		/// array handle for the caller. This overload shares its Java name with the stream version
		/// above and differs only in descriptor.
		/// </summary>
		static IntPtr n_GetObjectFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetObjectFromPrinter (p0));
			return __ret;
		}

		IntPtr id_getObjectFromPrinter_Ljava_lang_String_;

		static Delegate cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetGetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_);
			return cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the output stream and reads two strings, then forwards all three. The Java
		/// arguments remain owned by the Java caller throughout.
		/// </summary>
		static void n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GetObjectFromPrinterViaFtp (p0, p1, p2);
		}

		IntPtr id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetGetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_);
			return cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two strings in, a Java byte array out. It combines the argument handling of the
		/// two-string callbacks with the array return of GetObjectFromPrinter.
		/// </summary>
		static IntPtr n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetObjectFromPrinterViaFtp (p0, p1));
			return __ret;
		}

		IntPtr id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
		static Delegate GetGetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ == null)
				cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_);
			return cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the single-string GetObjectFromPrinter callback: a string name goes in and
		/// a new Java byte array handle comes back.
		/// </summary>
		static IntPtr n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetPrinterDownloadableObjectFromPrinter (p0));
			return __ret;
		}

		IntPtr id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;

		static Delegate cb_storeFileOnPrinter_arrayBLjava_lang_String_;
		/// <summary>
		/// In the field name, arrayB stands for the [B byte-array token of the descriptor
		/// "([BLjava/lang/String;)V": a byte array and a string, returning void.
		/// </summary>
		static Delegate GetStoreFileOnPrinter_arrayBLjava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_arrayBLjava_lang_String_ == null)
				cb_storeFileOnPrinter_arrayBLjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreFileOnPrinter_arrayBLjava_lang_String_);
			return cb_storeFileOnPrinter_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// GetArray fills a managed byte[] from the Java array before the call. After the call,
		/// CopyArray writes the managed bytes back into the same Java array, so any change the
		/// implementation makes is visible to the Java caller.
		/// </summary>
		static void n_StoreFileOnPrinter_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0, p1);
			// The write-back is skipped when no managed array was produced, because CopyArray
			// needs a source array.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		IntPtr id_storeFileOnPrinter_arrayBLjava_lang_String_;

		static Delegate cb_storeFileOnPrinter_Ljava_lang_String_;
		static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_Ljava_lang_String_ == null)
				cb_storeFileOnPrinter_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StoreFileOnPrinter_Ljava_lang_String_);
			return cb_storeFileOnPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// Single-string overload: only the name is read, and nothing returns to Java.
		/// </summary>
		static void n_StoreFileOnPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0);
		}

		IntPtr id_storeFileOnPrinter_Ljava_lang_String_;

		static Delegate cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_);
			return cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two-string overload of the same Java method. Its descriptor
		/// "(Ljava/lang/String;Ljava/lang/String;)V" is what separates it from the byte-array
		/// version with the same arity.
		/// </summary>
		static void n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0, p1);
		}

		IntPtr id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_getConfiguredAlerts;
		static Delegate GetGetConfiguredAlertsHandler ()
		{
			if (cb_getConfiguredAlerts == null)
				cb_getConfiguredAlerts = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfiguredAlerts);
			return cb_getConfiguredAlerts;
		}

		/// <summary>
		/// Builds a java.util.List handle from the managed alert list for the caller to receive.
		/// </summary>
		static IntPtr n_GetConfiguredAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (__this.ConfiguredAlerts);
		}

		IntPtr id_getConfiguredAlerts;
		public global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> ConfiguredAlerts {
			get {
				if (id_getConfiguredAlerts == IntPtr.Zero)
					id_getConfiguredAlerts = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getConfiguredAlerts", "()Ljava/util/List;");
				// Returns the Java alert list wrapped as IList<PrinterAlert>, taking ownership of
				// the returned local reference.
				return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getConfiguredAlerts), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		static Delegate GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		/// <summary>
		/// GetObject with DoNotTransfer finds or creates the managed PrinterAlert peer for the
		/// argument without taking over the caller's reference.
		/// </summary>
		static void n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlert (p0);
		}

		IntPtr id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;

		static Delegate cb_configureAlerts_Ljava_util_List_;
		static Delegate GetConfigureAlerts_Ljava_util_List_Handler ()
		{
			if (cb_configureAlerts_Ljava_util_List_ == null)
				cb_configureAlerts_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureAlerts_Ljava_util_List_);
			return cb_configureAlerts_Ljava_util_List_;
		}

		/// <summary>
		/// The alert list arrives as a java.util.List and is wrapped as IList&lt;PrinterAlert&gt;
		/// without ownership transfer before ConfigureAlerts is called.
		/// </summary>
		static void n_ConfigureAlerts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlerts (p0);
		}

		IntPtr id_configureAlerts_Ljava_util_List_;

		static Delegate cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		static Delegate GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		/// <summary>
		/// Same argument handling as the configure callback, but it forwards to RemoveAlert.
		/// </summary>
		static void n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveAlert (p0);
		}

		IntPtr id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;

		static Delegate cb_removeAllAlerts;
		static Delegate GetRemoveAllAlertsHandler ()
		{
			if (cb_removeAllAlerts == null)
				cb_removeAllAlerts = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllAlerts);
			return cb_removeAllAlerts;
		}

		/// <summary>
		/// The smallest callback shape: only the environment and this, with no arguments and no
		/// result.
		/// </summary>
		static void n_RemoveAllAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllAlerts ();
		}

		IntPtr id_removeAllAlerts;
		/// <summary>
		/// No arguments means no local references are created, so unlike the string methods there
		/// is no try/finally. The descriptor "()V" means no parameters and a void result.
		/// </summary>
		public void RemoveAllAlerts ()
		{
			if (id_removeAllAlerts == IntPtr.Zero)
				id_removeAllAlerts = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "removeAllAlerts", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_removeAllAlerts);
		}

		static Delegate cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// The string is read normally. The handler argument is wrapped as its managed
		/// IFirmwareUpdateHandler peer, so calls the implementation makes on it go back to the Java
		/// object.
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmware (p0, p1);
		}

		IntPtr id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;

		static Delegate cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// p1 needs no conversion and passes straight to UpdateFirmware. Only the string and the
		/// handler are turned into managed values.
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmware (p0, p1, p2);
		}

		IntPtr id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;

		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Same conversions as the first firmware callback, forwarding to
		/// UpdateFirmwareUnconditionally instead.
		/// </summary>
		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmwareUnconditionally (p0, p1);
		}

		IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;

		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Long-argument version of the unconditional call. As before, the primitive long goes
		/// through untouched between the converted string and handler.
		/// </summary>
		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmwareUnconditionally (p0, p1, p2);
		}

		IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;

		static Delegate cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		static Delegate GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// InputStreamInvoker.FromJniHandle presents the caller's java.io.InputStream as a .NET
		/// Stream the implementation can read from, paired with the string argument.
		/// </summary>
		static void n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}

		IntPtr id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;

		static Delegate cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// String-only overload of DownloadTteFont. Both arguments are read as Java strings the
		/// caller keeps owning.
		/// </summary>
		static void n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}

		IntPtr id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		static Delegate GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Same stream handling as the Tte stream callback, forwarding to DownloadTtfFont.
		/// </summary>
		static void n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}

		IntPtr id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;

		static Delegate cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two-string overload for the Ttf method. It is identical in handling to its Tte
		/// counterpart above.
		/// </summary>
		static void n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}

		IntPtr id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		}

		/// <summary>
		/// Two maps keyed by Java Integer objects, one of images and one of strings. Keys stay as
		/// Java.Lang.Integer wrappers rather than int, because a java.util.Map holds boxed objects.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}

		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;

		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Adds a trailing string to the three-argument form. The Action type therefore grows to
		/// six parameters: environment, this and four handles.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2, p3);
		}

		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;

		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// The shortest overload: a string and a single Integer-to-string map, with no image map.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1);
		}

		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;

		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// String, Integer-to-string map, then a trailing string. It matches the descriptor
		/// "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V".
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}

		IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;

		static Delegate cb_createBackup_Ljava_lang_String_;
		static Delegate GetCreateBackup_Ljava_lang_String_Handler ()
		{
			if (cb_createBackup_Ljava_lang_String_ == null)
				cb_createBackup_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateBackup_Ljava_lang_String_);
			return cb_createBackup_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads one string and calls CreateBackup. No result returns to Java.
		/// </summary>
		static void n_CreateBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CreateBackup (p0);
		}

		IntPtr id_createBackup_Ljava_lang_String_;

		static Delegate cb_createProfile_Ljava_io_OutputStream_;
		static Delegate GetCreateProfile_Ljava_io_OutputStream_Handler ()
		{
			if (cb_createProfile_Ljava_io_OutputStream_ == null)
				cb_createProfile_Ljava_io_OutputStream_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateProfile_Ljava_io_OutputStream_);
			return cb_createProfile_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Wraps the Java OutputStream argument as a .NET Stream, as the object retrieval callback
		/// does, and passes it to CreateProfile.
		/// </summary>
		static void n_CreateProfile_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}

		IntPtr id_createProfile_Ljava_io_OutputStream_;

		static Delegate cb_createProfile_Ljava_lang_String_;
		static Delegate GetCreateProfile_Ljava_lang_String_Handler ()
		{
			if (cb_createProfile_Ljava_lang_String_ == null)
				cb_createProfile_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateProfile_Ljava_lang_String_);
			return cb_createProfile_Ljava_lang_String_;
		}

		/// <summary>
		/// String overload of CreateProfile. The two overloads share a Java name and are told apart
		/// only by their descriptors.
		/// </summary>
		static void n_CreateProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}

		IntPtr id_createProfile_Ljava_lang_String_;

		static Delegate cb_loadBackup_Ljava_lang_String_;
		static Delegate GetLoadBackup_Ljava_lang_String_Handler ()
		{
			if (cb_loadBackup_Ljava_lang_String_ == null)
				cb_loadBackup_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadBackup_Ljava_lang_String_);
			return cb_loadBackup_Ljava_lang_String_;
		}

		/// <summary>
		/// One string in, nothing out. This is the shortest of the two LoadBackup callbacks.
		/// </summary>
		static void n_LoadBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LoadBackup (p0);
		}

		IntPtr id_loadBackup_Ljava_lang_String_;

		static Delegate cb_loadBackup_Ljava_lang_String_Z;
		static Delegate GetLoadBackup_Ljava_lang_String_ZHandler ()
		{
			if (cb_loadBackup_Ljava_lang_String_Z == null)
				cb_loadBackup_Ljava_lang_String_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_LoadBackup_Ljava_lang_String_Z);
			return cb_loadBackup_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The Z in the descriptor is a JNI boolean. It arrives as bool and is passed on unchanged
		/// beside the converted string.
		/// </summary>
		static void n_LoadBackup_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LoadBackup (p0, p1);
		}

		IntPtr id_loadBackup_Ljava_lang_String_Z;

		static Delegate cb_loadProfile_Ljava_lang_String_;
		static Delegate GetLoadProfile_Ljava_lang_String_Handler ()
		{
			if (cb_loadProfile_Ljava_lang_String_ == null)
				cb_loadProfile_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadProfile_Ljava_lang_String_);
			return cb_loadProfile_Ljava_lang_String_;
		}

		/// <summary>
		/// Single-string LoadProfile callback, with the same handling as LoadBackup.
		/// </summary>
		static void n_LoadProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LoadProfile (p0);
		}

		IntPtr id_loadProfile_Ljava_lang_String_;

		static Delegate cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		static Delegate GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler ()
		{
			if (cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == null)
				cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z);
			return cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		}

		/// <summary>
		/// The option argument is an object, so it is wrapped as its managed FileDeletionOption
		/// peer. The trailing Z flag arrives as a bool and passes through.
		/// </summary>
		static void n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.FileDeletionOption p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LoadProfile (p0, p1, p2);
		}

		IntPtr id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;

		static Delegate cb_printDirectoryLabel;
		static Delegate GetPrintDirectoryLabelHandler ()
		{
			if (cb_printDirectoryLabel == null)
				cb_printDirectoryLabel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintDirectoryLabel);
			return cb_printDirectoryLabel;
		}

		/// <summary>
		/// Argument-free callback forwarding to PrintDirectoryLabel.
		/// </summary>
		static void n_PrintDirectoryLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintDirectoryLabel ();
		}

		IntPtr id_printDirectoryLabel;
		/// <summary>
		/// Resolves "()V" once, then calls with no arguments. Nothing needs releasing afterwards.
		/// </summary>
		public void PrintDirectoryLabel ()
		{
			if (id_printDirectoryLabel == IntPtr.Zero)
				id_printDirectoryLabel = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printDirectoryLabel", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_printDirectoryLabel);
		}

		static Delegate cb_printNetworkConfigurationLabel;
		static Delegate GetPrintNetworkConfigurationLabelHandler ()
		{
			if (cb_printNetworkConfigurationLabel == null)
				cb_printNetworkConfigurationLabel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintNetworkConfigurationLabel);
			return cb_printNetworkConfigurationLabel;
		}

		static void n_PrintNetworkConfigurationLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintNetworkConfigurationLabel ();
		}

		IntPtr id_printNetworkConfigurationLabel;
		/// <summary>
		/// Same argument-free outbound pattern: one cached ID and one CallVoidMethod.
		/// </summary>
		public void PrintNetworkConfigurationLabel ()
		{
			if (id_printNetworkConfigurationLabel == IntPtr.Zero)
				id_printNetworkConfigurationLabel = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printNetworkConfigurationLabel", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_printNetworkConfigurationLabel);
		}

		static Delegate cb_resetNetwork;
		static Delegate GetResetNetworkHandler ()
		{
			if (cb_resetNetwork == null)
				cb_resetNetwork = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetNetwork);
			return cb_resetNetwork;
		}

		static void n_ResetNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ResetNetwork ();
		}

		IntPtr id_resetNetwork;
		/// <summary>
		/// Argument-free call. The ID is cached per wrapper like the others.
		/// </summary>
		public void ResetNetwork ()
		{
			if (id_resetNetwork == IntPtr.Zero)
				id_resetNetwork = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "resetNetwork", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_resetNetwork);
		}

		static Delegate cb_restoreNetworkDefaults;
		static Delegate GetRestoreNetworkDefaultsHandler ()
		{
			if (cb_restoreNetworkDefaults == null)
				cb_restoreNetworkDefaults = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestoreNetworkDefaults);
			return cb_restoreNetworkDefaults;
		}

		static void n_RestoreNetworkDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RestoreNetworkDefaults ();
		}

		IntPtr id_restoreNetworkDefaults;
		/// <summary>
		/// Argument-free call. The cached ID means later calls skip GetMethodID entirely.
		/// </summary>
		public void RestoreNetworkDefaults ()
		{
			if (id_restoreNetworkDefaults == IntPtr.Zero)
				id_restoreNetworkDefaults = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "restoreNetworkDefaults", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_restoreNetworkDefaults);
		}

		static Delegate cb_setClock_Ljava_lang_String_;
		static Delegate GetSetClock_Ljava_lang_String_Handler ()
		{
			if (cb_setClock_Ljava_lang_String_ == null)
				cb_setClock_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClock_Ljava_lang_String_);
			return cb_setClock_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads one string and forwards it to SetClock. The string's format is left to the
		/// implementation.
		/// </summary>
		static void n_SetClock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetClock (p0);
		}

		IntPtr id_setClock_Ljava_lang_String_;

		static Delegate cb_getConnection;
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection == null)
				cb_getConnection = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnection);
			return cb_getConnection;
		}

		/// <summary>
		/// Returns a local reference to the Java object behind the managed connection value.
		/// </summary>
		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Connection);
		}

		static Delegate cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
		static Delegate GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_setConnection_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_setConnection_Lcom_zebra_sdk_comm_Connection_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnection_Lcom_zebra_sdk_comm_Connection_);
			return cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Wraps the incoming connection as its managed IConnection peer without taking ownership,
		/// then assigns it through the property setter.
		/// </summary>
		static void n_SetConnection_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Connection = p0;
		}

		/// <summary>
		/// Getter and setter IDs for the connection property, cached separately because they are
		/// different Java methods.
		/// </summary>
		IntPtr id_getConnection;
		IntPtr id_setConnection_Lcom_zebra_sdk_comm_Connection_;
		public global::Com.Zebra.Sdk.Comm.IConnection Connection {
			get {
				if (id_getConnection == IntPtr.Zero)
					id_getConnection = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getConnection", "()Lcom/zebra/sdk/comm/Connection;");
				// The returned connection reference is wrapped and owned through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection>(global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getConnection), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setConnection_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
					id_setConnection_Lcom_zebra_sdk_comm_Connection_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setConnection", "(Lcom/zebra/sdk/comm/Connection;)V");
				// The connection goes into a JValue built from the managed wrapper, so no new
				// local reference is made here. That is why this setter, unlike the string setter
				// above, has no try/finally cleanup.
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setConnection_Lcom_zebra_sdk_comm_Connection_, new global::Android.Runtime.JValue (value));
			}
		}

		static Delegate cb_getCurrentStatus;
		static Delegate GetGetCurrentStatusHandler ()
		{
			if (cb_getCurrentStatus == null)
				cb_getCurrentStatus = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentStatus);
			return cb_getCurrentStatus;
		}

		/// <summary>
		/// Returns a local reference to the Java object behind the current status the managed
		/// implementation reports.
		/// </summary>
		static IntPtr n_GetCurrentStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CurrentStatus);
		}

		IntPtr id_getCurrentStatus;
		public global::Com.Zebra.Sdk.Printer.PrinterStatus CurrentStatus {
			get {
				if (id_getCurrentStatus == IntPtr.Zero)
					id_getCurrentStatus = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;");
				// Each read makes a fresh Java call and wraps the returned object. Nothing is
				// cached, so two reads may give different status objects.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterStatus>(global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getCurrentStatus), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPrinterControlLanguage;
		static Delegate GetGetPrinterControlLanguageHandler ()
		{
			if (cb_getPrinterControlLanguage == null)
				cb_getPrinterControlLanguage = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterControlLanguage);
			return cb_getPrinterControlLanguage;
		}

		/// <summary>
		/// Returns a local reference to the Java object behind the language value the managed
		/// implementation reports.
		/// </summary>
		static IntPtr n_GetPrinterControlLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PrinterControlLanguage);
		}

		IntPtr id_getPrinterControlLanguage;
		public global::Com.Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage {
			get {
				if (id_getPrinterControlLanguage == IntPtr.Zero)
					id_getPrinterControlLanguage = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;");
				// Wraps the returned language object through GetObject and takes ownership of its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterLanguage>(global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getPrinterControlLanguage), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_retrieveFileNames;
		static Delegate GetRetrieveFileNamesHandler ()
		{
			if (cb_retrieveFileNames == null)
				cb_retrieveFileNames = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames);
			return cb_retrieveFileNames;
		}

		/// <summary>
		/// NewArray converts the managed string array into a Java String[] handle for the caller.
		/// </summary>
		static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFileNames ());
		}

		IntPtr id_retrieveFileNames;
		/// <summary>
		/// GetArray with typeof(string) reads the returned Java String[] into a managed string[].
		/// Through TransferLocalRef it also frees the returned local reference.
		/// </summary>
		public string[] RetrieveFileNames ()
		{
			if (id_retrieveFileNames == IntPtr.Zero)
				id_retrieveFileNames = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "()[Ljava/lang/String;");
			return (string[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_retrieveFileNames), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_retrieveFileNames_arrayLjava_lang_String_;
		static Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
		{
			if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
				cb_retrieveFileNames_arrayLjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames_arrayLjava_lang_String_);
			return cb_retrieveFileNames_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Reads the Java String[] argument into a managed array, calls the implementation, and
		/// builds the result array before the write-back. CopyArray then mirrors any change made to
		/// the argument array back into the caller's Java array.
		/// </summary>
		static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFileNames (p0));
			// Skips the write-back when no managed argument array exists. The already computed
			// result is still returned.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		IntPtr id_retrieveFileNames_arrayLjava_lang_String_;

		static Delegate cb_retrieveObjectsProperties;
		static Delegate GetRetrieveObjectsPropertiesHandler ()
		{
			if (cb_retrieveObjectsProperties == null)
				cb_retrieveObjectsProperties = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveObjectsProperties);
			return cb_retrieveObjectsProperties;
		}

		/// <summary>
		/// Converts the managed list of object properties into a java.util.List local reference.
		/// </summary>
		static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties ());
		}

		IntPtr id_retrieveObjectsProperties;
		/// <summary>
		/// Returns the Java list wrapped as IList&lt;PrinterObjectProperties&gt;. This is a method,
		/// not a property, because the Java name lacks a get prefix.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties ()
		{
			if (id_retrieveObjectsProperties == IntPtr.Zero)
				id_retrieveObjectsProperties = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveObjectsProperties", "()Ljava/util/List;");
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_retrieveObjectsProperties), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_sendFileContents_Ljava_lang_String_;
		static Delegate GetSendFileContents_Ljava_lang_String_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_ == null)
				cb_sendFileContents_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendFileContents_Ljava_lang_String_);
			return cb_sendFileContents_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads one string and calls SendFileContents with no progress monitor.
		/// </summary>
		static void n_SendFileContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0);
		}

		IntPtr id_sendFileContents_Ljava_lang_String_;

		static Delegate cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		static Delegate GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == null)
				cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_);
			return cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		}

		/// <summary>
		/// Wraps the progress monitor argument as its managed IProgressMonitor peer, so progress
		/// calls reach the Java object the caller supplied.
		/// </summary>
		static void n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Device.IProgressMonitor p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IProgressMonitor> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0, p1);
		}

		IntPtr id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;

		static Delegate cb_getVariableFields_Ljava_lang_String_;
		static Delegate GetGetVariableFields_Ljava_lang_String_Handler ()
		{
			if (cb_getVariableFields_Ljava_lang_String_ == null)
				cb_getVariableFields_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVariableFields_Ljava_lang_String_);
			return cb_getVariableFields_Ljava_lang_String_;
		}

		/// <summary>
		/// NewArray converts the returned FieldDescriptionData objects into a Java object array
		/// handle for the caller.
		/// </summary>
		static IntPtr n_GetVariableFields_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.GetVariableFields (p0));
			return __ret;
		}

		IntPtr id_getVariableFields_Ljava_lang_String_;

		static Delegate cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Reads the string array argument, calls PrintStoredFormat, and then copies the managed
		/// array back into the Java array, as the byte-array store callback does.
		/// </summary>
		static void n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.PrintStoredFormat (p0, p1);
			// The write-back runs only when a managed array was produced for the argument.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}

		IntPtr id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_;

		static Delegate cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		static Delegate GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == null)
				cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_);
			return cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as the two-argument form plus a trailing string. The array write-back still applies
		/// only to the array argument, p1.
		/// </summary>
		static void n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormat (p0, p1, p2);
			// The trailing string needs no write-back, because Java strings are immutable. Only
			// the array can carry changes back.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}

		IntPtr id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;

		static Delegate cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		static Delegate GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_);
			return cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Integer-to-string map argument and calls the map overload of
		/// PrintStoredFormat. There is no write-back for maps here.
		/// </summary>
		static void n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormat (p0, p1);
		}

		IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;

		static Delegate cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static Delegate GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Map overload with a trailing string. All three arguments are read without ownership
		/// transfer.
		/// </summary>
		static void n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormat (p0, p1, p2);
		}

		IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;

		static Delegate cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		static Delegate GetRetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_);
			return cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Java OutputStream as a .NET Stream and forwards it, together with the string,
		/// to RetrieveFormatFromPrinter.
		/// </summary>
		static void n_RetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RetrieveFormatFromPrinter (p0, p1);
		}

		IntPtr id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;

		static Delegate cb_retrieveFormatFromPrinter_Ljava_lang_String_;
		static Delegate GetRetrieveFormatFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveFormatFromPrinter_Ljava_lang_String_ == null)
				cb_retrieveFormatFromPrinter_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFormatFromPrinter_Ljava_lang_String_);
			return cb_retrieveFormatFromPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// String overload that returns a string array. NewArray converts it into a Java String[]
		/// handle.
		/// </summary>
		static IntPtr n_RetrieveFormatFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFormatFromPrinter (p0));
			return __ret;
		}

		IntPtr id_retrieveFormatFromPrinter_Ljava_lang_String_;

		static Delegate cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		static Delegate GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler ()
		{
			if (cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == null)
				cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ);
			return cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		}

		/// <summary>
		/// Only the image needs wrapping. The five primitives arrive already converted and go
		/// straight to PrintImage.
		/// </summary>
		static void n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}

		IntPtr id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;

		static Delegate cb_printImage_Ljava_lang_String_II;
		static Delegate GetPrintImage_Ljava_lang_String_IIHandler ()
		{
			if (cb_printImage_Ljava_lang_String_II == null)
				cb_printImage_Ljava_lang_String_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PrintImage_Ljava_lang_String_II);
			return cb_printImage_Ljava_lang_String_II;
		}

		/// <summary>
		/// The string is converted and the two ints pass through. The descriptor tail "II" means
		/// two JNI ints.
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2);
		}

		IntPtr id_printImage_Ljava_lang_String_II;

		static Delegate cb_printImage_Ljava_lang_String_IIIIZ;
		static Delegate GetPrintImage_Ljava_lang_String_IIIIZHandler ()
		{
			if (cb_printImage_Ljava_lang_String_IIIIZ == null)
				cb_printImage_Ljava_lang_String_IIIIZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Ljava_lang_String_IIIIZ);
			return cb_printImage_Ljava_lang_String_IIIIZ;
		}

		/// <summary>
		/// String form of the six-argument PrintImage. It is the same as the image form except that
		/// the first argument is read as a string.
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}

		IntPtr id_printImage_Ljava_lang_String_IIIIZ;

		static Delegate cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		static Delegate GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == null)
				cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II);
			return cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		}

		/// <summary>
		/// A string and an image object, then two ints. The image is wrapped as its managed peer
		/// and the ints pass through.
		/// </summary>
		static void n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}

		IntPtr id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;

		static Delegate cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		static Delegate GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Ljava_lang_String_II == null)
				cb_storeImage_Ljava_lang_String_Ljava_lang_String_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_StoreImage_Ljava_lang_String_Ljava_lang_String_II);
			return cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		}

		/// <summary>
		/// Two strings and two ints. Both strings are read without taking ownership of the caller's
		/// references.
		/// </summary>
		static void n_StoreImage_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}

		IntPtr id_storeImage_Ljava_lang_String_Ljava_lang_String_II;

		static Delegate cb_calibrate;
		static Delegate GetCalibrateHandler ()
		{
			if (cb_calibrate == null)
				cb_calibrate = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Calibrate);
			return cb_calibrate;
		}

		/// <summary>
		/// Argument-free callback that forwards to Calibrate.
		/// </summary>
		static void n_Calibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Calibrate ();
		}

		IntPtr id_calibrate;
		/// <summary>
		/// Cached ID and a single void call with no arguments. There is nothing to clean up.
		/// </summary>
		public void Calibrate ()
		{
			if (id_calibrate == IntPtr.Zero)
				id_calibrate = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "calibrate", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_calibrate);
		}

		static Delegate cb_printConfigurationLabel;
		static Delegate GetPrintConfigurationLabelHandler ()
		{
			if (cb_printConfigurationLabel == null)
				cb_printConfigurationLabel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintConfigurationLabel);
			return cb_printConfigurationLabel;
		}

		static void n_PrintConfigurationLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintConfigurationLabel ();
		}

		IntPtr id_printConfigurationLabel;
		/// <summary>
		/// Same argument-free pattern as Calibrate.
		/// </summary>
		public void PrintConfigurationLabel ()
		{
			if (id_printConfigurationLabel == IntPtr.Zero)
				id_printConfigurationLabel = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printConfigurationLabel", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_printConfigurationLabel);
		}

		static Delegate cb_reset;
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		IntPtr id_reset;
		/// <summary>
		/// Same argument-free pattern. The ID is resolved only on the first call on this wrapper.
		/// </summary>
		public void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "reset", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_reset);
		}

		static Delegate cb_restoreDefaults;
		static Delegate GetRestoreDefaultsHandler ()
		{
			if (cb_restoreDefaults == null)
				cb_restoreDefaults = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestoreDefaults);
			return cb_restoreDefaults;
		}

		static void n_RestoreDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RestoreDefaults ();
		}

		IntPtr id_restoreDefaults;
		/// <summary>
		/// Same argument-free pattern. After Dispose, a first call here would look up against a
		/// zeroed class_ref.
		/// </summary>
		public void RestoreDefaults ()
		{
			if (id_restoreDefaults == IntPtr.Zero)
				id_restoreDefaults = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "restoreDefaults", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_restoreDefaults);
		}

		static Delegate cb_sendCommand_Ljava_lang_String_;
		static Delegate GetSendCommand_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_ == null)
				cb_sendCommand_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendCommand_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads one string and calls SendCommand with it.
		/// </summary>
		static void n_SendCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SendCommand (p0);
		}

		IntPtr id_sendCommand_Ljava_lang_String_;

		static Delegate cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendCommand_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two-string overload, read in order and forwarded unchanged.
		/// </summary>
		static void n_SendCommand_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SendCommand (p0, p1);
		}

		IntPtr id_sendCommand_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Typical outbound string call. The ID is resolved once, the managed string becomes a
		/// local Java string, the call runs, and the finally block deletes that local reference
		/// whether the call returns or throws.
		/// </summary>
		public void DeleteFile (string p0)
		{
			if (id_deleteFile_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteFile_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "deleteFile", "(Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_deleteFile_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// OutputStreamAdapter.ToLocalJniHandle wraps the .NET Stream as a Java OutputStream local
		/// reference so the Java method can write into it. Both local references are deleted in the
		/// finally block once the call returns, so the stream must stay usable until then.
		/// </summary>
		public void GetObjectFromPrinter (global::System.IO.Stream p0, string p1)
		{
			if (id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The byte[] result is read from the returned Java array inside the try, so the conversion
		/// finishes before the finally deletes the argument string. The returned array's own local
		/// reference is released by GetArray through TransferLocalRef.
		/// </summary>
		public byte[] GetObjectFromPrinter (string p0)
		{
			if (id_getObjectFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinter_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getObjectFromPrinter", "(Ljava/lang/String;)[B");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getObjectFromPrinter_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Three local references: the stream adapter and two strings. All three are deleted in the
		/// finally block in the order they were created.
		/// </summary>
		public void GetObjectFromPrinterViaFtp (global::System.IO.Stream p0, string p1, string p2)
		{
			if (id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (native_p2));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Two string arguments and a byte-array result. The result is converted inside the try,
		/// and both argument strings are deleted afterwards.
		/// </summary>
		public byte[] GetObjectFromPrinterViaFtp (string p0, string p1)
		{
			if (id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;)[B");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same flow as the single-string GetObjectFromPrinter. Only the Java method name and the
		/// cached ID differ.
		/// </summary>
		public byte[] GetPrinterDownloadableObjectFromPrinter (string p0)
		{
			if (id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getPrinterDownloadableObjectFromPrinter", "(Ljava/lang/String;)[B");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// NewArray creates a Java byte array holding the managed bytes. Unlike the callback
		/// direction there is no write-back, so changes the Java method makes to its array are not
		/// seen in p0.
		/// </summary>
		public void StoreFileOnPrinter (byte[] p0, string p1)
		{
			if (id_storeFileOnPrinter_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_storeFileOnPrinter_arrayBLjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "([BLjava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_arrayBLjava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Single-string overload. One local string is created and deleted around the call.
		/// </summary>
		public void StoreFileOnPrinter (string p0)
		{
			if (id_storeFileOnPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_storeFileOnPrinter_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "(Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two-string overload, with both local strings deleted in the finally block after the
		/// call.
		/// </summary>
		public void StoreFileOnPrinter (string p0, string p1)
		{
			if (id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The alert wrapper goes straight into a JValue. Because no local reference is created,
		/// there is no try/finally.
		/// </summary>
		public void ConfigureAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			if (id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_, new global::Android.Runtime.JValue (p0));
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle builds a java.util.List local reference from the managed list.
		/// It is deleted once the call returns or throws.
		/// </summary>
		public void ConfigureAlerts (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0)
		{
			if (id_configureAlerts_Ljava_util_List_ == IntPtr.Zero)
				id_configureAlerts_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "configureAlerts", "(Ljava/util/List;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_configureAlerts_Ljava_util_List_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same shape as ConfigureAlert: the alert goes in directly and needs no cleanup.
		/// </summary>
		public void RemoveAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			if (id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_, new global::Android.Runtime.JValue (p0));
		}

		/// <summary>
		/// Only the string needs a local reference. The handler goes into its JValue as an existing
		/// Java object, so the finally block deletes just native_p0.
		/// </summary>
		public void UpdateFirmware (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			if (id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The long fills the J slot of the descriptor through JValue(long) with no conversion. The
		/// argument order string, long, handler must match the descriptor exactly.
		/// </summary>
		public void UpdateFirmware (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same argument handling as UpdateFirmware, but it calls the unconditional Java method
		/// with its own cached ID.
		/// </summary>
		public void UpdateFirmwareUnconditionally (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Long-argument unconditional version. As with UpdateFirmware, only the string's local
		/// reference needs deleting.
		/// </summary>
		public void UpdateFirmwareUnconditionally (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// InputStreamAdapter.ToLocalJniHandle wraps the .NET Stream as a Java InputStream so the
		/// Java method can read from it during the call. Both local references are deleted
		/// afterwards.
		/// </summary>
		public void DownloadTteFont (global::System.IO.Stream p0, string p1)
		{
			if (id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Two-string overload of DownloadTteFont. Both local strings are deleted in the finally
		/// block.
		/// </summary>
		public void DownloadTteFont (string p0, string p1)
		{
			if (id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Stream overload for the Ttf method, handled exactly like its Tte counterpart.
		/// </summary>
		public void DownloadTtfFont (global::System.IO.Stream p0, string p1)
		{
			if (id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Two-string overload for the Ttf method, with the same cleanup as the Tte version.
		/// </summary>
		public void DownloadTtfFont (string p0, string p1)
		{
			if (id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Creates three local references: the string and two maps built by
		/// JavaDictionary.ToLocalJniHandle from the managed dictionaries. All three are deleted in
		/// the finally block whether or not the Java call throws.
		/// </summary>
		public void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (native_p2));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Adds a fourth local string after the two maps. The finally block deletes all four
		/// references in creation order.
		/// </summary>
		public void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (native_p2), new global::Android.Runtime.JValue (native_p3));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Two local references, the string and the Integer-to-string map, are deleted after the
		/// call.
		/// </summary>
		public void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// String, map, string. Three local references are created before the try and released in
		/// the finally block.
		/// </summary>
		public void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (native_p2));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// One local string around a void call. This is the common single-string outbound shape.
		/// </summary>
		public void CreateBackup (string p0)
		{
			if (id_createBackup_Ljava_lang_String_ == IntPtr.Zero)
				id_createBackup_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "createBackup", "(Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_createBackup_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Wraps the .NET Stream as a Java OutputStream for the call and deletes that local
		/// reference afterwards.
		/// </summary>
		public void CreateProfile (global::System.IO.Stream p0)
		{
			if (id_createProfile_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_createProfile_Ljava_io_OutputStream_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "createProfile", "(Ljava/io/OutputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_createProfile_Ljava_io_OutputStream_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// String overload of CreateProfile, with its own cached ID because its descriptor differs
		/// from the stream overload.
		/// </summary>
		public void CreateProfile (string p0)
		{
			if (id_createProfile_Ljava_lang_String_ == IntPtr.Zero)
				id_createProfile_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "createProfile", "(Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_createProfile_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Single-string LoadBackup. One local reference is created and deleted.
		/// </summary>
		public void LoadBackup (string p0)
		{
			if (id_loadBackup_Ljava_lang_String_ == IntPtr.Zero)
				id_loadBackup_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "loadBackup", "(Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_loadBackup_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The bool goes into a JValue directly for the Z slot. Only the string needs a local
		/// reference.
		/// </summary>
		public void LoadBackup (string p0, bool p1)
		{
			if (id_loadBackup_Ljava_lang_String_Z == IntPtr.Zero)
				id_loadBackup_Ljava_lang_String_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "loadBackup", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_loadBackup_Ljava_lang_String_Z, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Single-string LoadProfile, with the same flow as LoadBackup.
		/// </summary>
		public void LoadProfile (string p0)
		{
			if (id_loadProfile_Ljava_lang_String_ == IntPtr.Zero)
				id_loadProfile_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "loadProfile", "(Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_loadProfile_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The option object and the bool go straight into JValues. Only the string is created as a
		/// local reference and deleted in the finally block.
		/// </summary>
		public void LoadProfile (string p0, global::Com.Zebra.Sdk.Printer.FileDeletionOption p1, bool p2)
		{
			if (id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == IntPtr.Zero)
				id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Passes the managed string through unchanged as a Java string. Any format rules are
		/// enforced on the Java side, if anywhere.
		/// </summary>
		public void SetClock (string p0)
		{
			if (id_setClock_Ljava_lang_String_ == IntPtr.Zero)
				id_setClock_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setClock", "(Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setClock_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns the Java string result converted with TransferLocalRef inside the try. The
		/// conversion therefore finishes before the finally deletes the argument string.
		/// </summary>
		public string GetSettingRange (string p0)
		{
			if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingRange_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getSettingRange_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same flow as GetSettingRange, against the getSettingType Java method.
		/// </summary>
		public string GetSettingType (string p0)
		{
			if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingType_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getSettingType_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same flow as GetSettingRange, against the getSettingValue Java method.
		/// </summary>
		public string GetSettingValue (string p0)
		{
			if (id_getSettingValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingValue_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getSettingValue_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The name list becomes a java.util.List local reference for the call. The returned Map is
		/// wrapped as IDictionary and owns its own reference, so only the argument list is deleted.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string, string> GetSettingsValues (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_getSettingsValues_Ljava_util_List_ == IntPtr.Zero)
				id_getSettingsValues_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getSettingsValues_Ljava_util_List_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// CallBooleanMethod returns a bool directly, so only the argument string needs releasing.
		/// There is no result reference.
		/// </summary>
		public bool IsSettingReadOnly (string p0)
		{
			if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingReadOnly_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isSettingReadOnly_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two argument strings, both deleted after the boolean call whether it returns or throws.
		/// </summary>
		public bool IsSettingValid (string p0, string p1)
		{
			if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same flow as IsSettingReadOnly, against the isSettingWriteOnly Java method.
		/// </summary>
		public bool IsSettingWriteOnly (string p0)
		{
			if (id_isSettingWriteOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingWriteOnly_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isSettingWriteOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isSettingWriteOnly_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The managed dictionary becomes a Java Map local reference for the argument. The returned
		/// Map is wrapped with TransferLocalRef, and only the argument map is deleted in the
		/// finally block.
		/// </summary>
		public global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_processSettingsViaMap_Ljava_util_Map_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two local strings are created and both are deleted in the finally block after the void
		/// call.
		/// </summary>
		public void SetSetting (string p0, string p1)
		{
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// JavaDictionary.ToLocalJniHandle builds a Java Map from the managed dictionary, and that
		/// map is deleted after the call.
		/// </summary>
		public void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setSettings_Ljava_util_Map_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setSettings_Ljava_util_Map_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// NewArray builds a Java String[] from p0. As with the byte-array store, nothing is copied
		/// back into p0 after the call, and only the result array is read.
		/// </summary>
		public string[] RetrieveFileNames (string[] p0)
		{
			if (id_retrieveFileNames_arrayLjava_lang_String_ == IntPtr.Zero)
				id_retrieveFileNames_arrayLjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_retrieveFileNames_arrayLjava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Single-string overload without a progress monitor. One local reference is created and
		/// deleted.
		/// </summary>
		public void SendFileContents (string p0)
		{
			if (id_sendFileContents_Ljava_lang_String_ == IntPtr.Zero)
				id_sendFileContents_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_sendFileContents_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The progress monitor goes into its JValue directly. Only the string's local reference is
		/// deleted afterwards.
		/// </summary>
		public void SendFileContents (string p0, global::Com.Zebra.Sdk.Device.IProgressMonitor p1)
		{
			if (id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == IntPtr.Zero)
				id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The descriptor names a nested Java class, FormatUtil$FieldDescriptionData, with a $
		/// separator. GetArray with typeof(FieldDescriptionData) reads each element of the returned
		/// array into that managed type.
		/// </summary>
		public global::Com.Zebra.Sdk.Printer.FieldDescriptionData[] GetVariableFields (string p0)
		{
			if (id_getVariableFields_Ljava_lang_String_ == IntPtr.Zero)
				id_getVariableFields_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getVariableFields", "(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FormatUtil$FieldDescriptionData;");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				return (global::Com.Zebra.Sdk.Printer.FieldDescriptionData[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getVariableFields_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.FieldDescriptionData));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// String and Integer-to-string map. Both local references are deleted after the call.
		/// </summary>
		public void PrintStoredFormat (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			if (id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Map overload with a trailing string. Three local references are created and released in
		/// the finally block.
		/// </summary>
		public void PrintStoredFormat (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			if (id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (native_p2));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// NewArray makes a Java String[] from p1 for the call. There is no write-back afterwards,
		/// unlike the inbound array callback.
		/// </summary>
		public void PrintStoredFormat (string p0, string[] p1)
		{
			if (id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// String, array, string. Three local references are deleted in creation order after the
		/// call.
		/// </summary>
		public void PrintStoredFormat (string p0, string[] p1, string p2)
		{
			if (id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (native_p2));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Wraps the .NET Stream as a Java OutputStream that the Java method writes the format into
		/// during the call. The stream and string references are deleted afterwards.
		/// </summary>
		public void RetrieveFormatFromPrinter (global::System.IO.Stream p0, string p1)
		{
			if (id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Returns the Java String[] converted into a managed string array inside the try, before
		/// the argument string is deleted.
		/// </summary>
		public string[] RetrieveFormatFromPrinter (string p0)
		{
			if (id_retrieveFormatFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveFormatFromPrinter_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "retrieveFormatFromPrinter", "(Ljava/lang/String;)[Ljava/lang/String;");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_retrieveFormatFromPrinter_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// All six arguments go into JValues directly: the image as its existing Java object and
		/// the four ints and the bool as primitives. With no local reference to clean up, there is
		/// no try/finally.
		/// </summary>
		public void PrintImage (global::Com.Zebra.Sdk.Graphics.IZebraImageI p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == IntPtr.Zero)
				id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3), new global::Android.Runtime.JValue (p4), new global::Android.Runtime.JValue (p5));
		}

		/// <summary>
		/// Only the string needs a local reference. The two ints fill the II slots of the
		/// descriptor directly.
		/// </summary>
		public void PrintImage (string p0, int p1, int p2)
		{
			if (id_printImage_Ljava_lang_String_II == IntPtr.Zero)
				id_printImage_Ljava_lang_String_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printImage", "(Ljava/lang/String;II)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printImage_Ljava_lang_String_II, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// String form of the six-argument call. It differs from the image form only by creating
		/// and deleting one local string.
		/// </summary>
		public void PrintImage (string p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Ljava_lang_String_IIIIZ == IntPtr.Zero)
				id_printImage_Ljava_lang_String_IIIIZ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printImage", "(Ljava/lang/String;IIIIZ)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printImage_Ljava_lang_String_IIIIZ, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3), new global::Android.Runtime.JValue (p4), new global::Android.Runtime.JValue (p5));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The image object and the two ints go in directly. Only the first string becomes a local
		/// reference.
		/// </summary>
		public void StoreImage (string p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two strings become local references and the two ints pass through. Both strings are
		/// deleted once the call returns or throws.
		/// </summary>
		public void StoreImage (string p0, string p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Ljava_lang_String_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Ljava_lang_String_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_storeImage_Ljava_lang_String_Ljava_lang_String_II, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Single-string SendCommand. One local string is created and deleted around the void call.
		/// </summary>
		public void SendCommand (string p0)
		{
			if (id_sendCommand_Ljava_lang_String_ == IntPtr.Zero)
				id_sendCommand_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendCommand", "(Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_sendCommand_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two-string overload. Both local strings are deleted in the finally block, in the order
		/// they were created.
		/// </summary>
		public void SendCommand (string p0, string p1)
		{
			if (id_sendCommand_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendCommand_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendCommand", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_sendCommand_Ljava_lang_String_Ljava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
