/*
 * Gives managed code access to a Java GeoResponseInfo object that holds four int settings
 * (AppInterval, LocateInterval, LocationMaxLines, MainSwitchInterval), one string
 * (MainSwitchState) and a Success flag. Each property getter and setter calls the matching Java
 * method through JNI, so values are stored only in the Java object behind Handle. Static fields
 * cache the class reference, method IDs and callback delegates once per process. The static n_
 * methods run when Java calls an accessor on an object whose managed type overrides it, and route
 * the call to the managed property. Nothing is checked or converted in C#: ints and bools pass
 * through as they are.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.Datainfo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='GeoResponseInfo']"
	[global::Android.Runtime.RegisterAttribute ("com/alipay/mobilesecuritysdk/datainfo/GeoResponseInfo", DoNotGenerateAcw=true)]
	public partial class GeoResponseInfo : global::Java.Lang.Object {

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer owns it afterwards.
		/// </summary>
		protected GeoResponseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on the first direct GeoResponseInfo construction and
		/// reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='GeoResponseInfo']/constructor[@name='GeoResponseInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GeoResponseInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object already attached to this peer means construction has nothing left to
			// do; making another would leave two Java objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses are created from their own Java type so that Java calls reach their
				// overrides through the n_ callbacks below.
				if (GetType () != typeof (GeoResponseInfo)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The new Java object's local reference passes to this peer; FinishCreateInstance
				// then runs the Java no-argument constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Class reference that FindClass stores on first use; class_ref and ThresholdClass both
		/// return it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Only the first call searches for the class; after that the value in
				// java_class_handle comes back.
				return JNIEnv.FindClass ("com/alipay/mobilesecuritysdk/datainfo/GeoResponseInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// With ThresholdType, this decides virtual versus nonvirtual dispatch in every accessor
		/// below: an exact GeoResponseInfo calls virtually, any subclass calls this Java class's
		/// own method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeoResponseInfo); }
		}

		/// <summary>
		/// Delegate kept so that Java callbacks for getAppInterval share one wrapper; the handler
		/// method creates it on first use.
		/// </summary>
		static Delegate cb_getAppInterval;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AppInterval getter, which is how it is found; no
		/// C# code calls it.
		/// </summary>
		static Delegate GetGetAppIntervalHandler ()
		{
			if (cb_getAppInterval == null)
				cb_getAppInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAppInterval);
			return cb_getAppInterval;
		}

		/// <summary>
		/// Runs when Java calls getAppInterval on an overriding managed peer; the int goes back to
		/// Java as is.
		/// </summary>
		static int n_GetAppInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AppInterval;
		}
#pragma warning restore 0169

		static Delegate cb_setAppInterval_I;
#pragma warning disable 0169
		static Delegate GetSetAppInterval_IHandler ()
		{
			if (cb_setAppInterval_I == null)
				cb_setAppInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAppInterval_I);
			return cb_setAppInterval_I;
		}

		/// <summary>
		/// The int needs no conversion, so p0 goes straight into the managed setter, where an
		/// override sees it.
		/// </summary>
		static void n_SetAppInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AppInterval = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAppInterval;
		static IntPtr id_setAppInterval_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='GeoResponseInfo']/property[@name='AppInterval']"
		public virtual unsafe int AppInterval {
			[Register ("getAppInterval", "()I", "GetGetAppIntervalHandler")]
			get {
				if (id_getAppInterval == IntPtr.Zero)
					id_getAppInterval = JNIEnv.GetMethodID (class_ref, "getAppInterval", "()I");
				try {
					// An exact GeoResponseInfo uses the cached ID; a subclass makes a nonvirtual
					// call, looking up the method ID again on each access.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getAppInterval);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppInterval", "()I"));
				} finally {
				}
			}
			[Register ("setAppInterval", "(I)V", "GetSetAppInterval_IHandler")]
			set {
				if (id_setAppInterval_I == IntPtr.Zero)
					id_setAppInterval_I = JNIEnv.GetMethodID (class_ref, "setAppInterval", "(I)V");
				try {
					// A single stack slot is enough for the one int argument and is released when
					// the setter returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Like the getter, a subclass is routed nonvirtually so Java's own
					// setAppInterval runs and the call does not come back into a managed override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppInterval_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppInterval", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getLocateInterval, built on first request.
		/// </summary>
		static Delegate cb_getLocateInterval;
#pragma warning disable 0169
		static Delegate GetGetLocateIntervalHandler ()
		{
			if (cb_getLocateInterval == null)
				cb_getLocateInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocateInterval);
			return cb_getLocateInterval;
		}

		/// <summary>
		/// Java-to-managed path for getLocateInterval, returning the managed property's int.
		/// </summary>
		static int n_GetLocateInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocateInterval;
		}
#pragma warning restore 0169

		static Delegate cb_setLocateInterval_I;
#pragma warning disable 0169
		static Delegate GetSetLocateInterval_IHandler ()
		{
			if (cb_setLocateInterval_I == null)
				cb_setLocateInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLocateInterval_I);
			return cb_setLocateInterval_I;
		}

		/// <summary>
		/// Stores Java's int through the managed setter so an overriding subclass handles it.
		/// </summary>
		static void n_SetLocateInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LocateInterval = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLocateInterval;
		static IntPtr id_setLocateInterval_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='GeoResponseInfo']/property[@name='locateInterval']"
		public virtual unsafe int LocateInterval {
			[Register ("getLocateInterval", "()I", "GetGetLocateIntervalHandler")]
			get {
				if (id_getLocateInterval == IntPtr.Zero)
					id_getLocateInterval = JNIEnv.GetMethodID (class_ref, "getLocateInterval", "()I");
				try {
					// A subclass uses a nonvirtual call so the Java getter runs instead of
					// recursing into the managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLocateInterval);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocateInterval", "()I"));
				} finally {
				}
			}
			[Register ("setLocateInterval", "(I)V", "GetSetLocateInterval_IHandler")]
			set {
				if (id_setLocateInterval_I == IntPtr.Zero)
					id_setLocateInterval_I = JNIEnv.GetMethodID (class_ref, "setLocateInterval", "(I)V");
				try {
					// No local reference is made for an int argument, so the finally block has
					// nothing to release, unlike the string setters.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocateInterval_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocateInterval", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getLocationMaxLines.
		/// </summary>
		static Delegate cb_getLocationMaxLines;
#pragma warning disable 0169
		static Delegate GetGetLocationMaxLinesHandler ()
		{
			if (cb_getLocationMaxLines == null)
				cb_getLocationMaxLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocationMaxLines);
			return cb_getLocationMaxLines;
		}

		/// <summary>
		/// Runs for Java calls to getLocationMaxLines on an overriding peer and returns the managed
		/// value.
		/// </summary>
		static int n_GetLocationMaxLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocationMaxLines;
		}
#pragma warning restore 0169

		static Delegate cb_setLocationMaxLines_I;
#pragma warning disable 0169
		static Delegate GetSetLocationMaxLines_IHandler ()
		{
			if (cb_setLocationMaxLines_I == null)
				cb_setLocationMaxLines_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLocationMaxLines_I);
			return cb_setLocationMaxLines_I;
		}

		/// <summary>
		/// Passes Java's int to the managed LocationMaxLines setter unchanged.
		/// </summary>
		static void n_SetLocationMaxLines_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LocationMaxLines = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLocationMaxLines;
		static IntPtr id_setLocationMaxLines_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='GeoResponseInfo']/property[@name='locationMaxLines']"
		public virtual unsafe int LocationMaxLines {
			[Register ("getLocationMaxLines", "()I", "GetGetLocationMaxLinesHandler")]
			get {
				if (id_getLocationMaxLines == IntPtr.Zero)
					id_getLocationMaxLines = JNIEnv.GetMethodID (class_ref, "getLocationMaxLines", "()I");
				try {
					// Same dispatch as the other int getters: cached ID when the type is exact,
					// fresh lookup plus nonvirtual call for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getLocationMaxLines);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocationMaxLines", "()I"));
				} finally {
				}
			}
			[Register ("setLocationMaxLines", "(I)V", "GetSetLocationMaxLines_IHandler")]
			set {
				if (id_setLocationMaxLines_I == IntPtr.Zero)
					id_setLocationMaxLines_I = JNIEnv.GetMethodID (class_ref, "setLocationMaxLines", "(I)V");
				try {
					// The value is wrapped as is; for example, setting 0 sends 0 to Java's
					// setLocationMaxLines, and any limit it enforces is on the Java side.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocationMaxLines_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocationMaxLines", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getMainSwitchInterval.
		/// </summary>
		static Delegate cb_getMainSwitchInterval;
#pragma warning disable 0169
		static Delegate GetGetMainSwitchIntervalHandler ()
		{
			if (cb_getMainSwitchInterval == null)
				cb_getMainSwitchInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMainSwitchInterval);
			return cb_getMainSwitchInterval;
		}

		/// <summary>
		/// Java-to-managed path for getMainSwitchInterval.
		/// </summary>
		static int n_GetMainSwitchInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MainSwitchInterval;
		}
#pragma warning restore 0169

		static Delegate cb_setMainSwitchInterval_I;
#pragma warning disable 0169
		static Delegate GetSetMainSwitchInterval_IHandler ()
		{
			if (cb_setMainSwitchInterval_I == null)
				cb_setMainSwitchInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMainSwitchInterval_I);
			return cb_setMainSwitchInterval_I;
		}

		/// <summary>
		/// Stores Java's int through the managed MainSwitchInterval setter.
		/// </summary>
		static void n_SetMainSwitchInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MainSwitchInterval = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMainSwitchInterval;
		static IntPtr id_setMainSwitchInterval_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='GeoResponseInfo']/property[@name='mainSwitchInterval']"
		public virtual unsafe int MainSwitchInterval {
			[Register ("getMainSwitchInterval", "()I", "GetGetMainSwitchIntervalHandler")]
			get {
				if (id_getMainSwitchInterval == IntPtr.Zero)
					id_getMainSwitchInterval = JNIEnv.GetMethodID (class_ref, "getMainSwitchInterval", "()I");
				try {
					// An exact type calls virtually with the cached ID; a subclass calls
					// nonvirtually to avoid dispatching back into its own override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMainSwitchInterval);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainSwitchInterval", "()I"));
				} finally {
				}
			}
			[Register ("setMainSwitchInterval", "(I)V", "GetSetMainSwitchInterval_IHandler")]
			set {
				if (id_setMainSwitchInterval_I == IntPtr.Zero)
					id_setMainSwitchInterval_I = JNIEnv.GetMethodID (class_ref, "setMainSwitchInterval", "(I)V");
				try {
					// One slot for the single int argument, valid only during this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMainSwitchInterval_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMainSwitchInterval", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getMainSwitchState, the only string property in this class.
		/// </summary>
		static Delegate cb_getMainSwitchState;
#pragma warning disable 0169
		static Delegate GetGetMainSwitchStateHandler ()
		{
			if (cb_getMainSwitchState == null)
				cb_getMainSwitchState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainSwitchState);
			return cb_getMainSwitchState;
		}

		/// <summary>
		/// Converts the managed string into a new Java string, which becomes Java's return value.
		/// </summary>
		static IntPtr n_GetMainSwitchState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MainSwitchState);
		}
#pragma warning restore 0169

		static Delegate cb_setMainSwitchState_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMainSwitchState_Ljava_lang_String_Handler ()
		{
			if (cb_setMainSwitchState_Ljava_lang_String_ == null)
				cb_setMainSwitchState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMainSwitchState_Ljava_lang_String_);
			return cb_setMainSwitchState_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string belongs to the caller, so it is read with DoNotTransfer before
		/// being passed to the managed setter.
		/// </summary>
		static void n_SetMainSwitchState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MainSwitchState = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMainSwitchState;
		static IntPtr id_setMainSwitchState_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='GeoResponseInfo']/property[@name='mainSwitchState']"
		public virtual unsafe string MainSwitchState {
			[Register ("getMainSwitchState", "()Ljava/lang/String;", "GetGetMainSwitchStateHandler")]
			get {
				if (id_getMainSwitchState == IntPtr.Zero)
					id_getMainSwitchState = JNIEnv.GetMethodID (class_ref, "getMainSwitchState", "()Ljava/lang/String;");
				try {
					// TransferLocalRef lets GetString free the Java string's local reference once
					// it has been copied into a managed string.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMainSwitchState), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainSwitchState", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMainSwitchState", "(Ljava/lang/String;)V", "GetSetMainSwitchState_Ljava_lang_String_Handler")]
			set {
				if (id_setMainSwitchState_Ljava_lang_String_ == IntPtr.Zero)
					id_setMainSwitchState_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMainSwitchState", "(Ljava/lang/String;)V");
				// Unlike the int setters, this one creates a Java string local reference and must
				// free it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMainSwitchState_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMainSwitchState", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed in finally so a throwing Java setter does not leave the local
					// reference in the JNI table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for isSuccess.
		/// </summary>
		static Delegate cb_isSuccess;
#pragma warning disable 0169
		static Delegate GetIsSuccessHandler ()
		{
			if (cb_isSuccess == null)
				cb_isSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccess);
			return cb_isSuccess;
		}

		/// <summary>
		/// Runs when Java calls isSuccess on an overriding peer; the managed bool becomes the Java
		/// boolean.
		/// </summary>
		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Success;
		}
#pragma warning restore 0169

		static Delegate cb_setSuccess_Z;
#pragma warning disable 0169
		static Delegate GetSetSuccess_ZHandler ()
		{
			if (cb_setSuccess_Z == null)
				cb_setSuccess_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSuccess_Z);
			return cb_setSuccess_Z;
		}

		/// <summary>
		/// Passes Java's boolean to the managed Success setter.
		/// </summary>
		static void n_SetSuccess_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.GeoResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Success = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isSuccess;
		static IntPtr id_setSuccess_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='GeoResponseInfo']/property[@name='success']"
		public virtual unsafe bool Success {
			[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
			get {
				if (id_isSuccess == IntPtr.Zero)
					id_isSuccess = JNIEnv.GetMethodID (class_ref, "isSuccess", "()Z");
				try {
					// A subclass calls Java's isSuccess nonvirtually, looking up the method ID on
					// each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isSuccess);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSuccess", "()Z"));
				} finally {
				}
			}
			[Register ("setSuccess", "(Z)V", "GetSetSuccess_ZHandler")]
			set {
				if (id_setSuccess_Z == IntPtr.Zero)
					id_setSuccess_Z = JNIEnv.GetMethodID (class_ref, "setSuccess", "(Z)V");
				try {
					// The bool goes into one JValue slot and reaches setSuccess as a Java boolean.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The final dispatch uses the same exact-type versus subclass rule as every
					// other accessor in this class.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSuccess_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuccess", "(Z)V"), __args);
				} finally {
				}
			}
		}

	}
}
