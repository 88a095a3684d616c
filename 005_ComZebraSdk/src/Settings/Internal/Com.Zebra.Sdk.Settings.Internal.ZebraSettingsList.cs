/*
 * Binds an abstract Java settings-list class into managed code so that C# can call its Java
 * methods and subclasses can override them. Calls from C# look up a JNI method id once and keep it
 * in a static field. They then turn strings, lists and maps into local JNI references, invoke the
 * Java method, convert the result and release the argument references. Calls from Java run the
 * other way: each registered member names a handler factory that caches a delegate to a static n_
 * method, which finds the managed object behind the raw handle, converts the arguments, calls the
 * managed member and returns a new local reference or a primitive. The class reference, method ids
 * and delegates are static and filled lazily on first use, and instance calls rely on the Handle
 * set by one of the constructors.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Zebra.Sdk.Settings.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ZebraSettingsList", DoNotGenerateAcw=true)]
	public abstract partial class ZebraSettingsList : global::Java.Lang.Object, IZebraSettingsListI {
		/// <summary>
		/// Storage for the Java class reference. FindClass receives it by ref, so the class lookup
		/// runs on the first access and later reads reuse the stored value.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref with this type's own Java class. Every method id below that is
		/// cached statically is resolved against it, so it must name the same class as the Register
		/// attribute on the type.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/ZebraSettingsList", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation is invoked nonvirtually whenever the runtime type of
		/// this object differs from ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every Java-calling member compares GetType() with this type. If they are equal, the
		/// object is this binding itself and a normal virtual call is made. If they differ, the
		/// object is a managed subclass and the call is sent nonvirtually to ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraSettingsList); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. The transfer
		/// value decides whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected ZebraSettingsList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method id of the Java no-argument constructor. The public constructor resolves it on
		/// first use and reuses it for later instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/constructor[@name='ZebraSettingsList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ZebraSettingsList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when construction started on the Java side and the runtime
			// is attaching this managed peer. Creating a second Java object here would leave two
			// Java objects for one managed instance, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance must belong to that subclass's own
				// registered Java type, so that Java calls to overridden methods come back through
				// its n_ handlers. StartCreateInstance finds that type from the managed type and
				// the "()V" signature.
				if (GetType () != typeof (ZebraSettingsList)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					// Creation happens in two phases. SetHandle links the new reference to this
					// object before FinishCreateInstance runs the Java constructor, so any
					// callback made during Java construction already finds this managed instance.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Otherwise the exact Java class is instantiated, using the cached constructor id.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef lets the wrapper take over the local reference returned by
				// StartCreateInstance and keep its own lasting reference, so no DeleteLocalRef is
				// needed here.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Satisfies the interface by forwarding to the public virtual AllSettings. An override in
		/// a subclass is therefore also what interface callers receive.
		/// </summary>
		IDictionary<string, Setting> IZebraSettingsListI.AllSettings {
			get { return AllSettings; }
			// Assigning the map through the interface is not supported: any write made via
			// IZebraSettingsListI throws NotSupportedException.
			set { throw new global::System.NotSupportedException (); }
		}

		public virtual void SetAllSettings (IDictionary<string, Setting> p0)
		{
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getAllSettingIds. It stays null until
		/// GetGetAllSettingIdsHandler runs for the first time.
		/// </summary>
		static Delegate cb_getAllSettingIds;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AllSettingIds. The runtime calls it when it registers
		/// native methods for a managed subclass. After the first call it returns the stored
		/// delegate.
		/// </summary>
		static Delegate GetGetAllSettingIdsHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so that a managed exception
			// thrown inside it is handed to the Java caller instead of escaping across the native
			// boundary.
			if (cb_getAllSettingIds == null)
				cb_getAllSettingIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingIds);
			return cb_getAllSettingIds;
		}

		/// <summary>
		/// Entry point for Java. jnienv is the calling thread's JNI environment and native__this is
		/// the Java object whose managed peer is needed.
		/// </summary>
		static IntPtr n_GetAllSettingIds (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller's frame, and
			// the wrapper must not delete it.
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads AllSettingIds, which a subclass may have overridden. It converts the managed
			// collection into a new Java Set local reference, and that reference becomes the JNI
			// return value.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.AllSettingIds);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ids resolved lazily from class_ref. Zero means the id has not been looked up yet.
		/// </summary>
		static IntPtr id_getAllSettingIds;
		static IntPtr id_getAllSettingValues;
		/// <summary>
		/// Returns the ids of getAllSettingIds as a JavaSet wrapper around the Java Set that the
		/// Java method returns.
		/// </summary>
		public virtual global::System.Collections.Generic.ICollection<string> AllSettingIds {
			[Register ("getAllSettingIds", "()Ljava/util/Set;", "GetGetAllSettingIdsHandler")]
			get {
				// The virtual-call id is looked up only once. The nonvirtual branch below resolves
				// its id against ThresholdClass again on every call.
				if (id_getAllSettingIds == IntPtr.Zero)
					id_getAllSettingIds = JNIEnv.GetMethodID (class_ref, "getAllSettingIds", "()Ljava/util/Set;");
				try {

					// A managed subclass that overrides this property and calls base would,
					// through a virtual Java call, re-enter its own override through its Java peer
					// and recurse without end. For that reason the call is made nonvirtually to
					// ThresholdClass's implementation whenever the types differ.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettingIds), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllSettingIds", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getAllSettingValues callbacks, filled once by the factory below.
		/// </summary>
		static Delegate cb_getAllSettingValues;
#pragma warning disable 0169
		static Delegate GetGetAllSettingValuesHandler ()
		{
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Callback used when Java reads the values of a managed subclass.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the dictionary returned by the managed property into a new Java Map local
			// reference for the caller.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
		}
#pragma warning restore 0169

		/// <summary>
		/// String-to-string map from getAllSettingValues, wrapped as a JavaDictionary over the
		/// returned Java Map.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
			[Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler")]
			get {
				// Uses the same lazy id lookup and dispatch split as AllSettingIds. Only the JNI
				// signature and the wrapper type differ.
				if (id_getAllSettingValues == IntPtr.Zero)
					id_getAllSettingValues = JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");
				try {

					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllSettingValues", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getAllSettings callbacks.
		/// </summary>
		static Delegate cb_getAllSettings;
#pragma warning disable 0169
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary, whose values are Setting objects, into a Java Map
			// local reference.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
		}
#pragma warning restore 0169

		static IntPtr id_getAllSettings;
		/// <summary>
		/// The explicit interface property returns this value, so overriding it changes both access
		/// paths.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> AllSettings {
			[Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler")]
			get {
				if (id_getAllSettings == IntPtr.Zero)
					id_getAllSettings = JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");
				try {

					// Same dispatch split as the other getters. TransferLocalRef gives the
					// returned Java Map to the JavaDictionary wrapper.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllSettings", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method id and callback cache for filterOutUnreadableSettings. The id is used by
		/// FilterOutUnreadableSettings further down.
		/// </summary>
		static IntPtr id_filterOutUnreadableSettings_Ljava_util_List_;
		static Delegate cb_filterOutUnreadableSettings_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetFilterOutUnreadableSettings_Ljava_util_List_Handler ()
		{
			if (cb_filterOutUnreadableSettings_Ljava_util_List_ == null)
				cb_filterOutUnreadableSettings_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FilterOutUnreadableSettings_Ljava_util_List_);
			return cb_filterOutUnreadableSettings_Ljava_util_List_;
		}

		static IntPtr n_FilterOutUnreadableSettings_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java List is wrapped without taking ownership, so the override receives
			// a JavaList backed by the caller's list.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The IList that the managed method returns is converted into a Java List local
			// reference, and that reference is the JNI result.
			IntPtr __ret = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.FilterOutUnreadableSettings (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Used by GetSetting further down.
		/// </summary>
		static IntPtr id_getSetting_Ljava_lang_String_;

		/// <summary>
		/// Callback cache for getSetting, filled by the factory below.
		/// </summary>
		static Delegate cb_getSetting_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSetting_Ljava_lang_String_Handler ()
		{
			if (cb_getSetting_Ljava_lang_String_ == null)
				cb_getSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSetting_Ljava_lang_String_);
			return cb_getSetting_Ljava_lang_String_;
		}

		static IntPtr n_GetSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer turns the Java String into a managed string and leaves
			// the caller's reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Java peer of the Setting that
			// the override produced.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSetting (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Id and callback cache for getSettingById. This path follows the same steps as
		/// getSetting.
		/// </summary>
		static IntPtr id_getSettingById_Ljava_lang_String_;
		static Delegate cb_getSettingById_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingById_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingById_Ljava_lang_String_ == null)
				cb_getSettingById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingById_Ljava_lang_String_);
			return cb_getSettingById_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getSettingById. The string key is converted and the resulting
		/// Setting is returned as a local reference.
		/// </summary>
		static IntPtr n_GetSettingById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSettingById (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Id and callback cache for getSettingRange.
		/// </summary>
		static IntPtr id_getSettingRange_Ljava_lang_String_;
		static Delegate cb_getSettingRange_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java String from the managed result. That new local reference is
			// the value returned to Java.
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingRange (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Id and callback cache for getSettingType.
		/// </summary>
		static IntPtr id_getSettingType_Ljava_lang_String_;
		static Delegate cb_getSettingType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the type string from the managed method back into a Java String for the
			// caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingType (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// There is no method id for getUpdatedJsonData. The managed method is abstract and has no
		/// body that could call Java, so only the Java-to-managed path exists.
		/// </summary>
		static Delegate cb_getUpdatedJsonData;
#pragma warning disable 0169
		static Delegate GetGetUpdatedJsonDataHandler ()
		{
			if (cb_getUpdatedJsonData == null)
				cb_getUpdatedJsonData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdatedJsonData);
			return cb_getUpdatedJsonData;
		}

		static IntPtr n_GetUpdatedJsonData (IntPtr jnienv, IntPtr native__this)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray creates a Java byte[] holding the contents of the managed array returned by
			// the subclass.
			return JNIEnv.NewArray (__this.GetUpdatedJsonData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract and protected, so every concrete subclass must supply the bytes. Java reaches
		/// that implementation only through GetGetUpdatedJsonDataHandler.
		/// </summary>
		[Register ("getUpdatedJsonData", "()[B", "GetGetUpdatedJsonDataHandler")]
		protected abstract byte[] GetUpdatedJsonData ();

		/// <summary>
		/// Id and callback cache for getValue.
		/// </summary>
		static IntPtr id_getValue_Ljava_lang_String_;
		static Delegate cb_getValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_lang_String_Handler ()
		{
			if (cb_getValue_Ljava_lang_String_ == null)
				cb_getValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Ljava_lang_String_);
			return cb_getValue_Ljava_lang_String_;
		}

		static IntPtr n_GetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The single value from the override goes back to Java as a new String local
			// reference.
			IntPtr __ret = JNIEnv.NewString (__this.GetValue (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("getValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetValues_Ljava_util_List_Handler")]
		public abstract global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0);

		/// <summary>
		/// GetValues is abstract, so only this callback cache exists for it, with no method id.
		/// </summary>
		static Delegate cb_getValues_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetValues_Ljava_util_List_Handler ()
		{
			if (cb_getValues_Ljava_util_List_ == null)
				cb_getValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValues_Ljava_util_List_);
			return cb_getValues_Ljava_util_List_;
		}

		static IntPtr n_GetValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java List of keys without taking ownership before passing it to
			// the managed GetValues.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetValues (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Id and callback cache for isSettingArchivable. The boolean callbacks return primitives,
		/// so they create no reference for the caller.
		/// </summary>
		static IntPtr id_isSettingArchivable_Ljava_lang_String_;
		static Delegate cb_isSettingArchivable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingArchivable_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingArchivable_Ljava_lang_String_ == null)
				cb_isSettingArchivable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingArchivable_Ljava_lang_String_);
			return cb_isSettingArchivable_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed result directly as a JNI boolean, with no local reference involved.
		/// </summary>
		static bool n_IsSettingArchivable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingArchivable (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Id and callback cache for isSettingClonable.
		/// </summary>
		static IntPtr id_isSettingClonable_Ljava_lang_String_;
		static Delegate cb_isSettingClonable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingClonable_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingClonable_Ljava_lang_String_ == null)
				cb_isSettingClonable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingClonable_Ljava_lang_String_);
			return cb_isSettingClonable_Ljava_lang_String_;
		}

		static bool n_IsSettingClonable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingClonable (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Id and callback cache for isSettingReadOnly.
		/// </summary>
		static IntPtr id_isSettingReadOnly_Ljava_lang_String_;
		static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingReadOnly (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Id and callback cache for isSettingValid, which takes two string arguments.
		/// </summary>
		static IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are converted before the call, in parameter order, so p0 and p1
			// keep the positions of the Java signature.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingValid (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Id and callback cache for isSettingWriteOnly.
		/// </summary>
		static IntPtr id_isSettingWriteOnly_Ljava_lang_String_;
		static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingWriteOnly (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for refresh callbacks. An Action is used because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_refresh;
#pragma warning disable 0169
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		/// <summary>
		/// Java invokes refresh on a managed subclass through this method. Nothing is returned and
		/// no references are created.
		/// </summary>
		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Refresh ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for the managed-to-Java refresh call.
		/// </summary>
		static IntPtr id_refresh;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()V", "GetRefreshHandler")]
		protected virtual void Refresh ()
		{
			// Refresh is protected, so only this class and its subclasses can trigger the Java
			// refresh through this path.
			if (id_refresh == IntPtr.Zero)
				id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()V");
			try {
				// Same split as the getters: virtual when the object is exactly this binding,
				// nonvirtual to ThresholdClass otherwise, which prevents a base call from looping
				// back into an override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_refresh);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refresh", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// First of two SetSetting overloads. The Java signatures (String,String) and
		/// (String,Setting) keep them apart, and each has its own handler.
		/// </summary>
		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void SetSetting (string p0, string p1);

		/// <summary>
		/// Callback cache for the string-valued setSetting overload.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed overload is chosen by the string type of p1, so this handler always
			// reaches the (string, string) implementation.
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for updateInternalState. Unlike the abstract members, UpdateInternalState
		/// also has a managed-to-Java body below.
		/// </summary>
		static Delegate cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateInternalState_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateInternalState_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_UpdateInternalState_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateInternalState (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id used by UpdateInternalState further down.
		/// </summary>
		static IntPtr id_updateInternalState_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Callback cache for processSettingsViaMap, which is abstract and has no managed-to-Java
		/// path.
		/// </summary>
		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The input Java Map is wrapped without taking ownership. The managed result map is
			// then converted into a new Java Map local reference.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='processSettingsViaMap' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public abstract global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='setSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.settings.Setting']]"
		[Register ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler")]
		public abstract void SetSetting (string p0, global::Com.Zebra.Sdk.Settings.Setting p1);

		/// <summary>
		/// Callback cache for the Setting-valued setSetting overload.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == null)
				cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_);
			return cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		}

		static void n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Setting argument is resolved to its managed peer with GetObject. DoNotTransfer
			// leaves the reference with the Java caller.
			global::Com.Zebra.Sdk.Settings.Setting p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='setSettings' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public abstract void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0);

		/// <summary>
		/// Callback cache for setSettings, which takes a whole map at once.
		/// </summary>
		static Delegate cb_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraSettingsList __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Map is wrapped as a JavaDictionary without ownership before the abstract
			// SetSettings receives it.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getSetting and returns the Java result as a managed Setting peer.
		/// </summary>
		[Register ("getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;", "GetGetSetting_Ljava_lang_String_Handler")]
		public virtual global::Com.Zebra.Sdk.Settings.Setting GetSetting (string p0)
		{
			if (id_getSetting_Ljava_lang_String_ == IntPtr.Zero)
				id_getSetting_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;");
			// Creates a Java String local reference for the argument. The call does not release
			// it, so the finally block does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetObject with TransferLocalRef takes over the returned local reference and
				// produces the managed Setting peer.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (JNIEnv.CallObjectMethod (Handle, id_getSetting_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call succeeds or throws, so the argument reference is released
				// on both paths and does not stay in the thread's finite local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// GetString with TransferLocalRef converts the returned Java String and releases its local
		/// reference in one step.
		/// </summary>
		[Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRange_Ljava_lang_String_Handler")]
		public virtual string GetSettingRange (string p0)
		{
			if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSettingRange_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same call shape as GetSettingRange, with the Java getSettingType method.
		/// </summary>
		[Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingType_Ljava_lang_String_Handler")]
		public virtual string GetSettingType (string p0)
		{
			if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSettingType_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same call shape as GetSettingRange, with the Java getValue method.
		/// </summary>
		[Register ("getValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Ljava_lang_String_Handler")]
		public virtual string GetValue (string p0)
		{
			if (id_getValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getValue", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getValue_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Boolean results come back as primitives, so the string argument is the only reference to
		/// release.
		/// </summary>
		[Register ("isSettingArchivable", "(Ljava/lang/String;)Z", "GetIsSettingArchivable_Ljava_lang_String_Handler")]
		public virtual bool IsSettingArchivable (string p0)
		{
			if (id_isSettingArchivable_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingArchivable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingArchivable", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSettingArchivable_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingArchivable", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same boolean call shape as IsSettingArchivable, for isSettingClonable.
		/// </summary>
		[Register ("isSettingClonable", "(Ljava/lang/String;)Z", "GetIsSettingClonable_Ljava_lang_String_Handler")]
		public virtual bool IsSettingClonable (string p0)
		{
			if (id_isSettingClonable_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingClonable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingClonable", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSettingClonable_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingClonable", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same boolean call shape as IsSettingArchivable, for isSettingReadOnly.
		/// </summary>
		[Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnly_Ljava_lang_String_Handler")]
		public virtual bool IsSettingReadOnly (string p0)
		{
			if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingReadOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSettingReadOnly_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingReadOnly", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Passes both strings to Java isSettingValid in declaration order and returns its boolean.
		/// </summary>
		[Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual bool IsSettingValid (string p0, string p1)
		{
			if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Both argument references are released here. Neither is owned by the JValue
				// values that carried them.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same boolean call shape as IsSettingArchivable, for isSettingWriteOnly.
		/// </summary>
		[Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnly_Ljava_lang_String_Handler")]
		public virtual bool IsSettingWriteOnly (string p0)
		{
			if (id_isSettingWriteOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingWriteOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingWriteOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSettingWriteOnly_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingWriteOnly", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Sends the managed list to Java filterOutUnreadableSettings and returns the Java result
		/// as a JavaList.
		/// </summary>
		[Register ("filterOutUnreadableSettings", "(Ljava/util/List;)Ljava/util/List;", "GetFilterOutUnreadableSettings_Ljava_util_List_Handler")]
		public virtual global::System.Collections.Generic.IList<string> FilterOutUnreadableSettings (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_filterOutUnreadableSettings_Ljava_util_List_ == IntPtr.Zero)
				id_filterOutUnreadableSettings_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "filterOutUnreadableSettings", "(Ljava/util/List;)Ljava/util/List;");
			// Converts the managed IList into a Java List local reference for the argument. It is
			// released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_filterOutUnreadableSettings_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "filterOutUnreadableSettings", "(Ljava/util/List;)Ljava/util/List;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same call shape as GetSetting, with the Java getSettingById method.
		/// </summary>
		[Register ("getSettingById", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;", "GetGetSettingById_Ljava_lang_String_Handler")]
		public virtual global::Com.Zebra.Sdk.Settings.Setting GetSettingById (string p0)
		{
			if (id_getSettingById_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingById", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (JNIEnv.CallObjectMethod (Handle, id_getSettingById_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingById", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls Java updateInternalState with two strings. It is virtual, so a subclass may
		/// override it and call base, and the nonvirtual branch keeps that base call from
		/// recursing.
		/// </summary>
		[Register ("updateInternalState", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateInternalState_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void UpdateInternalState (string p0, string p1)
		{
			if (id_updateInternalState_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateInternalState_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateInternalState", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateInternalState_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateInternalState", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Both argument strings are released after the void call, whether or not it threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
