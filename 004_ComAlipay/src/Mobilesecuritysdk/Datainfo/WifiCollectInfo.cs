/*
 * Wraps a Java WifiCollectInfo object. It exposes the string properties Mbssid, Mssid and Time,
 * the bool Miscurrent, the int Mlevel and a Validate method. Each one is forwarded over JNI to the
 * matching Java getter, setter or validate call on the peer held in Handle. Strings are copied
 * into new Java strings going in and read back as managed strings coming out. Bool and int values
 * travel directly inside a JValue, with no reference to free. Method IDs and the class handle are
 * static and filled on first use. Every accessor picks a virtual or nonvirtual Java call by
 * comparing GetType() with ThresholdType. The static n_ methods and their cached delegates let
 * Java calls on a managed subclass reach the managed overrides.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.Datainfo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='WifiCollectInfo']"
	[global::Android.Runtime.Register ("com/alipay/mobilesecuritysdk/datainfo/WifiCollectInfo", DoNotGenerateAcw=true)]
	public partial class WifiCollectInfo : global::Java.Lang.Object {
		/// <summary>
		/// Receives the Java class reference on the first read of class_ref. All later lookups
		/// reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The first read resolves the class by name and stores it through the ref argument. Later
		/// reads return the stored value without another lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/alipay/mobilesecuritysdk/datainfo/WifiCollectInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class whenever a nonvirtual call is needed, that is, when the
		/// object's managed type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this value. Only an exact WifiCollectInfo counts
		/// as a match.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WifiCollectInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether the wrapper takes
		/// over, and later frees, the given reference.
		/// </summary>
		protected WifiCollectInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='WifiCollectInfo']/constructor[@name='WifiCollectInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WifiCollectInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java-created object already has its handle by the time this runs. Returning early
			// avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a subclass, the Java object must be created from the subclass's own Java
				// type, or Java-side calls would never reach its overrides.
				if (GetType () != typeof (WifiCollectInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For a plain WifiCollectInfo, the constructor ID is looked up only the first time
				// and then shared by all instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object started by StartCreateInstance, using
				// the same class and constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// These callback delegates are static and built lazily, so one instance per Java method
		/// serves every object.
		/// </summary>
		static Delegate cb_getMbssid;
		static Delegate cb_setMbssid_Ljava_lang_String_;
#pragma warning disable 169
		static IntPtr id_getMbssid;
		static IntPtr id_setMbssid_Ljava_lang_String_;
#pragma warning restore 169

		/// <summary>
		/// Connector named in the Register attribute of the Mbssid getter. Java calls on a
		/// subclass-backed object are bound to its delegate.
		/// </summary>
		static Delegate GetGetMbssidHandler ()
		{
			if (cb_getMbssid == null)
				cb_getMbssid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMbssid);
			return cb_getMbssid;
		}

		/// <summary>
		/// Finds the managed object for native__this without taking that reference. It then returns
		/// the Mbssid value, as seen by any override, as a new Java string.
		/// </summary>
		static IntPtr n_GetMbssid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mbssid);
		}

		static Delegate GetSetMbssid_Ljava_lang_String_Handler ()
		{
			if (cb_setMbssid_Ljava_lang_String_ == null)
				cb_setMbssid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMbssid_Ljava_lang_String_);
			return cb_setMbssid_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking ownership of it.
		/// The result is then stored through the Mbssid setter.
		/// </summary>
		static void n_SetMbssid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mbssid = p0;
		}

		public virtual unsafe string Mbssid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='WifiCollectInfo']/method[@name='getMbssid' and count(parameter)=0]"
			[Register ("getMbssid", "()Ljava/lang/String;", "GetGetMbssidHandler")]
			get {
				if (id_getMbssid == IntPtr.Zero)
					id_getMbssid = JNIEnv.GetMethodID (class_ref, "getMbssid", "()Ljava/lang/String;");
				try {

					// Java returns a local string reference. TransferLocalRef lets GetString
					// release it after copying the text into a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMbssid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMbssid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes go through setMbssid. The method ID is fetched from class_ref on the first
			// write only.
			[Register ("setMbssid", "(Ljava/lang/String;)V", "GetSetMbssid_Ljava_lang_String_Handler")]
			set {
				if (id_setMbssid_Ljava_lang_String_ == IntPtr.Zero)
					id_setMbssid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMbssid", "(Ljava/lang/String;)V");
				// Creates a Java copy of value for the call. The finally block below deletes this
				// local reference whether or not setMbssid throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMbssid_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMbssid", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_isMiscurrent;
		static Delegate cb_setMiscurrent_Z;
#pragma warning disable 169
		static IntPtr id_isMiscurrent;
		static IntPtr id_setMiscurrent_Z;
#pragma warning restore 169

		/// <summary>
		/// Connector for isMiscurrent. The delegate type returns bool, matching the Z return type
		/// in the Java signature.
		/// </summary>
		static Delegate GetIsMiscurrentHandler ()
		{
			if (cb_isMiscurrent == null)
				cb_isMiscurrent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMiscurrent);
			return cb_isMiscurrent;
		}

		/// <summary>
		/// Forwards a Java call of isMiscurrent to the Miscurrent getter of the managed object,
		/// including any subclass override.
		/// </summary>
		static bool n_IsMiscurrent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Miscurrent;
		}

		static Delegate GetSetMiscurrent_ZHandler ()
		{
			if (cb_setMiscurrent_Z == null)
				cb_setMiscurrent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMiscurrent_Z);
			return cb_setMiscurrent_Z;
		}

		/// <summary>
		/// The bool arrives as a plain value, so there is no reference to wrap before it is stored
		/// through the Miscurrent setter.
		/// </summary>
		static void n_SetMiscurrent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Miscurrent = p0;
		}

		public virtual unsafe bool Miscurrent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='WifiCollectInfo']/method[@name='isMiscurrent' and count(parameter)=0]"
			[Register ("isMiscurrent", "()Z", "GetIsMiscurrentHandler")]
			get {
				if (id_isMiscurrent == IntPtr.Zero)
					id_isMiscurrent = JNIEnv.GetMethodID (class_ref, "isMiscurrent", "()Z");
				try {

					// Virtual for an exact WifiCollectInfo. For a subclass, the class's own
					// isMiscurrent is called nonvirtually, so a base call from an override cannot
					// loop back into that override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isMiscurrent);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMiscurrent", "()Z"));
				} finally {
				}
			}
			[Register ("setMiscurrent", "(Z)V", "GetSetMiscurrent_ZHandler")]
			set {
				if (id_setMiscurrent_Z == IntPtr.Zero)
					id_setMiscurrent_Z = JNIEnv.GetMethodID (class_ref, "setMiscurrent", "(Z)V");
				// No local reference is created for a bool argument, so the finally block has
				// nothing to release.
				try {
					JValue* __args = stackalloc JValue [1];
					// For example, setting Miscurrent to true places true in the single JValue
					// slot. The JValue is passed to setMiscurrent, whose signature is (Z)V.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMiscurrent_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMiscurrent", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getMlevel;
		static Delegate cb_setMlevel_I;
#pragma warning disable 169
		static IntPtr id_getMlevel;
		static IntPtr id_setMlevel_I;
#pragma warning restore 169

		static Delegate GetGetMlevelHandler ()
		{
			if (cb_getMlevel == null)
				cb_getMlevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMlevel);
			return cb_getMlevel;
		}

		/// <summary>
		/// Returns the Mlevel value of the managed object to a Java caller.
		/// </summary>
		static int n_GetMlevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Mlevel;
		}

		static Delegate GetSetMlevel_IHandler ()
		{
			if (cb_setMlevel_I == null)
				cb_setMlevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMlevel_I);
			return cb_setMlevel_I;
		}

		/// <summary>
		/// The int from Java is passed unchanged to the Mlevel setter.
		/// </summary>
		static void n_SetMlevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mlevel = p0;
		}

		public virtual unsafe int Mlevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='WifiCollectInfo']/method[@name='getMlevel' and count(parameter)=0]"
			[Register ("getMlevel", "()I", "GetGetMlevelHandler")]
			get {
				if (id_getMlevel == IntPtr.Zero)
					id_getMlevel = JNIEnv.GetMethodID (class_ref, "getMlevel", "()I");
				try {

					// Reads the int straight from the Java getter. No conversion or reference
					// handling is needed.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMlevel);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMlevel", "()I"));
				} finally {
				}
			}
			[Register ("setMlevel", "(I)V", "GetSetMlevel_IHandler")]
			set {
				if (id_setMlevel_I == IntPtr.Zero)
					id_setMlevel_I = JNIEnv.GetMethodID (class_ref, "setMlevel", "(I)V");
				// Setting Mlevel to 5 builds one JValue holding 5 and calls setMlevel, whose
				// signature is (I)V. Nothing needs freeing afterwards.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMlevel_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMlevel", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Mssid uses the same string path as Mbssid, with its own delegates and method IDs.
		/// </summary>
		static Delegate cb_getMssid;
		static Delegate cb_setMssid_Ljava_lang_String_;
#pragma warning disable 169
		static IntPtr id_getMssid;
		static IntPtr id_setMssid_Ljava_lang_String_;
#pragma warning restore 169

		static Delegate GetGetMssidHandler ()
		{
			if (cb_getMssid == null)
				cb_getMssid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMssid);
			return cb_getMssid;
		}

		/// <summary>
		/// Returns a new Java string built from the managed Mssid, which may come from a subclass
		/// override.
		/// </summary>
		static IntPtr n_GetMssid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mssid);
		}

		static Delegate GetSetMssid_Ljava_lang_String_Handler ()
		{
			if (cb_setMssid_Ljava_lang_String_ == null)
				cb_setMssid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMssid_Ljava_lang_String_);
			return cb_setMssid_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference stays owned by Java, and a managed copy is stored through
		/// Mssid.
		/// </summary>
		static void n_SetMssid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mssid = p0;
		}

		public virtual unsafe string Mssid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='WifiCollectInfo']/method[@name='getMssid' and count(parameter)=0]"
			[Register ("getMssid", "()Ljava/lang/String;", "GetGetMssidHandler")]
			get {
				if (id_getMssid == IntPtr.Zero)
					id_getMssid = JNIEnv.GetMethodID (class_ref, "getMssid", "()Ljava/lang/String;");
				try {

					// Copies the returned Java string into a managed string, and the local
					// reference is released through TransferLocalRef.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMssid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMssid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMssid", "(Ljava/lang/String;)V", "GetSetMssid_Ljava_lang_String_Handler")]
			set {
				if (id_setMssid_Ljava_lang_String_ == IntPtr.Zero)
					id_setMssid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMssid", "(Ljava/lang/String;)V");
				// This Java string exists only for the duration of setMssid and is deleted in the
				// finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMssid_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMssid", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Time is exchanged with Java as a string, in the same way as Mbssid and Mssid.
		/// </summary>
		static Delegate cb_getTime;
		static Delegate cb_setTime_Ljava_lang_String_;
#pragma warning disable 169
		static IntPtr id_getTime;
		static IntPtr id_setTime_Ljava_lang_String_;
#pragma warning restore 169

		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Returns the managed Time value to Java as a freshly created Java string.
		/// </summary>
		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Time);
		}

		static Delegate GetSetTime_Ljava_lang_String_Handler ()
		{
			if (cb_setTime_Ljava_lang_String_ == null)
				cb_setTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTime_Ljava_lang_String_);
			return cb_setTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores a managed copy of the Java string argument through the Time setter.
		/// </summary>
		static void n_SetTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Time = p0;
		}

		public virtual unsafe string Time {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='WifiCollectInfo']/method[@name='getTime' and count(parameter)=0]"
			[Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler")]
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()Ljava/lang/String;");
				try {

					// In the subclass case, the method ID for the nonvirtual call is fetched again
					// on every read rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTime), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTime", "(Ljava/lang/String;)V", "GetSetTime_Ljava_lang_String_Handler")]
			set {
				if (id_setTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTime", "(Ljava/lang/String;)V");
				// Each write of Time allocates a new local Java string. It is freed after the
				// call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTime", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the reference here keeps the number of local references in the
					// current JNI frame bounded across many writes.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Only a callback and a method ID are needed here, because validate is a single method
		/// rather than a getter and setter pair.
		/// </summary>
		static Delegate cb_validate;
#pragma warning disable 169
		static IntPtr id_validate;
#pragma warning restore 169

		/// <summary>
		/// Connector named in the Register attribute on Validate. Java calls to validate on a
		/// subclass-backed object are bound to this delegate.
		/// </summary>
		static Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Validate);
			return cb_validate;
		}

		/// <summary>
		/// Lets a managed subclass that overrides Validate answer Java calls to validate.
		/// </summary>
		static bool n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Validate ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='WifiCollectInfo']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()Z", "GetValidateHandler")]
		public virtual unsafe bool Validate ()
		{
			// The validate method ID is cached on the first call.
			if (id_validate == IntPtr.Zero)
				id_validate = JNIEnv.GetMethodID (class_ref, "validate", "()Z");
			try {

				// The result comes entirely from the Java validate method, called virtually for an
				// exact WifiCollectInfo and nonvirtually for a subclass. No check is made on the
				// managed side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_validate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validate", "()Z"));
			} finally {
			}
		}

#pragma warning restore 649
	}
}
