/*
 * Exposes a Java printer class to managed code over JNI. Each Java getter and method gets a
 * managed member that caches its JNI method ID, turns string arguments into Java strings and calls
 * into the Java object held by Handle. Each member also has a static n_ callback and a
 * Get...Handler that builds its delegate once. The Register attributes name these handlers, so
 * Java calls on a managed subclass can be routed back to the managed override. Calls compare
 * GetType() with ThresholdType: an exact instance dispatches virtually, while a managed subclass
 * calls the Java implementation on ThresholdClass non-virtually.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;

namespace Com.Zebra.Sdk.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SnmpPrinter']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/SnmpPrinter", DoNotGenerateAcw=true)]
	public partial class SnmpPrinter : global::Java.Lang.Object
	{
		/// <summary>
		/// Global class handle filled in by JNIEnv.FindClass the first time class_ref is read; it
		/// stays zero until then and is shared by all instances.
		/// </summary>
		internal static IntPtr java_class_handle;

		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference it is given or leaves ownership with the caller.
		/// </summary>
		protected SnmpPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Looks the Java class up on first access and reuses java_class_handle afterwards, so
		/// every method ID below is resolved against the same class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/SnmpPrinter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used as the target of non-virtual calls when the runtime type is a managed
		/// subclass rather than this binding type itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Members compare the object's runtime type with this value to choose between virtual
		/// dispatch through the cached ID and a non-virtual call on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SnmpPrinter); }
		}

		/// <summary>
		/// Delegate and method ID caches for the Java getter getDiscoTimeoutInMSec; each starts
		/// null or zero and is set once on first use.
		/// </summary>
		static Delegate cb_getDiscoTimeoutInMSec;
		static IntPtr id_getDiscoTimeoutInMSec;
		/// <summary>
		/// Connector named in the Register attribute below. It creates the JNI-callable delegate on
		/// the first request and returns the same instance afterwards; the static field keeps it
		/// reachable while Java holds its native pointer.
		/// </summary>
		static Delegate GetGetDiscoTimeoutInMSecHandler ()
		{
			if (cb_getDiscoTimeoutInMSec == null)
				cb_getDiscoTimeoutInMSec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDiscoTimeoutInMSec);
			return cb_getDiscoTimeoutInMSec;
		}

		/// <summary>
		/// Entry point when Java calls the getter on an object with a managed peer. It resolves the
		/// peer without taking ownership of native__this, which Java still owns, and returns the
		/// managed property, so a managed override answers.
		/// </summary>
		static int n_GetDiscoTimeoutInMSec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DiscoTimeoutInMSec;
		}

		protected virtual unsafe int DiscoTimeoutInMSec {
			[Register ("getDiscoTimeoutInMSec", "()I", "GetGetDiscoTimeoutInMSecHandler")]
			get {
				if (id_getDiscoTimeoutInMSec == IntPtr.Zero)
					id_getDiscoTimeoutInMSec = JNIEnv.GetMethodID (class_ref, "getDiscoTimeoutInMSec", "()I");
				try {

					// Exact instances use the cached ID with a virtual call. A managed subclass
					// instead calls the Java body non-virtually, because a virtual call would
					// dispatch back into the managed override and recurse. That branch looks the
					// ID up again on every call.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getDiscoTimeoutInMSec);
					else 	// virtual
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiscoTimeoutInMSec", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches for the Java getter getGetCommunityName, filled lazily in the same way as the
		/// timeout getter.
		/// </summary>
		static Delegate cb_getGetCommunityName;
		static IntPtr id_getGetCommunityName;
		static Delegate GetGetGetCommunityNameHandler ()
		{
			if (cb_getGetCommunityName == null)
				cb_getGetCommunityName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGetCommunityName);
			return cb_getGetCommunityName;
		}

		/// <summary>
		/// Marshals the managed property back to Java; NewString produces a local reference that
		/// becomes the callback's return value.
		/// </summary>
		static IntPtr n_GetGetCommunityName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCommunityName);
		}

		public virtual unsafe string GetCommunityName {
			[Register ("getGetCommunityName", "()Ljava/lang/String;", "GetGetGetCommunityNameHandler")]
			get {
				// Signature ()Ljava/lang/String; means no arguments and a Java string result.
				if (id_getGetCommunityName == IntPtr.Zero)
					id_getGetCommunityName = JNIEnv.GetMethodID (class_ref, "getGetCommunityName", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef converts the returned Java string and then
					// releases its local reference, so repeated reads do not accumulate
					// references.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getGetCommunityName), JniHandleOwnership.TransferLocalRef);
					else 	// virtual
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGetCommunityName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches for getSetCommunityName; the flow matches the getGetCommunityName pair above.
		/// </summary>
		static Delegate cb_getSetCommunityName;
		static IntPtr id_getSetCommunityName;
		static Delegate GetGetSetCommunityNameHandler ()
		{
			if (cb_getSetCommunityName == null)
				cb_getSetCommunityName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSetCommunityName);
			return cb_getSetCommunityName;
		}

		/// <summary>
		/// Returns the managed property to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetSetCommunityName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SetCommunityName);
		}

		public virtual unsafe string SetCommunityName {
			[Register ("getSetCommunityName", "()Ljava/lang/String;", "GetGetSetCommunityNameHandler")]
			get {
				if (id_getSetCommunityName == IntPtr.Zero)
					id_getSetCommunityName = JNIEnv.GetMethodID (class_ref, "getSetCommunityName", "()Ljava/lang/String;");
				try {

					// Same dispatch rule as the other getters: a virtual call for exact instances,
					// a non-virtual call for subclasses.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSetCommunityName), JniHandleOwnership.TransferLocalRef);
					else 	// virtual
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetCommunityName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches for getConnection(String); the handler below lets Java reach a managed override
		/// of GetConnection.
		/// </summary>
		static Delegate cb_getConnection_Ljava_lang_String_;
		static IntPtr id_getConnection_Ljava_lang_String_;
		static Delegate GetGetConnection_Ljava_lang_String_Handler ()
		{
			if (cb_getConnection_Ljava_lang_String_ == null)
				cb_getConnection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnection_Ljava_lang_String_);
			return cb_getConnection_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts p0 without taking ownership, because the caller owns that reference. It calls
		/// the managed GetConnection and returns the result's Java handle as a fresh local
		/// reference for JNI to pass back.
		/// </summary>
		static IntPtr n_GetConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConnection (p0));
			return __ret;
		}

		static Delegate cb_getOidValue_Ljava_lang_String_;
		static IntPtr id_getOidValue_Ljava_lang_String_;
		static Delegate GetGetOidValue_Ljava_lang_String_Handler ()
		{
			if (cb_getOidValue_Ljava_lang_String_ == null)
				cb_getOidValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOidValue_Ljava_lang_String_);
			return cb_getOidValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern for getOidValue. The managed string result is turned into a new Java string
		/// whose local reference is returned.
		/// </summary>
		static IntPtr n_GetOidValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetOidValue (p0));
			return __ret;
		}

		/// <summary>
		/// Caches for getSnmpImpl with its two-string-plus-SettingType signature.
		/// </summary>
		static Delegate cb_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_;
		static IntPtr id_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_;
		static Delegate GetGetSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_Handler ()
		{
			if (cb_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_ == null)
				cb_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_);
			return cb_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_;
		}

		/// <summary>
		/// Three arguments arrive as raw references. The two strings are converted to managed
		/// strings and the SettingType is resolved to its managed wrapper, all without ownership
		/// transfer.
		/// </summary>
		static IntPtr n_GetSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Settings.Internal.SettingType p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.SettingType> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSnmpImpl (p0, p1, p2));
			return __ret;
		}

		static Delegate cb_setOidValue_Ljava_lang_String_I;
		static IntPtr id_setOidValue_Ljava_lang_String_I;
		static Delegate GetSetOidValue_Ljava_lang_String_IHandler ()
		{
			if (cb_setOidValue_Ljava_lang_String_I == null)
				cb_setOidValue_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetOidValue_Ljava_lang_String_I);
			return cb_setOidValue_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value, so only the string needs converting; nothing
		/// is returned to Java.
		/// </summary>
		static void n_SetOidValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOidValue (p0, p1);
		}

		static Delegate cb_setOidValue_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setOidValue_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetOidValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setOidValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setOidValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOidValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_setOidValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are converted before the managed string-valued SetOidValue
		/// overload is called.
		/// </summary>
		static void n_SetOidValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.SnmpPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.SnmpPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetOidValue (p0, p1);
		}

		/// <summary>
		/// Passes p0 to the Java getConnection method and wraps the returned object as an
		/// IConnection, with the wrapper taking over the returned local reference.
		/// </summary>
		[Register ("getConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/comm/Connection;", "GetGetConnection_Ljava_lang_String_Handler")]
		public virtual global::Com.Zebra.Sdk.Comm.IConnection GetConnection (string p0)
		{
			if (id_getConnection_Ljava_lang_String_ == IntPtr.Zero)
				id_getConnection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/comm/Connection;");
			// native_p0 is a local reference owned by this method. The finally block frees it even
			// when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (JNIEnv.CallObjectMethod (Handle, id_getConnection_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/comm/Connection;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Sends p0 to getOidValue and converts the Java string result into a managed string.
		/// </summary>
		[Register ("getOidValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetOidValue_Ljava_lang_String_Handler")]
		public virtual string GetOidValue (string p0)
		{
			if (id_getOidValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getOidValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getOidValue", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOidValue_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOidValue", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two strings become temporary Java strings. p2 is passed as a JValue built from its
		/// wrapper, so its existing Java handle is used as is and needs no cleanup here.
		/// </summary>
		[Register ("getSnmpImpl", "(Ljava/lang/String;Ljava/lang/String;Lcom/zebra/sdk/settings/internal/SettingType;)Ljava/lang/Object;", "GetGetSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_Handler")]
		public virtual global::Java.Lang.Object GetSnmpImpl (string p0, string p1, global::Com.Zebra.Sdk.Settings.Internal.SettingType p2)
		{
			if (id_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_ == IntPtr.Zero)
				id_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_ = JNIEnv.GetMethodID (class_ref, "getSnmpImpl", "(Ljava/lang/String;Ljava/lang/String;Lcom/zebra/sdk/settings/internal/SettingType;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getSnmpImpl_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_settings_internal_SettingType_, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSnmpImpl", "(Ljava/lang/String;Ljava/lang/String;Lcom/zebra/sdk/settings/internal/SettingType;)Ljava/lang/Object;"), new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two temporary string references are deleted; p2's reference stays owned
				// by its wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Overload for an int value: the int crosses as a primitive JValue and only p0 needs a
		/// temporary Java string. The JNI signature (Ljava/lang/String;I)V separates it from the
		/// string-valued overload below.
		/// </summary>
		[Register ("setOidValue", "(Ljava/lang/String;I)V", "GetSetOidValue_Ljava_lang_String_IHandler")]
		public virtual void SetOidValue (string p0, int p1)
		{
			if (id_setOidValue_Ljava_lang_String_I == IntPtr.Zero)
				id_setOidValue_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setOidValue", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOidValue_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOidValue", "(Ljava/lang/String;I)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// String-valued overload. Both arguments become temporary Java strings that are freed in
		/// finally in the order they were created.
		/// </summary>
		[Register ("setOidValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetOidValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void SetOidValue (string p0, string p1)
		{
			if (id_setOidValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setOidValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOidValue", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOidValue_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOidValue", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
