/*
 * Wraps a Java configurator object so .NET code can pass a string to a boolean check, run a
 * configuration with a string, an address strategy and a state-update callback, and read the
 * current state and status. Each public member looks up its Java method ID once into a static
 * field and calls through Handle. It picks a virtual or a non-virtual call by comparing GetType
 * with ThresholdType. The static n_ methods and their handler getters carry calls from Java back
 * into the .NET members, so a .NET subclass can override them. A nested enum wrapper exposes two
 * location constants read from static Java fields.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Zebra.Sdk.Weblink {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/weblink/WeblinkConfigurator", DoNotGenerateAcw=true)]
	public partial class WeblinkConfigurator : global::Java.Lang.Object {
		/// <summary>
		/// Wrapper for a nested Java enum. Its two properties read static fields of the nested
		/// class, whose JNI name joins the outer and inner class names with a dollar sign.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/weblink/WeblinkConfigurator$WeblinkLocationToSet", DoNotGenerateAcw=true)]
		public sealed class WeblinkLocationToSet : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID cache, zero until SetLocation1 is first read.
			/// </summary>
			static IntPtr SET_LOCATION_1_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("SET_LOCATION_1")]
			public static unsafe global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator.WeblinkLocationToSet SetLocation1 {
				get {
					if (SET_LOCATION_1_jfieldId == IntPtr.Zero)
						SET_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_LOCATION_1", "Lcom/zebra/sdk/weblink/WeblinkConfigurator$WeblinkLocationToSet;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SET_LOCATION_1_jfieldId);
					// The wrapper takes over the local reference returned by GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator.WeblinkLocationToSet> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for SetLocation2, filled on its first read in the same way.
			/// </summary>
			static IntPtr SET_LOCATION_2_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("SET_LOCATION_2")]
			public static unsafe global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator.WeblinkLocationToSet SetLocation2 {
				get {
					if (SET_LOCATION_2_jfieldId == IntPtr.Zero)
						SET_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SET_LOCATION_2", "Lcom/zebra/sdk/weblink/WeblinkConfigurator$WeblinkLocationToSet;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SET_LOCATION_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator.WeblinkLocationToSet> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// The nested class keeps its own class handle, separate from the outer class's
			/// java_class_handle, because it names a different Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/sdk/weblink/WeblinkConfigurator$WeblinkLocationToSet", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps an existing Java enum reference; transfer says whether the wrapper takes over
			/// that reference.
			/// </summary>
			internal WeblinkLocationToSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WeblinkLocationToSet); }
			}

		}

		/// <summary>
		/// Stores the Java class handle once FindClass has found it, shared by every member of the
		/// outer class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/weblink/WeblinkConfigurator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java configurator reference; transfer says whether the wrapper takes
		/// over that reference.
		/// </summary>
		protected WeblinkConfigurator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared in each member to choose between a virtual
		/// and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WeblinkConfigurator); }
		}

		/// <summary>
		/// Delegate and method ID caches for the two getters; each is filled on first use and then
		/// reused.
		/// </summary>
		static Delegate cb_getCurrentState;
		static IntPtr id_getCurrentState;
		static Delegate cb_getStatus;
		static IntPtr id_getStatus;
		/// <summary>
		/// Builds the delegate Java uses to call back into CurrentState, once, and returns the
		/// cached instance afterwards.
		/// </summary>
		private static Delegate GetGetCurrentStateHandler ()
		{
			if (cb_getCurrentState == null)
				cb_getCurrentState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentState);
			return cb_getCurrentState;
		}

		/// <summary>
		/// Java calls this when a .NET subclass overrides CurrentState. It finds the managed object
		/// without taking the this reference and reads the virtual property.
		/// </summary>
		private static IntPtr n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local reference, which Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.CurrentState);
		}

		public virtual unsafe global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationState CurrentState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurator']/method[@name='getCurrentState' and count(parameter)=0]"
			[Register ("getCurrentState", "()Lcom/zebra/sdk/weblink/WeblinkConfigurationState;", "GetGetCurrentStateHandler")]
			get {
				// The method ID is looked up against class_ref once, so later reads skip the JNI
				// lookup.
				if (id_getCurrentState == IntPtr.Zero)
					id_getCurrentState = JNIEnv.GetMethodID (class_ref, "getCurrentState", "()Lcom/zebra/sdk/weblink/WeblinkConfigurationState;");

				// An exact instance uses a virtual call. A .NET subclass gets a non-virtual call
				// against ThresholdClass, with the method ID looked up on every read, so a
				// subclass that reads base.CurrentState reaches the Java getter instead of its own
				// override. In both cases the wrapper takes over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationState> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentState), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentState", "()Lcom/zebra/sdk/weblink/WeblinkConfigurationState;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds and caches the delegate Java uses to call back into Status.
		/// </summary>
		private static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Java calls this for a .NET override of Status; the managed result goes back as a new
		/// local reference.
		/// </summary>
		private static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}

		public virtual unsafe global::Com.Zebra.Sdk.Weblink.ConfigurationStatus Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurator']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Lcom/zebra/sdk/weblink/ConfigurationStatus;", "GetGetStatusHandler")]
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/zebra/sdk/weblink/ConfigurationStatus;");

				// Same dispatch as CurrentState; the returned status reference is taken over by
				// its wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.ConfigurationStatus> (JNIEnv.CallObjectMethod  (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.ConfigurationStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatus", "()Lcom/zebra/sdk/weblink/ConfigurationStatus;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for configure, keyed by its full Java signature with one string and two object
		/// parameters.
		/// </summary>
		static IntPtr id_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_;
		static Delegate cb_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_;
		/// <summary>
		/// Cached delegate for Java calls to configure; its five IntPtr parameters are the JNI
		/// environment, this, and the three arguments.
		/// </summary>
		private static Delegate GetConfigure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_Handler ()
		{
			if (cb_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_ == null)
				cb_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_);
			return cb_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_;
		}

		/// <summary>
		/// Converts the string argument and wraps the strategy and the updater without taking their
		/// references, then calls the virtual Configure so a .NET override runs.
		/// </summary>
		private static void n_Configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Configure (p0, p1, p2);
		}

		static IntPtr id_isValidWeblinkUrl_Ljava_lang_String_;
		static Delegate cb_isValidWeblinkUrl_Ljava_lang_String_;
		/// <summary>
		/// Builds and caches the delegate for Java calls to isValidWeblinkUrl; its Func returns
		/// bool, which becomes the Java boolean result.
		/// </summary>
		private static Delegate GetIsValidWeblinkUrl_Ljava_lang_String_Handler ()
		{
			if (cb_isValidWeblinkUrl_Ljava_lang_String_ == null)
				cb_isValidWeblinkUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValidWeblinkUrl_Ljava_lang_String_);
			return cb_isValidWeblinkUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the string without taking its reference and returns the override's bool straight
		/// to Java.
		/// </summary>
		private static bool n_IsValidWeblinkUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsValidWeblinkUrl (p0);
			return __ret;
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_;

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;

		[Register ("configure", "(Ljava/lang/String;Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;Lcom/zebra/sdk/weblink/WeblinkConfigurationStateUpdater;)V", "GetConfigure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_Handler")]
		public virtual void Configure (string p0, global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy p1, global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater p2)
		{
			// Looks up the configure method ID on the first call only.
			if (id_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_ == IntPtr.Zero)
				id_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_ = JNIEnv.GetMethodID (class_ref, "configure", "(Ljava/lang/String;Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;Lcom/zebra/sdk/weblink/WeblinkConfigurationStateUpdater;)V");
			// p0 becomes a Java string local reference here and is deleted in the finally block;
			// p1 and p2 go to Java as the handles of their wrappers.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Same virtual or non-virtual choice as CurrentState, with the three arguments
				// passed in the order of the Java signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_configure_Ljava_lang_String_Lcom_zebra_sdk_weblink_WeblinkAddressStrategy_Lcom_zebra_sdk_weblink_WeblinkConfigurationStateUpdater_, new JValue (native_p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configure", "(Ljava/lang/String;Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;Lcom/zebra/sdk/weblink/WeblinkConfigurationStateUpdater;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				// Deleted even when the Java call throws, so repeated calls do not build up local
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns the Java method's boolean answer for the given string, through the same dispatch
		/// and cleanup as Configure.
		/// </summary>
		[Register ("isValidWeblinkUrl", "(Ljava/lang/String;)Z", "GetIsValidWeblinkUrl_Ljava_lang_String_Handler")]
		public virtual bool IsValidWeblinkUrl (string p0)
		{
			if (id_isValidWeblinkUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_isValidWeblinkUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isValidWeblinkUrl", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The return sits inside try, so the finally block still deletes the local string
				// reference after the result has been read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isValidWeblinkUrl_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValidWeblinkUrl", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
