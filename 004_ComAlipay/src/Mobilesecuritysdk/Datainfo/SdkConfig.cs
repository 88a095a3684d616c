/*
 * Exposes a Java settings object to managed code through JNI, with seven numeric properties, one
 * string property and a static accessor that returns the Java instance. Each property getter or
 * setter looks up and caches its Java method ID on first use. It then calls into Java either
 * virtually or, when the managed object is a subclass, non-virtually on this class so that Java
 * does not re-enter a managed override. For calls from Java, each accessor has a handler that
 * lazily builds and caches a delegate around a static n_ method. That method finds the managed
 * peer and forwards to the property, so an override in a managed subclass runs. All caches are
 * static, so every instance shares them once they are filled.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.Datainfo
{
	[global::Android.Runtime.Register ("com/alipay/mobilesecuritysdk/datainfo/SdkConfig", DoNotGenerateAcw=true)]
	public partial class SdkConfig : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference that stays zero until class_ref first runs; after that
		/// FindClass reuses it instead of searching again. It is declared new because it hides an
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through this reference, so the Java class must
		/// be loadable before any accessor is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/alipay/mobilesecuritysdk/datainfo/SdkConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each instance accessor uses this class for its non-virtual branch, which binds calls
		/// from a managed subclass to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The exact managed type that may take the virtual path; any derived type fails the
		/// equality test in the accessors.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SdkConfig); }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer says whether this
		/// wrapper takes over the given JNI reference.
		/// </summary>
		protected SdkConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached marshalling delegate for Java calls to getAppInterval; the static reference also
		/// keeps the delegate alive while native code may call it.
		/// </summary>
		static Delegate cb_getAppInterval;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the getter, which is how the
		/// runtime finds it. The null check makes creation lazy, and two threads racing here would
		/// at worst each build a delegate, with one of them kept.
		/// </summary>
		static Delegate GetGetAppIntervalHandler ()
		{
			if (cb_getAppInterval == null)
				cb_getAppInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAppInterval);
			return cb_getAppInterval;
		}

		/// <summary>
		/// Entry point from Java: it resolves the managed wrapper for native__this with
		/// DoNotTransfer, because the reference belongs to the calling Java frame, then reads the
		/// property, which dispatches to any managed override.
		/// </summary>
		static int n_GetAppInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AppInterval;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as the getter handler, for setAppInterval; the _I suffix follows the int
		/// parameter in the JNI signature "(I)V".
		/// </summary>
		static Delegate cb_setAppInterval_I;
#pragma warning disable 0169
		static Delegate GetSetAppInterval_IHandler ()
		{
			if (cb_setAppInterval_I == null)
				cb_setAppInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAppInterval_I);
			return cb_setAppInterval_I;
		}

		/// <summary>
		/// p0 arrives as a JNI int and maps directly to a C# int, so no conversion is needed before
		/// the assignment.
		/// </summary>
		static void n_SetAppInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AppInterval = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs stay zero until the matching accessor is first called; JNI method IDs remain
		/// valid while the class is loaded, so one cached value per class is enough.
		/// </summary>
		static IntPtr id_getAppInterval;
		static IntPtr id_setAppInterval_I;
		/// <summary>
		/// The "()I" descriptor means no arguments and a 32-bit int result, matching the C# int.
		/// </summary>
		public virtual int AppInterval {
			[Register ("getAppInterval", "()I", "GetGetAppIntervalHandler")]
			get {
				// The ID is always fetched from class_ref and never from a subclass, so the cached
				// value works for any instance.
				if (id_getAppInterval == IntPtr.Zero)
					id_getAppInterval = JNIEnv.GetMethodID (class_ref, "getAppInterval", "()I");
				try {
					// For an exact SdkConfig the cached ID is called virtually. For a managed
					// subclass the call is bound non-virtually to ThresholdClass, so a base call
					// from an override reaches the Java body instead of being dispatched back into
					// the override and looping. The non-virtual ID is looked up again on each call
					// and is not cached.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getAppInterval);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppInterval", "()I"));
				} finally {
				}
			}
			// "(I)V" takes one int and returns void.
			[Register ("setAppInterval", "(I)V", "GetSetAppInterval_IHandler")]
			set {
				if (id_setAppInterval_I == IntPtr.Zero)
					id_setAppInterval_I = JNIEnv.GetMethodID (class_ref, "setAppInterval", "(I)V");
				try {
					// The value is wrapped in a one-element JValue array in Java parameter order;
					// a primitive argument needs no reference cleanup afterwards.
					JValue[] __args = new JValue [] { new JValue (value) };
					// Makes the same dispatch choice as the getter; GetType is called here without
					// the object cast, with the same result.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppInterval_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppInterval", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getAppLUT, filled lazily by GetGetAppLUTHandler.
		/// </summary>
		static Delegate cb_getAppLUT;
#pragma warning disable 0169
		static Delegate GetGetAppLUTHandler ()
		{
			if (cb_getAppLUT == null)
				cb_getAppLUT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAppLUT);
			return cb_getAppLUT;
		}

		/// <summary>
		/// Returns a Java long, which maps to a 64-bit C# long, so a value such as 5000000000 fits
		/// here although it exceeds the int maximum of 2147483647 used by the int properties.
		/// </summary>
		static long n_GetAppLUT (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AppLUT;
		}
#pragma warning restore 0169

		static Delegate cb_setAppLUT_J;
#pragma warning disable 0169
		static Delegate GetSetAppLUT_JHandler ()
		{
			if (cb_setAppLUT_J == null)
				cb_setAppLUT_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAppLUT_J);
			return cb_setAppLUT_J;
		}

		/// <summary>
		/// The _J suffix comes from the "J" descriptor letter for long in "(J)V".
		/// </summary>
		static void n_SetAppLUT_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AppLUT = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the long-typed pair, filled lazily in the same way as for AppInterval.
		/// </summary>
		static IntPtr id_getAppLUT;
		static IntPtr id_setAppLUT_J;
		/// <summary>
		/// Uses the same getter and setter pattern as AppInterval, but through the long variants
		/// CallLongMethod and CallNonvirtualLongMethod.
		/// </summary>
		public virtual long AppLUT {
			[Register ("getAppLUT", "()J", "GetGetAppLUTHandler")]
			get {
				if (id_getAppLUT == IntPtr.Zero)
					id_getAppLUT = JNIEnv.GetMethodID (class_ref, "getAppLUT", "()J");
				try {
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getAppLUT);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppLUT", "()J"));
				} finally {
				}
			}
			// Setter descriptor "(J)V": one long argument and a void result.
			[Register ("setAppLUT", "(J)V", "GetSetAppLUT_JHandler")]
			set {
				if (id_setAppLUT_J == IntPtr.Zero)
					id_setAppLUT_J = JNIEnv.GetMethodID (class_ref, "setAppLUT", "(J)V");
				try {
					// new JValue(value) resolves to the long overload here, so all 64 bits reach
					// Java.
					JValue[] __args = new JValue [] { new JValue (value) };
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppLUT_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppLUT", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static method ID; a static call has no virtual or non-virtual choice, so no
		/// ThresholdType check follows.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Returns whatever object the Java getInstance yields; the property is static, so
		/// subclasses cannot change it.
		/// </summary>
		public static unsafe global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig Instance {
			[Register ("getInstance", "()Lcom/alipay/mobilesecuritysdk/datainfo/SdkConfig;", "GetGetInstanceHandler")]
			get {
				// GetStaticMethodID is required because getInstance is static; GetMethodID looks
				// up only instance methods.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/alipay/mobilesecuritysdk/datainfo/SdkConfig;");
				try {
					// TransferLocalRef lets GetObject take ownership of the local reference
					// returned by Java and release it, so repeated reads do not pile up local
					// references.
					return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// LocateInterval repeats the AppInterval pattern with its own delegates and IDs; each
		/// property keeps separate caches, so filling one never fills another.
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
		/// Called from Java for getLocateInterval and forwards to the managed property, which may
		/// be overridden.
		/// </summary>
		static int n_GetLocateInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static void n_SetLocateInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LocateInterval = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the LocateInterval pair.
		/// </summary>
		static IntPtr id_getLocateInterval;
		static IntPtr id_setLocateInterval_I;
		/// <summary>
		/// Int property; the dispatch rules described for AppInterval apply here unchanged.
		/// </summary>
		public virtual int LocateInterval {
			[Register ("getLocateInterval", "()I", "GetGetLocateIntervalHandler")]
			get {
				if (id_getLocateInterval == IntPtr.Zero)
					id_getLocateInterval = JNIEnv.GetMethodID (class_ref, "getLocateInterval", "()I");
				try {
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLocateInterval);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocateInterval", "()I"));
				} finally {
				}
			}
			// The name and descriptor must match the Java method exactly, or the GetMethodID
			// lookup fails on first use.
			[Register ("setLocateInterval", "(I)V", "GetSetLocateInterval_IHandler")]
			set {
				if (id_setLocateInterval_I == IntPtr.Zero)
					id_setLocateInterval_I = JNIEnv.GetMethodID (class_ref, "setLocateInterval", "(I)V");
				try {
					JValue[] __args = new JValue [] { new JValue (value) };
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocateInterval_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocateInterval", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLocateLUT, a long-typed accessor.
		/// </summary>
		static Delegate cb_getLocateLUT;
#pragma warning disable 0169
		static Delegate GetGetLocateLUTHandler ()
		{
			if (cb_getLocateLUT == null)
				cb_getLocateLUT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLocateLUT);
			return cb_getLocateLUT;
		}

		static long n_GetLocateLUT (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocateLUT;
		}
#pragma warning restore 0169

		static Delegate cb_setLocateLUT_J;
#pragma warning disable 0169
		static Delegate GetSetLocateLUT_JHandler ()
		{
			if (cb_setLocateLUT_J == null)
				cb_setLocateLUT_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetLocateLUT_J);
			return cb_setLocateLUT_J;
		}

		/// <summary>
		/// Receives a 64-bit value from Java and stores it through the managed setter.
		/// </summary>
		static void n_SetLocateLUT_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LocateLUT = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLocateLUT;
		static IntPtr id_setLocateLUT_J;
		/// <summary>
		/// Long property with the same layout as AppLUT.
		/// </summary>
		public virtual long LocateLUT {
			[Register ("getLocateLUT", "()J", "GetGetLocateLUTHandler")]
			get {
				if (id_getLocateLUT == IntPtr.Zero)
					id_getLocateLUT = JNIEnv.GetMethodID (class_ref, "getLocateLUT", "()J");
				try {
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getLocateLUT);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocateLUT", "()J"));
				} finally {
				}
			}
			[Register ("setLocateLUT", "(J)V", "GetSetLocateLUT_JHandler")]
			set {
				if (id_setLocateLUT_J == IntPtr.Zero)
					id_setLocateLUT_J = JNIEnv.GetMethodID (class_ref, "setLocateLUT", "(J)V");
				try {
					JValue[] __args = new JValue [] { new JValue (value) };
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocateLUT_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocateLUT", "(J)V"), __args);
				} finally {
				}
			}
		}


		/// <summary>
		/// Delegate cache for getLocationMaxLines.
		/// </summary>
		static Delegate cb_getLocationMaxLines;
#pragma warning disable 0169
		static Delegate GetGetLocationMaxLinesHandler ()
		{
			if (cb_getLocationMaxLines == null)
				cb_getLocationMaxLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocationMaxLines);
			return cb_getLocationMaxLines;
		}

		static int n_GetLocationMaxLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static void n_SetLocationMaxLines_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LocationMaxLines = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLocationMaxLines;
		static IntPtr id_setLocationMaxLines_I;
		/// <summary>
		/// Int property; any int, including zero or negative values, passes between Java and
		/// managed code unchanged.
		/// </summary>
		public virtual int LocationMaxLines {
			[Register ("getLocationMaxLines", "()I", "GetGetLocationMaxLinesHandler")]
			get {
				if (id_getLocationMaxLines == IntPtr.Zero)
					id_getLocationMaxLines = JNIEnv.GetMethodID (class_ref, "getLocationMaxLines", "()I");
				try {
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLocationMaxLines);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocationMaxLines", "()I"));
				} finally {
				}
			}
			[Register ("setLocationMaxLines", "(I)V", "GetSetLocationMaxLines_IHandler")]
			set {
				if (id_setLocationMaxLines_I == IntPtr.Zero)
					id_setLocationMaxLines_I = JNIEnv.GetMethodID (class_ref, "setLocationMaxLines", "(I)V");
				try {
					JValue[] __args = new JValue [] { new JValue (value) };
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocationMaxLines_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocationMaxLines", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMainSwitchInterval.
		/// </summary>
		static Delegate cb_getMainSwitchInterval;
#pragma warning disable 0169
		static Delegate GetGetMainSwitchIntervalHandler ()
		{
			if (cb_getMainSwitchInterval == null)
				cb_getMainSwitchInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMainSwitchInterval);
			return cb_getMainSwitchInterval;
		}

		static int n_GetMainSwitchInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static void n_SetMainSwitchInterval_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MainSwitchInterval = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMainSwitchInterval;
		static IntPtr id_setMainSwitchInterval_I;
		/// <summary>
		/// Int property handled like AppInterval.
		/// </summary>
		public virtual int MainSwitchInterval {
			[Register ("getMainSwitchInterval", "()I", "GetGetMainSwitchIntervalHandler")]
			get {
				if (id_getMainSwitchInterval == IntPtr.Zero)
					id_getMainSwitchInterval = JNIEnv.GetMethodID (class_ref, "getMainSwitchInterval", "()I");
				try {
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMainSwitchInterval);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainSwitchInterval", "()I"));
				} finally {
				}
			}
			[Register ("setMainSwitchInterval", "(I)V", "GetSetMainSwitchInterval_IHandler")]
			set {
				if (id_setMainSwitchInterval_I == IntPtr.Zero)
					id_setMainSwitchInterval_I = JNIEnv.GetMethodID (class_ref, "setMainSwitchInterval", "(I)V");
				try {
					JValue[] __args = new JValue [] { new JValue (value) };
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMainSwitchInterval_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMainSwitchInterval", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMainSwitchLUT.
		/// </summary>
		static Delegate cb_getMainSwitchLUT;
#pragma warning disable 0169
		static Delegate GetGetMainSwitchLUTHandler ()
		{
			if (cb_getMainSwitchLUT == null)
				cb_getMainSwitchLUT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMainSwitchLUT);
			return cb_getMainSwitchLUT;
		}

		static long n_GetMainSwitchLUT (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MainSwitchLUT;
		}
#pragma warning restore 0169

		static Delegate cb_setMainSwitchLUT_J;
#pragma warning disable 0169
		static Delegate GetSetMainSwitchLUT_JHandler ()
		{
			if (cb_setMainSwitchLUT_J == null)
				cb_setMainSwitchLUT_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMainSwitchLUT_J);
			return cb_setMainSwitchLUT_J;
		}

		static void n_SetMainSwitchLUT_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MainSwitchLUT = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMainSwitchLUT;
		static IntPtr id_setMainSwitchLUT_J;
		/// <summary>
		/// Long property handled like AppLUT.
		/// </summary>
		public virtual long MainSwitchLUT {
			[Register ("getMainSwitchLUT", "()J", "GetGetMainSwitchLUTHandler")]
			get {
				if (id_getMainSwitchLUT == IntPtr.Zero)
					id_getMainSwitchLUT = JNIEnv.GetMethodID (class_ref, "getMainSwitchLUT", "()J");
				try {
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getMainSwitchLUT);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainSwitchLUT", "()J"));
				} finally {
				}
			}
			[Register ("setMainSwitchLUT", "(J)V", "GetSetMainSwitchLUT_JHandler")]
			set {
				if (id_setMainSwitchLUT_J == IntPtr.Zero)
					id_setMainSwitchLUT_J = JNIEnv.GetMethodID (class_ref, "setMainSwitchLUT", "(J)V");
				try {
					JValue[] __args = new JValue [] { new JValue (value) };
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMainSwitchLUT_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMainSwitchLUT", "(J)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getMainSwitchState; unlike the numeric handlers, its Func returns IntPtr
		/// because a string crosses JNI as an object reference.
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
		/// Returns a JNI reference rather than a managed string.
		/// </summary>
		static IntPtr n_GetMainSwitchState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed value and hands its local
			// reference back to the Java caller.
			return JNIEnv.NewString (__this.MainSwitchState);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Ljava_lang_String_ suffix mirrors the descriptor Ljava/lang/String;.
		/// </summary>
		static Delegate cb_setMainSwitchState_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMainSwitchState_Ljava_lang_String_Handler ()
		{
			if (cb_setMainSwitchState_Ljava_lang_String_ == null)
				cb_setMainSwitchState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMainSwitchState_Ljava_lang_String_);
			return cb_setMainSwitchState_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a reference owned by the Java caller.
		/// </summary>
		static void n_SetMainSwitchState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.SdkConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the text into a managed string without deleting the caller's
			// reference, which Java still holds.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MainSwitchState = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMainSwitchState;
		static IntPtr id_setMainSwitchState_Ljava_lang_String_;
		/// <summary>
		/// Marked unsafe because the setter builds its argument on the stack through a pointer.
		/// </summary>
		public virtual unsafe string MainSwitchState {
			[Register ("getMainSwitchState", "()Ljava/lang/String;", "GetGetMainSwitchStateHandler")]
			get {
				if (id_getMainSwitchState == IntPtr.Zero)
					id_getMainSwitchState = JNIEnv.GetMethodID (class_ref, "getMainSwitchState", "()Ljava/lang/String;");
				try {

					// The returned Java string is read with TransferLocalRef, so its local
					// reference is released once the text is copied into the managed string.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMainSwitchState), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainSwitchState", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// "(Ljava/lang/String;)V": one String argument and a void result.
			[Register ("setMainSwitchState", "(Ljava/lang/String;)V", "GetSetMainSwitchState_Ljava_lang_String_Handler")]
			set {
				if (id_setMainSwitchState_Ljava_lang_String_ == IntPtr.Zero)
					id_setMainSwitchState_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMainSwitchState", "(Ljava/lang/String;)V");
				// The Java string is created before the try block so that the finally block can
				// always release it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot holds the single argument; it lives only until this method
					// returns, which covers the synchronous call below.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMainSwitchState_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMainSwitchState", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the local reference even if the Java call throws, so repeated sets
					// do not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
