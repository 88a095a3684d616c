/*
 * Exposes a Java profile object to .NET by forwarding each public property and method through JNI,
 * and lets managed subclasses override those members so that calls made on the Java side reach the
 * override. Each member is a pair. The outward wrapper caches a method ID, turns arguments into
 * JNI local references, calls Java and frees the references. The static inward callback, which
 * Java invokes, finds the managed peer, turns the JNI arguments back into managed values and calls
 * the virtual member. The Register attribute on each wrapper names the handler getter that builds
 * and caches the delegate for its callback. All wrappers share the lazily resolved class
 * reference, and each one chooses between a virtual and a non-virtual Java call by comparing the
 * runtime type with Profile.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device {
	/// <java-name>
	/// com/zebra/sdk/device/Profile
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/device/Profile", DoNotGenerateAcw=true)]
	public partial class Profile : Java.Lang.Object, global::Com.Zebra.Sdk.Device.IDevice, global::Com.Zebra.Sdk.Device.IFileUtil, global::Com.Zebra.Sdk.Device.IFileUtilLinkOs, global::Com.Zebra.Sdk.Printer.IAlertProvider, global::Com.Zebra.Sdk.Printer.IFontUtil, global::Com.Zebra.Sdk.Printer.IGraphicsUtil, global::Com.Zebra.Sdk.Settings.ISettingsProvider {
		/// <summary>
		/// Holds the Java class reference that FindClass fills in on the first read of class_ref.
		/// While it is zero, the next read looks the class up; after that the stored handle is
		/// reused. The new modifier hides the base class field of the same name, so this type keeps
		/// its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves lazily. The cached handle is passed by ref, so the first read loads the class
		/// and later reads return the stored value. Every GetMethodID lookup in this type is made
		/// against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/device/Profile", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the runtime which Java class this wrapper binds. The non-virtual calls below use
		/// it, so that a managed subclass calling base reaches this class's Java implementation
		/// instead of being dispatched back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper. If they are equal, the instance is exactly
		/// Profile and a normal virtual Java call is made. For a subclass the call is non-virtual,
		/// which stops Java from dispatching back into a managed override that called base and
		/// recursing without end.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Profile); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for the runtime to use when a Profile reference
		/// crosses from Java. The transfer argument says whether the wrapper takes over the given
		/// reference or leaves it with the caller. No new Java object is created here.
		/// </summary>
		protected Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;

		/// <summary>
		/// Delegate for the Java-to-managed callback of getAllSettingValues. It stays null until
		/// the runtime first asks for the handler. Because the field is static, the delegate stays
		/// reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_getAllSettingValues;
		/// <summary>
		/// Named in the Register attribute on the AllSettingValues getter. The runtime calls it
		/// when a managed subclass overrides that property, so that Java's getAllSettingValues can
		/// be routed to managed code.
		/// </summary>
		static Delegate GetGetAllSettingValuesHandler ()
		{
			// The delegate is built only on the first request and every later request returns the
			// same instance. CreateDelegate wraps the static callback in a form that native code
			// can invoke.
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Entry point that Java calls with its environment pointer and a reference to the Java
		/// object. That reference belongs to the calling frame, which is why DoNotTransfer is used:
		/// GetObject finds or creates the managed peer without taking ownership of it.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property dispatches to any managed override. ToLocalJniHandle then turns
			// the resulting dictionary into a new local java.util.Map reference, which becomes the
			// Java return value and is owned by the caller from then on.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
		}


		/// <summary>
		/// Method ID for the descriptor ()Ljava/util/Map;, which means no arguments and a
		/// java.util.Map result. It stays zero until the getter first runs, and is then shared by
		/// every instance.
		/// </summary>
		static IntPtr id_getAllSettingValues;
		/// <summary>
		/// Returns a dictionary that wraps the Java Map. TransferLocalRef hands the call's local
		/// reference to that wrapper, which then owns it, so no DeleteLocalRef follows and the
		/// finally block has nothing to release.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
			[Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler")]
			get {
				// GetMethodID runs only once, against class_ref. Later reads reuse the stored ID,
				// because a method ID stays the same for as long as its class is loaded.
				if (id_getAllSettingValues == IntPtr.Zero)
					id_getAllSettingValues = JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");
				try {

					// Exact Profile instances call through the cached ID with normal virtual
					// dispatch. For a subclass the ID is looked up on ThresholdClass again on each
					// call, without caching, and invoked non-virtually, so the Java body defined
					// for Profile runs even if the subclass has overridden the property.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllSettingValues", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inward getAllSettings callback. It is null until
		/// GetGetAllSettingsHandler first runs.
		/// </summary>
		static Delegate cb_getAllSettings;
		/// <summary>
		/// Named by the Register attribute on the AllSettings getter. It lazily builds the delegate
		/// that lets Java's getAllSettings reach a managed override.
		/// </summary>
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		/// <summary>
		/// Called from Java when a managed override of the AllSettings getter must answer. It
		/// resolves the peer without taking ownership of the Java reference, reads the property,
		/// and converts the name-to-Setting dictionary into a new local Map reference for Java to
		/// own.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
		}

		/// <summary>
		/// Cached delegate for the inward setAllSettings callback. The setter is registered
		/// separately from the getter, so it needs a delegate of its own.
		/// </summary>
		static Delegate cb_setAllSettings_Ljava_util_Map_;
		/// <summary>
		/// Named by the Register attribute on the AllSettings setter. It builds, on first use only,
		/// the three-pointer action that Java invokes with environment, object and Map.
		/// </summary>
		static Delegate GetSetAllSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setAllSettings_Ljava_util_Map_ == null)
				cb_setAllSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAllSettings_Ljava_util_Map_);
			return cb_setAllSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Runs when Java calls setAllSettings on an object whose managed class overrides the
		/// setter. The incoming Map is wrapped with DoNotTransfer because Java still owns it, and
		/// assigning the property dispatches to the override.
		/// </summary>
		static void n_SetAllSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> p0 = (global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>)JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AllSettings = p0;
		}


		/// <summary>
		/// Method ID of the Java getter behind AllSettings, cached after the first read.
		/// </summary>
		static IntPtr id_getAllSettings;
		/// <summary>
		/// Method ID of the Java setter behind AllSettings. It is kept apart from the getter ID
		/// because the two are different Java methods with different descriptors.
		/// </summary>
		static IntPtr id_setAllSettings_Ljava_util_Map_;
		/// <summary>
		/// One C# property backed by two Java methods: reading it calls getAllSettings and
		/// assigning it calls setAllSettings. Each direction has its own cached ID and its own
		/// callback registration.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> AllSettings {
			[Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler")]
			get {
				if (id_getAllSettings == IntPtr.Zero)
					id_getAllSettings = JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");
				try {

					// Same dispatch rule as the other members: the cached virtual call for exact
					// Profile, and the non-virtual call on ThresholdClass for subclasses. The
					// returned Map's local reference passes to the dictionary wrapper.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllSettings", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter carries its own Register attribute, so a managed subclass can override
			// Java's setAllSettings independently of the getter.
			[Register ("setAllSettings", "(Ljava/util/Map;)V", "GetSetAllSettings_Ljava_util_Map_Handler")]
			set {
				if (id_setAllSettings_Ljava_util_Map_ == IntPtr.Zero)
					id_setAllSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAllSettings", "(Ljava/util/Map;)V");
				// The dictionary becomes a new local java.util.Map reference before the try block.
				// Once that reference exists, the finally block releases it whether the Java call
				// returns or throws.
				IntPtr native_value = JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (value);
				try {
					// Uses the JValue array form of the call. Its single slot holds the Map
					// reference and matches the one parameter in the descriptor
					// (Ljava/util/Map;)V.
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (native_value);

					// Subclass instances take the non-virtual path with a freshly looked-up ID, so
					// that assigning through base from an override does not re-enter that override
					// through Java.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAllSettings_Ljava_util_Map_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllSettings", "(Ljava/util/Map;)V"), __args);
				} finally {
					// Frees the local reference that ToLocalJniHandle created. Local references
					// count against a limited table, so without this, repeated assignments on one
					// thread would keep adding entries.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inward getArchivableSettingValues callback. It is null until the
		/// runtime requests the handler.
		/// </summary>
		static Delegate cb_getArchivableSettingValues;
		/// <summary>
		/// Named by the Register attribute on ArchivableSettingValues. It builds the callback
		/// delegate once and returns the same one after that.
		/// </summary>
		static Delegate GetGetArchivableSettingValuesHandler ()
		{
			if (cb_getArchivableSettingValues == null)
				cb_getArchivableSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArchivableSettingValues);
			return cb_getArchivableSettingValues;
		}

		/// <summary>
		/// Java entry for an overridden ArchivableSettingValues. It finds the peer without
		/// transfer, reads the property through virtual dispatch, and returns a new local Map
		/// reference that the Java caller owns.
		/// </summary>
		static IntPtr n_GetArchivableSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.ArchivableSettingValues);
		}


		/// <summary>
		/// Method ID for getArchivableSettingValues, whose descriptor ()Ljava/util/Map; gives no
		/// parameters and a Map result.
		/// </summary>
		static IntPtr id_getArchivableSettingValues;
		/// <summary>
		/// Reads a string-to-string map from Java. As with AllSettingValues, the wrapper returned
		/// here owns the local reference that the call produced.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, string> ArchivableSettingValues {
			[Register ("getArchivableSettingValues", "()Ljava/util/Map;", "GetGetArchivableSettingValuesHandler")]
			get {
				if (id_getArchivableSettingValues == IntPtr.Zero)
					id_getArchivableSettingValues = JNIEnv.GetMethodID (class_ref, "getArchivableSettingValues", "()Ljava/util/Map;");
				try {

					// The choice between the cached virtual call and the uncached non-virtual call
					// on ThresholdClass depends only on whether the runtime type is exactly
					// Profile.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getArchivableSettingValues), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getArchivableSettingValues", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inward getAvailableSettings callback.
		/// </summary>
		static Delegate cb_getAvailableSettings;
		/// <summary>
		/// Named by the Register attribute on AvailableSettings. It creates the delegate on first
		/// use only.
		/// </summary>
		static Delegate GetGetAvailableSettingsHandler ()
		{
			if (cb_getAvailableSettings == null)
				cb_getAvailableSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableSettings);
			return cb_getAvailableSettings;
		}

		/// <summary>
		/// Answers Java's getAvailableSettings from a managed override. JavaSet converts the
		/// returned string collection into a new local java.util.Set reference, which Java owns
		/// once it is returned.
		/// </summary>
		static IntPtr n_GetAvailableSettings (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.AvailableSettings);
		}


		/// <summary>
		/// Method ID for getAvailableSettings. The descriptor ()Ljava/util/Set; means the Java
		/// result is a Set, not a Map or List.
		/// </summary>
		static IntPtr id_getAvailableSettings;
		/// <summary>
		/// Exposes the Java Set as an ICollection&lt;string&gt;. JavaSet.FromJniHandle wraps the
		/// returned reference and takes ownership of it through TransferLocalRef.
		/// </summary>
		public virtual global::System.Collections.Generic.ICollection<string> AvailableSettings {
			[Register ("getAvailableSettings", "()Ljava/util/Set;", "GetGetAvailableSettingsHandler")]
			get {
				if (id_getAvailableSettings == IntPtr.Zero)
					id_getAvailableSettings = JNIEnv.GetMethodID (class_ref, "getAvailableSettings", "()Ljava/util/Set;");
				try {

					// Virtual call for an exact Profile, non-virtual call on ThresholdClass
					// otherwise. In both cases the Set reference is handed to the wrapper and not
					// deleted here.
					if (GetType () == ThresholdType)
						return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAvailableSettings), JniHandleOwnership.TransferLocalRef);
					else
						return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableSettings", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inward getClonableSettingValues callback.
		/// </summary>
		static Delegate cb_getClonableSettingValues;
		/// <summary>
		/// Named by the Register attribute on ClonableSettingValues. It builds the Func delegate
		/// once.
		/// </summary>
		static Delegate GetGetClonableSettingValuesHandler ()
		{
			if (cb_getClonableSettingValues == null)
				cb_getClonableSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClonableSettingValues);
			return cb_getClonableSettingValues;
		}

		/// <summary>
		/// Java entry for an overridden ClonableSettingValues. The Java object reference stays with
		/// Java, and the returned dictionary is converted into a new local Map reference for the
		/// caller.
		/// </summary>
		static IntPtr n_GetClonableSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.ClonableSettingValues);
		}


		/// <summary>
		/// Method ID for getClonableSettingValues, with descriptor ()Ljava/util/Map;.
		/// </summary>
		static IntPtr id_getClonableSettingValues;
		/// <summary>
		/// Reads another string-to-string map from Java. The JavaDictionary wrapper owns the
		/// returned local reference, so nothing is released in the finally block.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, string> ClonableSettingValues {
			[Register ("getClonableSettingValues", "()Ljava/util/Map;", "GetGetClonableSettingValuesHandler")]
			get {
				if (id_getClonableSettingValues == IntPtr.Zero)
					id_getClonableSettingValues = JNIEnv.GetMethodID (class_ref, "getClonableSettingValues", "()Ljava/util/Map;");
				try {

					// Exact Profile instances use the cached ID. Subclasses look the ID up each
					// time and call non-virtually so the Java implementation for Profile is used.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClonableSettingValues), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClonableSettingValues", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inward getConfiguredAlerts callback.
		/// </summary>
		static Delegate cb_getConfiguredAlerts;
		/// <summary>
		/// Named by the Register attribute on ConfiguredAlerts. It creates the delegate on first
		/// request only.
		/// </summary>
		static Delegate GetGetConfiguredAlertsHandler ()
		{
			if (cb_getConfiguredAlerts == null)
				cb_getConfiguredAlerts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfiguredAlerts);
			return cb_getConfiguredAlerts;
		}

		/// <summary>
		/// Answers Java's getConfiguredAlerts from a managed override. JavaList converts the
		/// returned PrinterAlert list into a new local java.util.List reference owned by the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetConfiguredAlerts (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (__this.ConfiguredAlerts);
		}


		/// <summary>
		/// Method ID for getConfiguredAlerts. Its descriptor ()Ljava/util/List; gives an ordered
		/// List result.
		/// </summary>
		static IntPtr id_getConfiguredAlerts;
		/// <summary>
		/// Wraps the returned Java List as IList&lt;PrinterAlert&gt;. Elements are read through the
		/// wrapper, which took over the local reference from the call.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> ConfiguredAlerts {
			[Register ("getConfiguredAlerts", "()Ljava/util/List;", "GetGetConfiguredAlertsHandler")]
			get {
				if (id_getConfiguredAlerts == IntPtr.Zero)
					id_getConfiguredAlerts = JNIEnv.GetMethodID (class_ref, "getConfiguredAlerts", "()Ljava/util/List;");
				try {

					// Virtual dispatch for an exact Profile, non-virtual dispatch on
					// ThresholdClass for subclasses, as in every member of this type.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getConfiguredAlerts), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfiguredAlerts", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inward getFirmwareFilename callback.
		/// </summary>
		static Delegate cb_getFirmwareFilename;
		/// <summary>
		/// Named by the Register attribute on FirmwareFilename. It lazily builds the delegate that
		/// routes Java's call to a managed override.
		/// </summary>
		static Delegate GetGetFirmwareFilenameHandler ()
		{
			if (cb_getFirmwareFilename == null)
				cb_getFirmwareFilename = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFirmwareFilename);
			return cb_getFirmwareFilename;
		}

		/// <summary>
		/// Java entry for an overridden FirmwareFilename. NewString copies the managed string into
		/// a new local java.lang.String reference, which is returned to and owned by the caller.
		/// </summary>
		static IntPtr n_GetFirmwareFilename (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FirmwareFilename);
		}


		/// <summary>
		/// Method ID for getFirmwareFilename. The descriptor ()Ljava/lang/String; gives no
		/// parameters and a String result.
		/// </summary>
		static IntPtr id_getFirmwareFilename;
		/// <summary>
		/// Returns the Java string as a managed string. GetString with TransferLocalRef copies the
		/// characters and takes the local reference, so no explicit delete is needed.
		/// </summary>
		public virtual unsafe string FirmwareFilename {
			[Register ("getFirmwareFilename", "()Ljava/lang/String;", "GetGetFirmwareFilenameHandler")]
			get {
				if (id_getFirmwareFilename == IntPtr.Zero)
					id_getFirmwareFilename = JNIEnv.GetMethodID (class_ref, "getFirmwareFilename", "()Ljava/lang/String;");
				try {

					// Exact Profile instances use the cached virtual call. Any other runtime type
					// uses the non-virtual form on ThresholdClass with an ID looked up for that
					// call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFirmwareFilename), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirmwareFilename", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inward getStorageInfo callback.
		/// </summary>
		static Delegate cb_getStorageInfo;
		/// <summary>
		/// Named by the Register attribute on StorageInfo. It builds the delegate once and returns
		/// that same delegate on later requests.
		/// </summary>
		static Delegate GetGetStorageInfoHandler ()
		{
			if (cb_getStorageInfo == null)
				cb_getStorageInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorageInfo);
			return cb_getStorageInfo;
		}

		/// <summary>
		/// Answers Java's getStorageInfo from a managed override. The returned StorageInfo list
		/// becomes a new local java.util.List reference for Java.
		/// </summary>
		static IntPtr n_GetStorageInfo (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (__this.StorageInfo);
		}


		/// <summary>
		/// Method ID for getStorageInfo, with descriptor ()Ljava/util/List;.
		/// </summary>
		static IntPtr id_getStorageInfo;
		/// <summary>
		/// Wraps the Java List of StorageInfo objects as an IList. The wrapper owns the local
		/// reference that the call returned.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo> StorageInfo {
			[Register ("getStorageInfo", "()Ljava/util/List;", "GetGetStorageInfoHandler")]
			get {
				if (id_getStorageInfo == IntPtr.Zero)
					id_getStorageInfo = JNIEnv.GetMethodID (class_ref, "getStorageInfo", "()Ljava/util/List;");
				try {

					// The same type test picks between the cached virtual call and the non-virtual
					// call on ThresholdClass.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getStorageInfo), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStorageInfo", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inward getSupplement callback.
		/// </summary>
		static Delegate cb_getSupplement;
		/// <summary>
		/// Named by the Register attribute on Supplement. It creates the delegate on first use.
		/// </summary>
		static Delegate GetGetSupplementHandler ()
		{
			if (cb_getSupplement == null)
				cb_getSupplement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupplement);
			return cb_getSupplement;
		}

		/// <summary>
		/// Java entry for an overridden Supplement. The managed string is copied into a new local
		/// Java String that the caller receives.
		/// </summary>
		static IntPtr n_GetSupplement (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Supplement);
		}


		/// <summary>
		/// Method ID for getSupplement, with descriptor ()Ljava/lang/String;.
		/// </summary>
		static IntPtr id_getSupplement;
		/// <summary>
		/// Returns the Java string as managed text. TransferLocalRef lets GetString release the
		/// local reference after copying it.
		/// </summary>
		public virtual unsafe string Supplement {
			[Register ("getSupplement", "()Ljava/lang/String;", "GetGetSupplementHandler")]
			get {
				if (id_getSupplement == IntPtr.Zero)
					id_getSupplement = JNIEnv.GetMethodID (class_ref, "getSupplement", "()Ljava/lang/String;");
				try {

					// Virtual call through the cached ID for an exact Profile, and a non-virtual
					// call with a fresh lookup otherwise.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSupplement), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSupplement", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the inward addFirmware(String) callback.
		/// </summary>
		static Delegate cb_addFirmware_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on AddFirmware(string). It builds the three-pointer
		/// action once.
		/// </summary>
		static Delegate GetAddFirmware_Ljava_lang_String_Handler ()
		{
			if (cb_addFirmware_Ljava_lang_String_ == null)
				cb_addFirmware_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFirmware_Ljava_lang_String_);
			return cb_addFirmware_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls addFirmware with one String on an object whose managed class
		/// overrides it. The Java string is copied into a managed string without taking over its
		/// reference, and the virtual method then dispatches to the override.
		/// </summary>
		static void n_AddFirmware_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddFirmware (p0);
		}

		/// <summary>
		/// Method ID for the one-argument addFirmware overload. It is kept separate from the
		/// two-argument overload because the descriptors differ.
		/// </summary>
		static IntPtr id_addFirmware_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward addFirmware(String, byte[]) callback.
		/// </summary>
		static Delegate cb_addFirmware_Ljava_lang_String_arrayB;
		/// <summary>
		/// Named by the Register attribute on AddFirmware(string, byte[]). The delegate takes four
		/// pointers: environment, object, string and byte array.
		/// </summary>
		static Delegate GetAddFirmware_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_addFirmware_Ljava_lang_String_arrayB == null)
				cb_addFirmware_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFirmware_Ljava_lang_String_arrayB);
			return cb_addFirmware_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Java entry for the two-argument AddFirmware. The string is copied out, and GetArray
		/// copies the Java byte array into a new managed array, leaving the Java reference with its
		/// caller.
		/// </summary>
		static void n_AddFirmware_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed override works on the copied array, not on the Java array.
			__this.AddFirmware (p0, p1);
			// Writes the managed bytes back into the Java array after the override returns, so any
			// change made to them is visible to the Java caller, as an in-place edit would be in
			// Java. A null array from Java skips the copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Method ID for addFirmware with descriptor (Ljava/lang/String;[B)V, where [B is a byte
		/// array.
		/// </summary>
		static IntPtr id_addFirmware_Ljava_lang_String_arrayB;

		/// <summary>
		/// Cached delegate for the inward addSupplement(byte[]) callback.
		/// </summary>
		static Delegate cb_addSupplement_arrayB;
		/// <summary>
		/// Named by the Register attribute on AddSupplement. It creates the delegate on first
		/// request.
		/// </summary>
		static Delegate GetAddSupplement_arrayBHandler ()
		{
			if (cb_addSupplement_arrayB == null)
				cb_addSupplement_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSupplement_arrayB);
			return cb_addSupplement_arrayB;
		}

		/// <summary>
		/// Java entry for an overridden AddSupplement. The Java byte array is copied into a managed
		/// array and the override is called with that copy.
		/// </summary>
		static void n_AddSupplement_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.AddSupplement (p0);
			// Copies the array back into the Java array afterwards, so the Java caller sees any
			// bytes the override changed. The copy is skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Method ID for addSupplement, with descriptor ([B)V: one byte array and no result.
		/// </summary>
		static IntPtr id_addSupplement_arrayB;

		/// <summary>
		/// Cached delegate for the inward configureAlert callback.
		/// </summary>
		static Delegate cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		/// <summary>
		/// Named by the Register attribute on ConfigureAlert. It lazily builds the delegate for
		/// Java calls that carry one PrinterAlert.
		/// </summary>
		static Delegate GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		/// <summary>
		/// Java entry for an overridden ConfigureAlert. Both the object reference and the alert
		/// reference stay owned by Java, so GetObject wraps each with DoNotTransfer before the
		/// override is called.
		/// </summary>
		static void n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlert (p0);
		}

		/// <summary>
		/// Method ID for configureAlert, whose single parameter is a PrinterAlert object.
		/// </summary>
		static IntPtr id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;

		/// <summary>
		/// Cached delegate for the inward configureAlerts callback.
		/// </summary>
		static Delegate cb_configureAlerts_Ljava_util_List_;
		/// <summary>
		/// Named by the Register attribute on ConfigureAlerts. It creates the delegate once.
		/// </summary>
		static Delegate GetConfigureAlerts_Ljava_util_List_Handler ()
		{
			if (cb_configureAlerts_Ljava_util_List_ == null)
				cb_configureAlerts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureAlerts_Ljava_util_List_);
			return cb_configureAlerts_Ljava_util_List_;
		}

		/// <summary>
		/// Java entry for an overridden ConfigureAlerts. The incoming java.util.List is wrapped as
		/// a JavaList without transfer and then cast to IList&lt;PrinterAlert&gt; for the managed
		/// call.
		/// </summary>
		static void n_ConfigureAlerts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0 = (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert>)JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlerts (p0);
		}

		/// <summary>
		/// Method ID for configureAlerts, with descriptor (Ljava/util/List;)V.
		/// </summary>
		static IntPtr id_configureAlerts_Ljava_util_List_;

		/// <summary>
		/// Cached delegate for the inward deleteFile callback.
		/// </summary>
		static Delegate cb_deleteFile_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on DeleteFile. It builds the delegate on first use only.
		/// </summary>
		static Delegate GetDeleteFile_Ljava_lang_String_Handler ()
		{
			if (cb_deleteFile_Ljava_lang_String_ == null)
				cb_deleteFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteFile_Ljava_lang_String_);
			return cb_deleteFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an overridden DeleteFile. The Java String argument is copied into a
		/// managed string without taking ownership, then passed to the virtual method.
		/// </summary>
		static void n_DeleteFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFile (p0);
		}

		/// <summary>
		/// Method ID for deleteFile, with descriptor (Ljava/lang/String;)V.
		/// </summary>
		static IntPtr id_deleteFile_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward downloadTteFont(InputStream, String) callback.
		/// </summary>
		static Delegate cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the stream overload of DownloadTteFont. The delegate
		/// takes four pointers.
		/// </summary>
		static Delegate GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the stream overload of DownloadTteFont. InputStreamInvoker presents the
		/// Java InputStream as a System.IO.Stream, so reads made by the override pull bytes from
		/// the Java stream.
		/// </summary>
		static void n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}

		/// <summary>
		/// Method ID for downloadTteFont with an InputStream and a String. It is distinct from the
		/// two-String overload's ID.
		/// </summary>
		static IntPtr id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward downloadTteFont(String, String) callback.
		/// </summary>
		static Delegate cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the two-string DownloadTteFont. It creates the
		/// delegate once.
		/// </summary>
		static Delegate GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the two-string DownloadTteFont. Both Java strings are copied into managed
		/// strings and stay owned by Java.
		/// </summary>
		static void n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}

		/// <summary>
		/// Method ID for downloadTteFont, with descriptor (Ljava/lang/String;Ljava/lang/String;)V.
		/// </summary>
		static IntPtr id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward downloadTtfFont(InputStream, String) callback.
		/// </summary>
		static Delegate cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the stream overload of DownloadTtfFont.
		/// </summary>
		static Delegate GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the stream overload of DownloadTtfFont. The Java InputStream is wrapped
		/// as a readable managed Stream without transfer, and the string is copied out.
		/// </summary>
		static void n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}

		/// <summary>
		/// Method ID for downloadTtfFont with an InputStream and a String.
		/// </summary>
		static IntPtr id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward downloadTtfFont(String, String) callback.
		/// </summary>
		static Delegate cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the two-string DownloadTtfFont. It creates the
		/// delegate on first request.
		/// </summary>
		static Delegate GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the two-string DownloadTtfFont. Both arguments are copied into managed
		/// strings before the virtual call.
		/// </summary>
		static void n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}

		/// <summary>
		/// Method ID for downloadTtfFont, with descriptor (Ljava/lang/String;Ljava/lang/String;)V.
		/// </summary>
		static IntPtr id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward getObjectFromPrinter(OutputStream, String) callback.
		/// </summary>
		static Delegate cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the stream overload of GetObjectFromPrinter.
		/// </summary>
		static Delegate GetGetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_);
			return cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the stream overload. OutputStreamInvoker wraps the Java OutputStream as a
		/// managed Stream, so bytes the override writes go straight into the Java stream.
		/// </summary>
		static void n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetObjectFromPrinter (p0, p1);
		}

		/// <summary>
		/// Method ID for getObjectFromPrinter with descriptor
		/// (Ljava/io/OutputStream;Ljava/lang/String;)V.
		/// </summary>
		static IntPtr id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward getObjectFromPrinter(String) callback, which returns a
		/// value.
		/// </summary>
		static Delegate cb_getObjectFromPrinter_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the byte-returning GetObjectFromPrinter. It is a Func
		/// because Java expects a byte array back.
		/// </summary>
		static Delegate GetGetObjectFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinter_Ljava_lang_String_ == null)
				cb_getObjectFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinter_Ljava_lang_String_);
			return cb_getObjectFromPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the byte-returning GetObjectFromPrinter. The argument is copied into a
		/// managed string before the virtual call.
		/// </summary>
		static IntPtr n_GetObjectFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a new Java byte array; for example, a
			// 10-byte result becomes a new Java byte[10]. Its local reference is returned to Java,
			// which owns it.
			IntPtr __ret = JNIEnv.NewArray(__this.GetObjectFromPrinter (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for getObjectFromPrinter, with descriptor (Ljava/lang/String;)[B.
		/// </summary>
		static IntPtr id_getObjectFromPrinter_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward getObjectFromPrinterViaFtp(OutputStream, String, String)
		/// callback.
		/// </summary>
		static Delegate cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the stream overload of GetObjectFromPrinterViaFtp.
		/// The delegate takes five pointers.
		/// </summary>
		static Delegate GetGetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_);
			return cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the stream overload of GetObjectFromPrinterViaFtp. The Java OutputStream
		/// is wrapped as a writable managed Stream, and both strings are copied out without taking
		/// ownership.
		/// </summary>
		static void n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetObjectFromPrinterViaFtp (p0, p1, p2);
		}

		/// <summary>
		/// Method ID for the three-argument getObjectFromPrinterViaFtp overload.
		/// </summary>
		static IntPtr id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward getObjectFromPrinterViaFtp(String, String) callback.
		/// </summary>
		static Delegate cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the byte-returning GetObjectFromPrinterViaFtp. It
		/// builds a Func because a byte array goes back to Java.
		/// </summary>
		static Delegate GetGetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_);
			return cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the byte-returning GetObjectFromPrinterViaFtp. Two strings are copied in,
		/// and the managed result is copied into a new Java byte array for the caller.
		/// </summary>
		static IntPtr n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray(__this.GetObjectFromPrinterViaFtp (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Method ID for getObjectFromPrinterViaFtp, with descriptor
		/// (Ljava/lang/String;Ljava/lang/String;)[B.
		/// </summary>
		static IntPtr id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward getPrinterDownloadableObjectFromPrinter callback.
		/// </summary>
		static Delegate cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on GetPrinterDownloadableObjectFromPrinter. It creates
		/// the delegate once.
		/// </summary>
		static Delegate GetGetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ == null)
				cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_);
			return cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an overridden GetPrinterDownloadableObjectFromPrinter. It copies the
		/// string in, calls the override, and returns the bytes as a new Java byte array.
		/// </summary>
		static IntPtr n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray(__this.GetPrinterDownloadableObjectFromPrinter (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for getPrinterDownloadableObjectFromPrinter, with descriptor
		/// (Ljava/lang/String;)[B.
		/// </summary>
		static IntPtr id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward getSetting callback.
		/// </summary>
		static Delegate cb_getSetting_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on GetSetting. It builds a Func returning a pointer,
		/// because Java receives an object.
		/// </summary>
		static Delegate GetGetSetting_Ljava_lang_String_Handler ()
		{
			if (cb_getSetting_Ljava_lang_String_ == null)
				cb_getSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSetting_Ljava_lang_String_);
			return cb_getSetting_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an overridden GetSetting. The string is copied in, and
		/// JNIEnv.ToLocalJniHandle turns the returned Setting into a new local reference for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetSetting (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for getSetting. The descriptor takes a String and returns a Setting object.
		/// </summary>
		static IntPtr id_getSetting_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward getSettingRange callback.
		/// </summary>
		static Delegate cb_getSettingRange_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on GetSettingRange.
		/// </summary>
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an overridden GetSettingRange. It copies the string argument in and
		/// returns the managed result as a new local Java String.
		/// </summary>
		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString(__this.GetSettingRange (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for getSettingRange, with descriptor (Ljava/lang/String;)Ljava/lang/String;.
		/// </summary>
		static IntPtr id_getSettingRange_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward getSettingType callback.
		/// </summary>
		static Delegate cb_getSettingType_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on GetSettingType.
		/// </summary>
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an overridden GetSettingType. It follows the same string-in, string-out
		/// conversion as GetSettingRange.
		/// </summary>
		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString(__this.GetSettingType (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for getSettingType, with the same descriptor shape as getSettingRange.
		/// </summary>
		static IntPtr id_getSettingType_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward getSettingValue callback.
		/// </summary>
		static Delegate cb_getSettingValue_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on GetSettingValue.
		/// </summary>
		static Delegate GetGetSettingValue_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingValue_Ljava_lang_String_ == null)
				cb_getSettingValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingValue_Ljava_lang_String_);
			return cb_getSettingValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an overridden GetSettingValue. The managed string result is copied into a
		/// new Java String that the caller owns.
		/// </summary>
		static IntPtr n_GetSettingValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString(__this.GetSettingValue (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for getSettingValue, with descriptor (Ljava/lang/String;)Ljava/lang/String;.
		/// </summary>
		static IntPtr id_getSettingValue_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward getSettingsValues callback.
		/// </summary>
		static Delegate cb_getSettingsValues_Ljava_util_List_;
		/// <summary>
		/// Named by the Register attribute on GetSettingsValues. It builds the delegate once.
		/// </summary>
		static Delegate GetGetSettingsValues_Ljava_util_List_Handler ()
		{
			if (cb_getSettingsValues_Ljava_util_List_ == null)
				cb_getSettingsValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingsValues_Ljava_util_List_);
			return cb_getSettingsValues_Ljava_util_List_;
		}

		/// <summary>
		/// Java entry for an overridden GetSettingsValues. The incoming java.util.List is wrapped
		/// as IList&lt;string&gt; without transfer, and the dictionary that comes back is converted
		/// into a new local Map reference.
		/// </summary>
		static IntPtr n_GetSettingsValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = (global::System.Collections.Generic.IList<string>)JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle(__this.GetSettingsValues (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for getSettingsValues, with descriptor (Ljava/util/List;)Ljava/util/Map;: a
		/// List goes in and a Map comes out.
		/// </summary>
		static IntPtr id_getSettingsValues_Ljava_util_List_;

		/// <summary>
		/// Cached delegate for the inward isSettingReadOnly callback.
		/// </summary>
		static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on IsSettingReadOnly. The Func returns bool, which JNI
		/// receives as a jboolean.
		/// </summary>
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an overridden IsSettingReadOnly. Only the string needs converting; the
		/// bool result is returned by value, so no reference is created.
		/// </summary>
		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingReadOnly (p0);
			return __ret;
		}

		/// <summary>
		/// Method ID for isSettingReadOnly, with descriptor (Ljava/lang/String;)Z, where Z is a
		/// boolean result.
		/// </summary>
		static IntPtr id_isSettingReadOnly_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward isSettingValid callback.
		/// </summary>
		static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on IsSettingValid. It takes two string pointers and
		/// returns bool.
		/// </summary>
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an overridden IsSettingValid. Both strings are copied in without transfer
		/// and the bool goes straight back to Java.
		/// </summary>
		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingValid (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Method ID for isSettingValid, with descriptor (Ljava/lang/String;Ljava/lang/String;)Z.
		/// </summary>
		static IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward isSettingWriteOnly callback.
		/// </summary>
		static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on IsSettingWriteOnly.
		/// </summary>
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for an overridden IsSettingWriteOnly. It has the same shape as
		/// IsSettingReadOnly: one string copied in and a bool returned by value.
		/// </summary>
		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingWriteOnly (p0);
			return __ret;
		}

		/// <summary>
		/// Method ID for isSettingWriteOnly, with descriptor (Ljava/lang/String;)Z.
		/// </summary>
		static IntPtr id_isSettingWriteOnly_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward printImage callback that takes an image object, four ints
		/// and a bool.
		/// </summary>
		static Delegate cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		static Delegate GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler ()
		{
			if (cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == null)
				cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ);
			return cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		}

		/// <summary>
		/// Java entry for the image-object PrintImage. The four ints and the bool arrive by value
		/// and are passed through unchanged; only the image reference needs wrapping.
		/// </summary>
		static void n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject wraps the Java image reference as a managed object of the interface type
			// without taking ownership, since Java still holds the reference.
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Method ID for printImage with descriptor (Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V:
		/// an object, four ints, a boolean and no result.
		/// </summary>
		static IntPtr id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;

		/// <summary>
		/// Cached delegate for the inward printImage(String, int, int) callback.
		/// </summary>
		static Delegate cb_printImage_Ljava_lang_String_II;
		/// <summary>
		/// Named by the Register attribute on the three-argument PrintImage.
		/// </summary>
		static Delegate GetPrintImage_Ljava_lang_String_IIHandler ()
		{
			if (cb_printImage_Ljava_lang_String_II == null)
				cb_printImage_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PrintImage_Ljava_lang_String_II);
			return cb_printImage_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java entry for the three-argument PrintImage. The string is copied in and the two ints
		/// pass through by value.
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2);
		}

		/// <summary>
		/// Method ID for printImage with descriptor (Ljava/lang/String;II)V: a String followed by
		/// two ints.
		/// </summary>
		static IntPtr id_printImage_Ljava_lang_String_II;

		/// <summary>
		/// Cached delegate for the inward printImage(String, int, int, int, int, bool) callback.
		/// </summary>
		static Delegate cb_printImage_Ljava_lang_String_IIIIZ;
		/// <summary>
		/// Named by the Register attribute on the six-argument string PrintImage.
		/// </summary>
		static Delegate GetPrintImage_Ljava_lang_String_IIIIZHandler ()
		{
			if (cb_printImage_Ljava_lang_String_IIIIZ == null)
				cb_printImage_Ljava_lang_String_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Ljava_lang_String_IIIIZ);
			return cb_printImage_Ljava_lang_String_IIIIZ;
		}

		/// <summary>
		/// Java entry for the six-argument string PrintImage. Only the string is converted; the
		/// four ints and the bool are forwarded unchanged.
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Method ID for printImage with descriptor (Ljava/lang/String;IIIIZ)V.
		/// </summary>
		static IntPtr id_printImage_Ljava_lang_String_IIIIZ;

		/// <summary>
		/// Cached delegate for the inward processSettingsViaMap callback.
		/// </summary>
		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
		/// <summary>
		/// Named by the Register attribute on ProcessSettingsViaMap.
		/// </summary>
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Java entry for an overridden ProcessSettingsViaMap. The incoming Map is wrapped without
		/// transfer, and the dictionary the override returns becomes a new local Map reference for
		/// Java.
		/// </summary>
		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = (global::System.Collections.Generic.IDictionary<string, string>)JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle(__this.ProcessSettingsViaMap (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for processSettingsViaMap, with descriptor (Ljava/util/Map;)Ljava/util/Map;.
		/// </summary>
		static IntPtr id_processSettingsViaMap_Ljava_util_Map_;

		/// <summary>
		/// Cached delegate for the inward removeAlert callback.
		/// </summary>
		static Delegate cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		/// <summary>
		/// Named by the Register attribute on RemoveAlert.
		/// </summary>
		static Delegate GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		/// <summary>
		/// Java entry for an overridden RemoveAlert. The PrinterAlert reference is wrapped without
		/// taking ownership, then the virtual method is called.
		/// </summary>
		static void n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAlert (p0);
		}

		/// <summary>
		/// Method ID for removeAlert, which takes a single PrinterAlert.
		/// </summary>
		static IntPtr id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;

		/// <summary>
		/// Cached delegate for the inward removeAllAlerts callback.
		/// </summary>
		static Delegate cb_removeAllAlerts;
		/// <summary>
		/// Named by the Register attribute on RemoveAllAlerts. Its Action takes only the
		/// environment and object pointers.
		/// </summary>
		static Delegate GetRemoveAllAlertsHandler ()
		{
			if (cb_removeAllAlerts == null)
				cb_removeAllAlerts = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllAlerts);
			return cb_removeAllAlerts;
		}

		/// <summary>
		/// Java entry for an overridden RemoveAllAlerts. Only the object reference needs resolving,
		/// since the call has no arguments.
		/// </summary>
		static void n_RemoveAllAlerts (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllAlerts ();
		}


		/// <summary>
		/// Method ID for removeAllAlerts, with descriptor ()V.
		/// </summary>
		static IntPtr id_removeAllAlerts;
		/// <summary>
		/// No arguments are marshaled here, so there are no local references to free.
		/// </summary>
		[Register ("removeAllAlerts", "()V", "GetRemoveAllAlertsHandler")]
		public virtual unsafe void RemoveAllAlerts ()
		{
			if (id_removeAllAlerts == IntPtr.Zero)
				id_removeAllAlerts = JNIEnv.GetMethodID (class_ref, "removeAllAlerts", "()V");
			try {
				// Exact Profile uses the cached ID. A subclass calls non-virtually on
				// ThresholdClass, so base.RemoveAllAlerts() from an override runs the Java
				// implementation without looping back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeAllAlerts);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllAlerts", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the inward removeFirmware callback.
		/// </summary>
		static Delegate cb_removeFirmware;
		/// <summary>
		/// Named by the Register attribute on RemoveFirmware.
		/// </summary>
		static Delegate GetRemoveFirmwareHandler ()
		{
			if (cb_removeFirmware == null)
				cb_removeFirmware = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveFirmware);
			return cb_removeFirmware;
		}

		/// <summary>
		/// Java entry for an overridden RemoveFirmware. It resolves the peer and calls the virtual
		/// method with no arguments.
		/// </summary>
		static void n_RemoveFirmware (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFirmware ();
		}


		/// <summary>
		/// Method ID for removeFirmware, with descriptor ()V.
		/// </summary>
		static IntPtr id_removeFirmware;
		/// <summary>
		/// No argument conversion happens here; the only work is choosing the dispatch form and
		/// making the call.
		/// </summary>
		[Register ("removeFirmware", "()V", "GetRemoveFirmwareHandler")]
		public virtual unsafe void RemoveFirmware ()
		{
			if (id_removeFirmware == IntPtr.Zero)
				id_removeFirmware = JNIEnv.GetMethodID (class_ref, "removeFirmware", "()V");
			try {
				// The type check decides between the cached virtual call and a non-virtual call
				// with a fresh lookup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeFirmware);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFirmware", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the inward no-argument retrieveFileNames callback.
		/// </summary>
		static Delegate cb_retrieveFileNames;
		/// <summary>
		/// Named by the Register attribute on RetrieveFileNames(). It is kept apart from the array
		/// overload's delegate.
		/// </summary>
		static Delegate GetRetrieveFileNamesHandler ()
		{
			if (cb_retrieveFileNames == null)
				cb_retrieveFileNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames);
			return cb_retrieveFileNames;
		}

		/// <summary>
		/// Java entry for the no-argument RetrieveFileNames. NewArray builds a new Java String
		/// array from the managed result and returns its local reference.
		/// </summary>
		static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.RetrieveFileNames ());
		}


		/// <summary>
		/// Method ID for retrieveFileNames, with descriptor ()[Ljava/lang/String;: no arguments and
		/// a String array result.
		/// </summary>
		static IntPtr id_retrieveFileNames;
		/// <summary>
		/// Converts the Java String array into a managed string[]. GetArray with typeof(string)
		/// copies each element, and TransferLocalRef releases the array reference afterwards.
		/// </summary>
		[Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
		public virtual unsafe string[] RetrieveFileNames ()
		{
			if (id_retrieveFileNames == IntPtr.Zero)
				id_retrieveFileNames = JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "()[Ljava/lang/String;");
			try {
				// Exact Profile uses the cached virtual call; subclasses call non-virtually on
				// ThresholdClass. Either way, the array reference is consumed by GetArray.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_retrieveFileNames), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveFileNames", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the inward retrieveFileNames(String[]) callback.
		/// </summary>
		static Delegate cb_retrieveFileNames_arrayLjava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on RetrieveFileNames(string[]).
		/// </summary>
		static Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
		{
			if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
				cb_retrieveFileNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames_arrayLjava_lang_String_);
			return cb_retrieveFileNames_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java entry for the array overload. GetArray copies the Java String array into a managed
		/// array, and the result is turned into a new Java array before anything is copied back.
		/// </summary>
		static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The return value is converted before the copy-back, so the result reference already
			// exists when the input array is updated.
			IntPtr __ret = JNIEnv.NewArray(__this.RetrieveFileNames (p0));
			// Writes the managed array back into the Java array, so replacements the override made
			// to its elements reach the Java caller. A null input from Java skips the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID for retrieveFileNames with descriptor
		/// ([Ljava/lang/String;)[Ljava/lang/String;.
		/// </summary>
		static IntPtr id_retrieveFileNames_arrayLjava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward retrieveObjectsProperties callback.
		/// </summary>
		static Delegate cb_retrieveObjectsProperties;
		/// <summary>
		/// Named by the Register attribute on RetrieveObjectsProperties.
		/// </summary>
		static Delegate GetRetrieveObjectsPropertiesHandler ()
		{
			if (cb_retrieveObjectsProperties == null)
				cb_retrieveObjectsProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveObjectsProperties);
			return cb_retrieveObjectsProperties;
		}

		/// <summary>
		/// Java entry for an overridden RetrieveObjectsProperties. The returned list of
		/// PrinterObjectProperties is converted into a new local java.util.List reference.
		/// </summary>
		static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties ());
		}


		/// <summary>
		/// Method ID for retrieveObjectsProperties, with descriptor ()Ljava/util/List;.
		/// </summary>
		static IntPtr id_retrieveObjectsProperties;
		/// <summary>
		/// Wraps the returned Java List as IList&lt;PrinterObjectProperties&gt;. The wrapper owns
		/// the local reference the call produced.
		/// </summary>
		[Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties ()
		{
			if (id_retrieveObjectsProperties == IntPtr.Zero)
				id_retrieveObjectsProperties = JNIEnv.GetMethodID (class_ref, "retrieveObjectsProperties", "()Ljava/util/List;");
			try {
				// Virtual dispatch for an exact Profile; non-virtual dispatch on ThresholdClass
				// for subclasses.
				if (GetType () == ThresholdType)
					return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_retrieveObjectsProperties), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveObjectsProperties", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the inward sendContents callback.
		/// </summary>
		static Delegate cb_sendContents_Ljava_lang_String_arrayB;
		/// <summary>
		/// Named by the Register attribute on SendContents.
		/// </summary>
		static Delegate GetSendContents_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_sendContents_Ljava_lang_String_arrayB == null)
				cb_sendContents_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendContents_Ljava_lang_String_arrayB);
			return cb_sendContents_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Java entry for an overridden SendContents. The string is copied in, and the byte array
		/// is copied into a managed array before the override runs.
		/// </summary>
		static void n_SendContents_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SendContents (p0, p1);
			// Copies the managed bytes back into the Java array after the override, so Java sees
			// any in-place change. The copy is skipped for a null array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		/// <summary>
		/// Method ID for sendContents, with descriptor (Ljava/lang/String;[B)V.
		/// </summary>
		static IntPtr id_sendContents_Ljava_lang_String_arrayB;

		/// <summary>
		/// Cached delegate for the inward one-argument sendFileContents callback.
		/// </summary>
		static Delegate cb_sendFileContents_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on SendFileContents(string).
		/// </summary>
		static Delegate GetSendFileContents_Ljava_lang_String_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_ == null)
				cb_sendFileContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendFileContents_Ljava_lang_String_);
			return cb_sendFileContents_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the one-argument SendFileContents. The string is copied in without
		/// transfer before the virtual call.
		/// </summary>
		static void n_SendFileContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0);
		}

		/// <summary>
		/// Method ID for sendFileContents with a single String.
		/// </summary>
		static IntPtr id_sendFileContents_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward sendFileContents(String, ProgressMonitor) callback.
		/// </summary>
		static Delegate cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		/// <summary>
		/// Named by the Register attribute on the progress-monitor overload of SendFileContents.
		/// </summary>
		static Delegate GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == null)
				cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_);
			return cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		}

		/// <summary>
		/// Java entry for the progress-monitor overload. The monitor reference is wrapped as
		/// IProgressMonitor without transfer, so calls the override makes on it go back to the Java
		/// object.
		/// </summary>
		static void n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Device.IProgressMonitor p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IProgressMonitor> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0, p1);
		}

		/// <summary>
		/// Method ID for sendFileContents with a String and a ProgressMonitor.
		/// </summary>
		static IntPtr id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;

		/// <summary>
		/// Cached delegate for the inward setSetting(String, Setting) callback.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		/// <summary>
		/// Named by the Register attribute on the Setting-object overload of SetSetting.
		/// </summary>
		static Delegate GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == null)
				cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_);
			return cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		}

		/// <summary>
		/// Java entry for the Setting-object SetSetting. The string is copied in and the Setting
		/// reference is wrapped without taking ownership.
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Settings.Setting p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}

		/// <summary>
		/// Method ID for setSetting with a String and a Setting object.
		/// </summary>
		static IntPtr id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;

		/// <summary>
		/// Cached delegate for the inward setSetting(String, String) callback.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the two-string SetSetting.
		/// </summary>
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the two-string SetSetting. Both strings are copied in before the virtual
		/// call.
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}

		/// <summary>
		/// Method ID for setSetting, with descriptor (Ljava/lang/String;Ljava/lang/String;)V.
		/// </summary>
		static IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward setSettings callback.
		/// </summary>
		static Delegate cb_setSettings_Ljava_util_Map_;
		/// <summary>
		/// Named by the Register attribute on SetSettings.
		/// </summary>
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Java entry for an overridden SetSettings. The Java Map is wrapped as
		/// IDictionary&lt;string, string&gt; without transfer and handed to the virtual method.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = (global::System.Collections.Generic.IDictionary<string, string>)JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}

		/// <summary>
		/// Method ID for setSettings, with descriptor (Ljava/util/Map;)V.
		/// </summary>
		static IntPtr id_setSettings_Ljava_util_Map_;

		/// <summary>
		/// Cached delegate for the inward storeFileOnPrinter(byte[], String) callback.
		/// </summary>
		static Delegate cb_storeFileOnPrinter_arrayBLjava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the byte-array StoreFileOnPrinter.
		/// </summary>
		static Delegate GetStoreFileOnPrinter_arrayBLjava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_arrayBLjava_lang_String_ == null)
				cb_storeFileOnPrinter_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreFileOnPrinter_arrayBLjava_lang_String_);
			return cb_storeFileOnPrinter_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Java entry for the byte-array StoreFileOnPrinter. The Java array is copied into a
		/// managed array, and the string is copied in.
		/// </summary>
		static void n_StoreFileOnPrinter_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0, p1);
			// Writes the managed bytes back to the Java array after the override returns, so the
			// Java caller sees any change. This is skipped when the array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Method ID for storeFileOnPrinter with descriptor ([BLjava/lang/String;)V: a byte array,
		/// then a String.
		/// </summary>
		static IntPtr id_storeFileOnPrinter_arrayBLjava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward one-string storeFileOnPrinter callback.
		/// </summary>
		static Delegate cb_storeFileOnPrinter_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on StoreFileOnPrinter(string).
		/// </summary>
		static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_Ljava_lang_String_ == null)
				cb_storeFileOnPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StoreFileOnPrinter_Ljava_lang_String_);
			return cb_storeFileOnPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the one-string StoreFileOnPrinter. It copies the string in and calls the
		/// virtual method.
		/// </summary>
		static void n_StoreFileOnPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0);
		}

		/// <summary>
		/// Method ID for storeFileOnPrinter with a single String.
		/// </summary>
		static IntPtr id_storeFileOnPrinter_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward two-string storeFileOnPrinter callback.
		/// </summary>
		static Delegate cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on StoreFileOnPrinter(string, string).
		/// </summary>
		static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_);
			return cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the two-string StoreFileOnPrinter. Both strings are copied in without
		/// taking ownership.
		/// </summary>
		static void n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0, p1);
		}

		/// <summary>
		/// Method ID for storeFileOnPrinter with two Strings.
		/// </summary>
		static IntPtr id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate for the inward storeImage(String, image, int, int) callback.
		/// </summary>
		static Delegate cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		/// <summary>
		/// Named by the Register attribute on the image-object StoreImage.
		/// </summary>
		static Delegate GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == null)
				cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II);
			return cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		}

		/// <summary>
		/// Java entry for the image-object StoreImage. The string is copied, the image reference is
		/// wrapped without transfer, and the two ints pass by value.
		/// </summary>
		static void n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}

		/// <summary>
		/// Method ID for storeImage with a String, an image object and two ints.
		/// </summary>
		static IntPtr id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;

		/// <summary>
		/// Cached delegate for the inward storeImage(String, String, int, int) callback.
		/// </summary>
		static Delegate cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		/// <summary>
		/// Named by the Register attribute on the two-string StoreImage.
		/// </summary>
		static Delegate GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Ljava_lang_String_II == null)
				cb_storeImage_Ljava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_StoreImage_Ljava_lang_String_Ljava_lang_String_II);
			return cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java entry for the two-string StoreImage. Both strings are copied in and the two ints
		/// are forwarded unchanged.
		/// </summary>
		static void n_StoreImage_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			Profile __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Profile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}

		/// <summary>
		/// Method ID for storeImage with descriptor (Ljava/lang/String;Ljava/lang/String;II)V.
		/// </summary>
		static IntPtr id_storeImage_Ljava_lang_String_Ljava_lang_String_II;

		/// <summary>
		/// Sends the string argument to Java's deleteFile. NewString makes a local java.lang.String
		/// reference, which JValue carries into the call.
		/// </summary>
		[Register ("deleteFile", "(Ljava/lang/String;)V", "GetDeleteFile_Ljava_lang_String_Handler")]
		public virtual void DeleteFile (string p0)
		{
			if (id_deleteFile_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteFile", "(Ljava/lang/String;)V");
			// The string reference is created before the try block, so the finally block releases
			// it even if Java throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Exact Profile uses the cached ID. A subclass calls non-virtually, which keeps
				// base.DeleteFile from re-entering the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteFile_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteFile", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Releases the local String reference once the call is done, so repeated calls do
				// not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lets Java write into a managed Stream. OutputStreamAdapter wraps the Stream as a Java
		/// OutputStream, so bytes Java writes during the call land in the managed stream.
		/// </summary>
		[Register ("getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V", "GetGetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
		public virtual void GetObjectFromPrinter (global::System.IO.Stream p0, string p1)
		{
			if (id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V");
			// Both adapter and string references are created before the try block. Both are
			// released in the finally block, in creation order.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Same dispatch rule: cached virtual call for exact Profile, non-virtual call on
				// ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Returns Java's byte array result as a managed copy. GetArray with TransferLocalRef
		/// copies the bytes and releases the returned array reference.
		/// </summary>
		[Register ("getObjectFromPrinter", "(Ljava/lang/String;)[B", "GetGetObjectFromPrinter_Ljava_lang_String_Handler")]
		public virtual byte[] GetObjectFromPrinter (string p0)
		{
			if (id_getObjectFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getObjectFromPrinter", "(Ljava/lang/String;)[B");
			// Only the argument string needs an explicit release, because the result reference is
			// consumed by GetArray.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The two branches differ only in dispatch; both convert the returned [B into
				// byte[].
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getObjectFromPrinter_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObjectFromPrinter", "(Ljava/lang/String;)[B"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Three-argument overload with a managed Stream. The Stream is adapted as a Java
		/// OutputStream, and the two strings become Java String references.
		/// </summary>
		[Register ("getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V", "GetGetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void GetObjectFromPrinterViaFtp (global::System.IO.Stream p0, string p1, string p2)
		{
			if (id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V");
			// Three local references are created before the try block: the adapter and two
			// strings. The finally block frees each of them.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Exact Profile calls virtually through the cached ID; subclasses call
				// non-virtually with a fresh lookup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Byte-returning overload. Two strings go in and the Java byte array comes back as a
		/// managed copy.
		/// </summary>
		[Register ("getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetGetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual byte[] GetObjectFromPrinterViaFtp (string p0, string p1)
		{
			if (id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;)[B");
			// Both string references exist before the try block, so the finally block always
			// releases both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// GetArray takes ownership of the returned array reference in either dispatch
				// branch.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;)[B"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Passes one string to Java and returns the resulting Java byte array as a managed byte[].
		/// </summary>
		[Register ("getPrinterDownloadableObjectFromPrinter", "(Ljava/lang/String;)[B", "GetGetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_Handler")]
		public virtual byte[] GetPrinterDownloadableObjectFromPrinter (string p0)
		{
			if (id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPrinterDownloadableObjectFromPrinter", "(Ljava/lang/String;)[B");
			// The argument string becomes a local reference that is freed in the finally block;
			// the result reference passes to GetArray.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Virtual call for exact Profile, non-virtual call on ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterDownloadableObjectFromPrinter", "(Ljava/lang/String;)[B"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Byte-array overload of StoreFileOnPrinter. NewArray copies the managed bytes into a new
		/// Java byte array, so Java works on its own copy; a 4-byte array, for example, becomes a
		/// new Java byte[4].
		/// </summary>
		[Register ("storeFileOnPrinter", "([BLjava/lang/String;)V", "GetStoreFileOnPrinter_arrayBLjava_lang_String_Handler")]
		public virtual void StoreFileOnPrinter (byte[] p0, string p1)
		{
			if (id_storeFileOnPrinter_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_storeFileOnPrinter_arrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "([BLjava/lang/String;)V");
			// Array and string references are both created before the try block and both freed
			// after the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Same dispatch rule as the other wrappers; the descriptor lists the byte array
				// before the String.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_arrayBLjava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeFileOnPrinter", "([BLjava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// One-string overload of StoreFileOnPrinter. It converts the string, calls Java, and frees
		/// the reference.
		/// </summary>
		[Register ("storeFileOnPrinter", "(Ljava/lang/String;)V", "GetStoreFileOnPrinter_Ljava_lang_String_Handler")]
		public virtual void StoreFileOnPrinter (string p0)
		{
			if (id_storeFileOnPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_storeFileOnPrinter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "(Ljava/lang/String;)V");
			// The single local reference is released in the finally block after either dispatch
			// form.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeFileOnPrinter", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two-string overload of StoreFileOnPrinter. Each string becomes its own local reference.
		/// </summary>
		[Register ("storeFileOnPrinter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void StoreFileOnPrinter (string p0, string p1)
		{
			if (id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both references are made before the try block, so the finally block releases both
			// whatever the call does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeFileOnPrinter", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Passes the alert object straight into JValue, which uses the wrapper's existing Java
		/// handle. No new local reference is made, so there is no try/finally block.
		/// </summary>
		[Register ("configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		public virtual void ConfigureAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			if (id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNIEnv.GetMethodID (class_ref, "configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			// Virtual call for exact Profile; subclasses call non-virtually on ThresholdClass so
			// base.ConfigureAlert reaches Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V"), new JValue (p0));
		}

		/// <summary>
		/// Converts the managed alert list into a local java.util.List reference with JavaList,
		/// then calls configureAlerts.
		/// </summary>
		[Register ("configureAlerts", "(Ljava/util/List;)V", "GetConfigureAlerts_Ljava_util_List_Handler")]
		public virtual void ConfigureAlerts (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0)
		{
			if (id_configureAlerts_Ljava_util_List_ == IntPtr.Zero)
				id_configureAlerts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "configureAlerts", "(Ljava/util/List;)V");
			// The List reference is created before the try block and released in the finally block
			// after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_configureAlerts_Ljava_util_List_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configureAlerts", "(Ljava/util/List;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Like ConfigureAlert, the alert's existing handle goes into JValue directly, so nothing
		/// needs freeing afterwards.
		/// </summary>
		[Register ("removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		public virtual void RemoveAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			if (id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNIEnv.GetMethodID (class_ref, "removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			// The dispatch choice follows the same type test as every other wrapper.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V"), new JValue (p0));
		}

		/// <summary>
		/// Lets Java read from a managed Stream. InputStreamAdapter wraps it as a Java InputStream,
		/// so Java's reads during the call pull bytes from the managed stream.
		/// </summary>
		[Register ("downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual void DownloadTteFont (global::System.IO.Stream p0, string p1)
		{
			if (id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V");
			// Adapter and string references are created before the try block and released together
			// in the finally block.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Two-string DownloadTteFont. Each string is turned into a Java String for the call.
		/// </summary>
		[Register ("downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void DownloadTteFont (string p0, string p1)
		{
			if (id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both references exist before the try block and are released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Stream overload of DownloadTtfFont. The managed Stream is adapted as a Java InputStream
		/// for the length of the call.
		/// </summary>
		[Register ("downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual void DownloadTtfFont (global::System.IO.Stream p0, string p1)
		{
			if (id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V");
			// The adapter reference and the string reference are both freed in the finally block
			// once Java returns or throws.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Two-string DownloadTtfFont. Both strings are converted to Java Strings and freed
		/// afterwards.
		/// </summary>
		[Register ("downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void DownloadTtfFont (string p0, string p1)
		{
			if (id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both local references are made before the try block so that the finally block covers
			// both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards an image object, four ints and a bool. The image object's existing handle and
		/// the primitives go into JValue directly, so no local references are created and no
		/// cleanup is needed.
		/// </summary>
		[Register ("printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V", "GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler")]
		public virtual void PrintImage (global::Com.Zebra.Sdk.Graphics.IZebraImageI p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == IntPtr.Zero)
				id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNIEnv.GetMethodID (class_ref, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V");
			// Exact Profile uses the cached ID; subclasses use a non-virtual call with the ID
			// looked up again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
		}

		/// <summary>
		/// String-and-two-ints PrintImage. Only the string needs a local reference; the ints are
		/// passed by value.
		/// </summary>
		[Register ("printImage", "(Ljava/lang/String;II)V", "GetPrintImage_Ljava_lang_String_IIHandler")]
		public virtual void PrintImage (string p0, int p1, int p2)
		{
			if (id_printImage_Ljava_lang_String_II == IntPtr.Zero)
				id_printImage_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "printImage", "(Ljava/lang/String;II)V");
			// The one string reference is freed in the finally block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printImage_Ljava_lang_String_II, new JValue (native_p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printImage", "(Ljava/lang/String;II)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// String plus four ints and a bool. As before, only the string is a reference that must be
		/// released.
		/// </summary>
		[Register ("printImage", "(Ljava/lang/String;IIIIZ)V", "GetPrintImage_Ljava_lang_String_IIIIZHandler")]
		public virtual void PrintImage (string p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Ljava_lang_String_IIIIZ == IntPtr.Zero)
				id_printImage_Ljava_lang_String_IIIIZ = JNIEnv.GetMethodID (class_ref, "printImage", "(Ljava/lang/String;IIIIZ)V");
			// The string reference is created before the try block and released in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printImage_Ljava_lang_String_IIIIZ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printImage", "(Ljava/lang/String;IIIIZ)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// StoreImage with a string and an image object. The string gets a local reference; the
		/// image object uses its existing handle and is not freed.
		/// </summary>
		[Register ("storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", "GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler")]
		public virtual void StoreImage (string p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V");
			// Only the string reference is released in the finally block, because the image
			// object's handle is not owned by this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// StoreImage with two strings and two ints. Both strings become local references.
		/// </summary>
		[Register ("storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V", "GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler")]
		public virtual void StoreImage (string p0, string p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Ljava_lang_String_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V");
			// Both string references are created before the try block and freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeImage_Ljava_lang_String_Ljava_lang_String_II, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Sends one string and returns Java's String result as managed text. GetString with
		/// TransferLocalRef releases the result reference.
		/// </summary>
		[Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRange_Ljava_lang_String_Handler")]
		public virtual string GetSettingRange (string p0)
		{
			if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument string is freed in the finally block; the result reference is handled
			// by GetString.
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
		/// Same string-in, string-out shape as GetSettingRange, calling getSettingType instead.
		/// </summary>
		[Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingType_Ljava_lang_String_Handler")]
		public virtual string GetSettingType (string p0)
		{
			if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument reference is freed after the call; the returned String is copied and
			// released by GetString.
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
		/// Same string-in, string-out shape, calling getSettingValue.
		/// </summary>
		[Register ("getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingValue_Ljava_lang_String_Handler")]
		public virtual string GetSettingValue (string p0)
		{
			if (id_getSettingValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;");
			// Argument reference created before the try block and freed in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSettingValue_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Converts the managed string list into a Java List, calls getSettingsValues, and wraps
		/// the returned Map as a dictionary that owns the Map's reference.
		/// </summary>
		[Register ("getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetSettingsValues_Ljava_util_List_Handler")]
		public virtual global::System.Collections.Generic.IDictionary<string, string> GetSettingsValues (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_getSettingsValues_Ljava_util_List_ == IntPtr.Zero)
				id_getSettingsValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;");
			// Only the List argument is released here; the returned Map's reference passes to the
			// JavaDictionary wrapper.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSettingsValues_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns Java's boolean directly. CallBooleanMethod yields a bool with no reference to
		/// manage, so only the argument string is freed.
		/// </summary>
		[Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnly_Ljava_lang_String_Handler")]
		public virtual bool IsSettingReadOnly (string p0)
		{
			if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingReadOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
			// The string reference is released in the finally block after either dispatch form.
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
		/// Two strings go in and a boolean comes out. Both argument references are freed after the
		/// call.
		/// </summary>
		[Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual bool IsSettingValid (string p0, string p1)
		{
			if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both references are created before the try block so that the finally block releases
			// both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Boolean query with one string, the same shape as IsSettingReadOnly but calling
		/// isSettingWriteOnly.
		/// </summary>
		[Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnly_Ljava_lang_String_Handler")]
		public virtual bool IsSettingWriteOnly (string p0)
		{
			if (id_isSettingWriteOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingWriteOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingWriteOnly", "(Ljava/lang/String;)Z");
			// The single string reference is freed in the finally block.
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
		/// Sends a string-to-string map and returns Java's result map. The input Map reference is
		/// freed here, and the result's reference is owned by its wrapper.
		/// </summary>
		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public virtual global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			// The input Map reference is created before the try block and released in the finally
			// block.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_processSettingsViaMap_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two-string SetSetting. Both strings become local references for the call.
		/// </summary>
		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void SetSetting (string p0, string p1)
		{
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both references are made before the try block and freed together in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Converts the dictionary into a local java.util.Map and calls setSettings with it.
		/// </summary>
		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public virtual void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
			// The Map reference is freed in the finally block after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSettings_Ljava_util_Map_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSettings", "(Ljava/util/Map;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Copies the managed string array into a new Java String array, calls retrieveFileNames,
		/// and copies the Java result back into a new managed string[].
		/// </summary>
		[Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
		public virtual string[] RetrieveFileNames (string[] p0)
		{
			if (id_retrieveFileNames_arrayLjava_lang_String_ == IntPtr.Zero)
				id_retrieveFileNames_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;");
			// The input array reference is freed in the finally block. The managed input array is
			// not updated from the Java copy.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_retrieveFileNames_arrayLjava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// One-string SendFileContents. It converts, calls, and frees the string reference.
		/// </summary>
		[Register ("sendFileContents", "(Ljava/lang/String;)V", "GetSendFileContents_Ljava_lang_String_Handler")]
		public virtual void SendFileContents (string p0)
		{
			if (id_sendFileContents_Ljava_lang_String_ == IntPtr.Zero)
				id_sendFileContents_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;)V");
			// The string reference exists before the try block, so the finally block always
			// releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendFileContents_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendFileContents", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// SendFileContents with a progress monitor. The monitor's existing handle goes into JValue
		/// directly; only the string reference is created and freed here.
		/// </summary>
		[Register ("sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V", "GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler")]
		public virtual void SendFileContents (string p0, global::Com.Zebra.Sdk.Device.IProgressMonitor p1)
		{
			if (id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == IntPtr.Zero)
				id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V");
			// The string is the only reference this call owns, so it is the only one released.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Sends a string and a byte array. NewArray gives Java its own copy of the bytes, and both
		/// references are freed afterwards.
		/// </summary>
		[Register ("sendContents", "(Ljava/lang/String;[B)V", "GetSendContents_Ljava_lang_String_arrayBHandler")]
		public virtual void SendContents (string p0, byte[] p1)
		{
			if (id_sendContents_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_sendContents_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "sendContents", "(Ljava/lang/String;[B)V");
			// String and array references are created before the try block and both released in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendContents_Ljava_lang_String_arrayB, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendContents", "(Ljava/lang/String;[B)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// One-string AddFirmware. The string is converted, passed, and freed.
		/// </summary>
		[Register ("addFirmware", "(Ljava/lang/String;)V", "GetAddFirmware_Ljava_lang_String_Handler")]
		public virtual void AddFirmware (string p0)
		{
			if (id_addFirmware_Ljava_lang_String_ == IntPtr.Zero)
				id_addFirmware_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addFirmware", "(Ljava/lang/String;)V");
			// The single local reference is released after either dispatch form.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addFirmware_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFirmware", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// AddFirmware with a string and bytes. Both become new Java references for the call, and
		/// Java works on a copy of the bytes.
		/// </summary>
		[Register ("addFirmware", "(Ljava/lang/String;[B)V", "GetAddFirmware_Ljava_lang_String_arrayBHandler")]
		public virtual void AddFirmware (string p0, byte[] p1)
		{
			if (id_addFirmware_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_addFirmware_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "addFirmware", "(Ljava/lang/String;[B)V");
			// Both references are created before the try block so the finally block frees both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addFirmware_Ljava_lang_String_arrayB, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFirmware", "(Ljava/lang/String;[B)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Copies the managed bytes into a new Java byte array and calls addSupplement with it.
		/// </summary>
		[Register ("addSupplement", "([B)V", "GetAddSupplement_arrayBHandler")]
		public virtual void AddSupplement (byte[] p0)
		{
			if (id_addSupplement_arrayB == IntPtr.Zero)
				id_addSupplement_arrayB = JNIEnv.GetMethodID (class_ref, "addSupplement", "([B)V");
			// The array reference is freed in the finally block once the call finishes.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addSupplement_arrayB, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSupplement", "([B)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns Java's Setting result. GetObject with TransferLocalRef finds or creates the
		/// managed wrapper for it and takes over the returned local reference.
		/// </summary>
		[Register ("getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;", "GetGetSetting_Ljava_lang_String_Handler")]
		public virtual global::Com.Zebra.Sdk.Settings.Setting GetSetting (string p0)
		{
			if (id_getSetting_Ljava_lang_String_ == IntPtr.Zero)
				id_getSetting_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;");
			// The argument string is freed in the finally block; the result reference belongs to
			// the wrapper GetObject returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (JNIEnv.CallObjectMethod (Handle, id_getSetting_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Setting> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Sends a string and a Setting. The Setting's existing handle goes into JValue directly,
		/// so only the string reference is created and freed.
		/// </summary>
		[Register ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler")]
		public virtual void SetSetting (string p0, global::Com.Zebra.Sdk.Settings.Setting p1)
		{
			if (id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V");
			// The string reference is created before the try block and is the only reference
			// released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
