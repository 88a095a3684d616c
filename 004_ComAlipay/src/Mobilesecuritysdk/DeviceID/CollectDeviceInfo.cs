	#pragma warning disable 1591

	using System;
	using Android.Runtime;

	namespace Com.Alipay.Mobilesecuritysdk.DeviceID {
		/// <java-name>com/alipay/mobilesecuritysdk/deviceID/CollectDeviceInfo</java-name>
		[global::Android.Runtime.Register ("com/alipay/mobilesecuritysdk/deviceID/CollectDeviceInfo", DoNotGenerateAcw=true)]
		public partial class CollectDeviceInfo : global::Java.Lang.Object {
			/// <summary>
			/// Holds the JNI class reference after the first lookup; it stays zero until class_ref
			/// is first read and is shared by every instance.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// FindClass receives java_class_handle by ref, so the first read resolves the class by
			/// its JNI name and stores the handle, and later reads reuse it. Every method-ID lookup
			/// below goes through this property, so it runs first on each path.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/alipay/mobilesecuritysdk/deviceID/CollectDeviceInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Works with ThresholdType: each getter compares the runtime type with ThresholdType,
			/// and for a managed subclass it calls the Java method nonvirtually on this class
			/// reference.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// A getter takes the plain virtual-call path only when GetType() returns exactly this
			/// type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CollectDeviceInfo); }
			}

			/// <summary>
			/// Wraps an existing Java object instead of creating one. The transfer value tells the
			/// base class whether to take over, copy or leave the JNI reference held in
			/// javaReference. Instance reaches this constructor through GetObject.
			/// </summary>
			protected CollectDeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Caches the delegate built by GetGetBandVerHandler; it stays null until Java first
			/// needs the callback.
			/// </summary>
			static Delegate cb_getBandVer;
			/// <summary>
			/// Caches the JNI method ID for getBandVer; zero means it has not been looked up yet.
			/// </summary>
			static IntPtr id_getBandVer;
			/// <summary>
			/// Runs when Java calls getBandVer on an object whose managed class overrides BandVer.
			/// The Java this reference belongs to the caller, hence DoNotTransfer, and the managed
			/// string comes back to Java as a newly created Java string reference.
			/// </summary>
			static IntPtr n_GetBandVer (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.BandVer);
			}

			/// <summary>
			/// The Register attribute on BandVer names this method. It wraps n_GetBandVer in a
			/// delegate on the first call and returns the same cached delegate afterwards.
			/// </summary>
			static Delegate GetGetBandVerHandler ()
			{
				if (cb_getBandVer == null)
					cb_getBandVer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBandVer);
				return cb_getBandVer;
			}
			
			public virtual unsafe string BandVer {
				[global::Android.Runtime.Register ("getBandVer", "()Ljava/lang/String;", "GetGetBandVerHandler")]
				get {
					// The method ID is resolved only on the first read, by name and the signature
					// "()Ljava/lang/String;", meaning no arguments and a String result.
					if (id_getBandVer == IntPtr.Zero)
						id_getBandVer = JNIEnv.GetMethodID (class_ref, "getBandVer", "()Ljava/lang/String;");

					try {
						// For an exact CollectDeviceInfo, a virtual call lets Java choose the
						// implementation. For a managed subclass, the call is made nonvirtually
						// against ThresholdClass, so the Java base method runs instead of
						// dispatching back into the managed override, which would loop. That
						// branch looks up the method ID again on every call. TransferLocalRef lets
						// GetString release the local reference after copying the text.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBandVer), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBandVer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same pattern as BandVer, applied to getBluMac: one cached delegate and one cached
			/// method ID, both filled on first use.
			/// </summary>
			static Delegate cb_getBluMac;
			static IntPtr id_getBluMac;
			static IntPtr n_GetBluMac (IntPtr jnienv, IntPtr native__this)
			{
				// The Java caller keeps ownership of native__this, so the wrapper is fetched with
				// DoNotTransfer and no reference is released here.
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.BluMac);
			}

			static Delegate GetGetBluMacHandler ()
			{
				if (cb_getBluMac == null)
					cb_getBluMac = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBluMac);
				return cb_getBluMac;
			}
			
			public virtual unsafe string BluMac {
				[global::Android.Runtime.Register ("getBluMac", "()Ljava/lang/String;", "GetGetBluMacHandler")]
				get {
					// The first read stores the method ID in the static field, so later reads from
					// any instance skip the lookup.
					if (id_getBluMac == IntPtr.Zero)
						id_getBluMac = JNIEnv.GetMethodID (class_ref, "getBluMac", "()Ljava/lang/String;");

					try {
						// An exact type calls Java virtually; a managed subclass calls the Java
						// base method nonvirtually, which keeps the call from re-entering the
						// managed override.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getBluMac), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBluMac", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate and method-ID caches for getCpuFre; they follow the same lazy fill as the
			/// other string getters.
			/// </summary>
			static Delegate cb_getCpuFre;
			static IntPtr id_getCpuFre;
			static IntPtr n_GetCpuFre (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed override's result into a new Java string, which becomes the
				// callback's return value.
				return JNIEnv.NewString (__this.CpuFre);
			}

			static Delegate GetGetCpuFreHandler ()
			{
				if (cb_getCpuFre == null)
					cb_getCpuFre = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCpuFre);
				return cb_getCpuFre;
			}
			
			public virtual unsafe string CpuFre {
				[global::Android.Runtime.Register ("getCpuFre", "()Ljava/lang/String;", "GetGetCpuFreHandler")]
				get {
					if (id_getCpuFre == IntPtr.Zero)
						id_getCpuFre = JNIEnv.GetMethodID (class_ref, "getCpuFre", "()Ljava/lang/String;");

					try {
						// Same dispatch split as BandVer. The result is a local reference that
						// GetString converts and then frees.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCpuFre), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCpuFre", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate and method-ID caches for getCpuNum. The Java method returns a String, so
			/// the count arrives as text, not a number.
			/// </summary>
			static Delegate cb_getCpuNum;
			static IntPtr id_getCpuNum;
			static IntPtr n_GetCpuNum (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CpuNum);
			}

			static Delegate GetGetCpuNumHandler ()
			{
				if (cb_getCpuNum == null)
					cb_getCpuNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCpuNum);
				return cb_getCpuNum;
			}
			
			public virtual unsafe string CpuNum {
				[global::Android.Runtime.Register ("getCpuNum", "()Ljava/lang/String;", "GetGetCpuNumHandler")]
				get {
					if (id_getCpuNum == IntPtr.Zero)
						id_getCpuNum = JNIEnv.GetMethodID (class_ref, "getCpuNum", "()Ljava/lang/String;");

					try {
						// The nonvirtual branch passes ThresholdClass so Java runs this class's
						// own getCpuNum even when the managed type is a subclass.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCpuNum), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCpuNum", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Instance has only a method-ID cache, because getInstance is static and no callback
			/// delegate is created in this class.
			/// </summary>
			static IntPtr id_getInstance;
			public static unsafe global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo Instance {
				[global::Android.Runtime.Register ("getInstance", "()Lcom/alipay/mobilesecuritysdk/deviceID/CollectDeviceInfo;", "GetGetInstanceHandler")]
				get {
					// GetStaticMethodID is used instead of GetMethodID because getInstance is
					// static. Its signature takes no arguments and returns a CollectDeviceInfo.
					if (id_getInstance == IntPtr.Zero)
						id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/alipay/mobilesecuritysdk/deviceID/CollectDeviceInfo;");
					try {
						// The static call is made on the class reference with no instance handle,
						// so there is no virtual or nonvirtual split. TransferLocalRef lets
						// GetObject take over the returned local reference while it builds or
						// finds the managed wrapper.
						return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Caches for getOsVer, following the same lazy pattern as the other string getters.
			/// </summary>
			static Delegate cb_getOsVer;
			static IntPtr id_getOsVer;
			static IntPtr n_GetOsVer (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.OsVer);
			}

			static Delegate GetGetOsVerHandler ()
			{
				if (cb_getOsVer == null)
					cb_getOsVer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOsVer);
				return cb_getOsVer;
			}
			
			public virtual unsafe string OsVer {
				[global::Android.Runtime.Register ("getOsVer", "()Ljava/lang/String;", "GetGetOsVerHandler")]
				get {
					if (id_getOsVer == IntPtr.Zero)
						id_getOsVer = JNIEnv.GetMethodID (class_ref, "getOsVer", "()Ljava/lang/String;");

					try {
						// Exact type calls Java virtually; a managed subclass calls the base Java
						// method through ThresholdClass.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOsVer), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOsVer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Caches for getPhoneModel, filled on first use.
			/// </summary>
			static Delegate cb_getPhoneModel;
			static IntPtr id_getPhoneModel;
			static IntPtr n_GetPhoneModel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result is copied into a new Java string that is returned to the Java
				// caller.
				return JNIEnv.NewString (__this.PhoneModel);
			}

			static Delegate GetGetPhoneModelHandler ()
			{
				if (cb_getPhoneModel == null)
					cb_getPhoneModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhoneModel);
				return cb_getPhoneModel;
			}
			
			public virtual unsafe string PhoneModel {
				[global::Android.Runtime.Register ("getPhoneModel", "()Ljava/lang/String;", "GetGetPhoneModelHandler")]
				get {
					if (id_getPhoneModel == IntPtr.Zero)
						id_getPhoneModel = JNIEnv.GetMethodID (class_ref, "getPhoneModel", "()Ljava/lang/String;");

					try {
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPhoneModel), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhoneModel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Caches for getRomName, filled on first use.
			/// </summary>
			static Delegate cb_getRomName;
			static IntPtr id_getRomName;
			static IntPtr n_GetRomName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.RomName);
			}

			static Delegate GetGetRomNameHandler ()
			{
				if (cb_getRomName == null)
					cb_getRomName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRomName);
				return cb_getRomName;
			}
			
			public virtual unsafe string RomName {
				[global::Android.Runtime.Register ("getRomName", "()Ljava/lang/String;", "GetGetRomNameHandler")]
				get {
					if (id_getRomName == IntPtr.Zero)
						id_getRomName = JNIEnv.GetMethodID (class_ref, "getRomName", "()Ljava/lang/String;");

					try {
						// Same dispatch rule as the other getters, and the local string reference
						// is released after conversion.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRomName), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRomName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Caches for getSDCardMemory. Unlike the string getters, its value crosses JNI as a
			/// primitive.
			/// </summary>
			static Delegate cb_getSDCardMemory;
			static IntPtr id_getSDCardMemory;
			/// <summary>
			/// Returns the managed long directly, so no Java object or reference is created for the
			/// result.
			/// </summary>
			static long n_GetSDCardMemory (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SDCardMemory;
			}

			static Delegate GetGetSDCardMemoryHandler ()
			{
				if (cb_getSDCardMemory == null)
					cb_getSDCardMemory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSDCardMemory);
				return cb_getSDCardMemory;
			}
			
			public virtual unsafe long SDCardMemory {
				[global::Android.Runtime.Register ("getSDCardMemory", "()J", "GetGetSDCardMemoryHandler")]
				get {
					// The "()J" signature means no arguments and a Java long result, which is
					// 64-bit and maps directly to C# long.
					if (id_getSDCardMemory == IntPtr.Zero)
						id_getSDCardMemory = JNIEnv.GetMethodID (class_ref, "getSDCardMemory", "()J");

					try {
						// CallLongMethod returns a primitive, so there is no local reference to
						// convert or free, unlike the string getters.
						if (GetType () == ThresholdType)
							return JNIEnv.CallLongMethod  (Handle, id_getSDCardMemory);
						else
							return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSDCardMemory", "()J"));
					} finally {
					}
				}
			}

			/// <summary>
			/// Caches for getSDKVer, filled on first use.
			/// </summary>
			static Delegate cb_getSDKVer;
			static IntPtr id_getSDKVer;
			static IntPtr n_GetSDKVer (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.SDKVer);
			}

			static Delegate GetGetSDKVerHandler ()
			{
				if (cb_getSDKVer == null)
					cb_getSDKVer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKVer);
				return cb_getSDKVer;
			}
			
			public virtual unsafe string SDKVer {
				[global::Android.Runtime.Register ("getSDKVer", "()Ljava/lang/String;", "GetGetSDKVerHandler")]
				get {
					if (id_getSDKVer == IntPtr.Zero)
						id_getSDKVer = JNIEnv.GetMethodID (class_ref, "getSDKVer", "()Ljava/lang/String;");

					try {
						// Same virtual or nonvirtual split; the result is converted from a Java
						// string local reference.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSDKVer), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSDKVer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Caches for getTotalMemory, which also returns a Java long rather than a string.
			/// </summary>
			static Delegate cb_getTotalMemory;
			static IntPtr id_getTotalMemory;
			/// <summary>
			/// Like n_GetSDCardMemory, this hands the managed override's long straight back to
			/// Java.
			/// </summary>
			static long n_GetTotalMemory (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TotalMemory;
			}

			static Delegate GetGetTotalMemoryHandler ()
			{
				if (cb_getTotalMemory == null)
					cb_getTotalMemory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTotalMemory);
				return cb_getTotalMemory;
			}
			
			public virtual unsafe long TotalMemory {
				[global::Android.Runtime.Register ("getTotalMemory", "()J", "GetGetTotalMemoryHandler")]
				get {
					if (id_getTotalMemory == IntPtr.Zero)
						id_getTotalMemory = JNIEnv.GetMethodID (class_ref, "getTotalMemory", "()J");

					try {
						// The primitive call needs no reference handling; a subclass goes through
						// CallNonvirtualLongMethod on ThresholdClass.
						if (GetType () == ThresholdType)
							return JNIEnv.CallLongMethod  (Handle, id_getTotalMemory);
						else
							return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalMemory", "()J"));
					} finally {
					}
				}
			}

			/// <summary>
			/// From here on, each callback takes an android.content.Context argument, which the
			/// _Landroid_content_Context_ suffix in the names reflects.
			/// </summary>
			static Delegate cb_getDeviceMx_Landroid_content_Context_;
			static IntPtr id_getDeviceMx_Landroid_content_Context_;
			/// <summary>
			/// Both this and the Context argument belong to the Java caller, so both are wrapped
			/// with DoNotTransfer. The string from GetDeviceMx is returned to Java as a new Java
			/// string.
			/// </summary>
			static IntPtr n_GetDeviceMx_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.GetDeviceMx (p0));
				return __ret;
			}

			/// <summary>
			/// Builds the three-argument delegate (env, this, Context) once and caches it for later
			/// lookups.
			/// </summary>
			static Delegate GetGetDeviceMx_Landroid_content_Context_Handler ()
			{
				if (cb_getDeviceMx_Landroid_content_Context_ == null)
					cb_getDeviceMx_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeviceMx_Landroid_content_Context_);
				return cb_getDeviceMx_Landroid_content_Context_;
			}

			static Delegate cb_getImei_Landroid_content_Context_;
			static IntPtr id_getImei_Landroid_content_Context_;
			/// <summary>
			/// Same shape as the GetDeviceMx callback, but it forwards to GetImei.
			/// </summary>
			static IntPtr n_GetImei_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.GetImei (p0));
				return __ret;
			}

			static Delegate GetGetImei_Landroid_content_Context_Handler ()
			{
				if (cb_getImei_Landroid_content_Context_ == null)
					cb_getImei_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImei_Landroid_content_Context_);
				return cb_getImei_Landroid_content_Context_;
			}

			static Delegate cb_getImsi_Landroid_content_Context_;
			static IntPtr id_getImsi_Landroid_content_Context_;
			/// <summary>
			/// Wraps this and the Context without taking ownership, calls GetImsi and returns its
			/// result as a Java string.
			/// </summary>
			static IntPtr n_GetImsi_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.GetImsi (p0));
				return __ret;
			}

			static Delegate GetGetImsi_Landroid_content_Context_Handler ()
			{
				if (cb_getImsi_Landroid_content_Context_ == null)
					cb_getImsi_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImsi_Landroid_content_Context_);
				return cb_getImsi_Landroid_content_Context_;
			}

			static Delegate cb_getMacAddress_Landroid_content_Context_;
			static IntPtr id_getMacAddress_Landroid_content_Context_;
			/// <summary>
			/// Forwards the wrapped Context to GetMacAddress and converts the returned string for
			/// Java.
			/// </summary>
			static IntPtr n_GetMacAddress_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.GetMacAddress (p0));
				return __ret;
			}

			static Delegate GetGetMacAddress_Landroid_content_Context_Handler ()
			{
				if (cb_getMacAddress_Landroid_content_Context_ == null)
					cb_getMacAddress_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMacAddress_Landroid_content_Context_);
				return cb_getMacAddress_Landroid_content_Context_;
			}

			static Delegate cb_getNetworkType_Landroid_content_Context_;
			static IntPtr id_getNetworkType_Landroid_content_Context_;
			/// <summary>
			/// Forwards the wrapped Context to GetNetworkType; the value goes back to Java as a
			/// string.
			/// </summary>
			static IntPtr n_GetNetworkType_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.GetNetworkType (p0));
				return __ret;
			}

			static Delegate GetGetNetworkType_Landroid_content_Context_Handler ()
			{
				if (cb_getNetworkType_Landroid_content_Context_ == null)
					cb_getNetworkType_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNetworkType_Landroid_content_Context_);
				return cb_getNetworkType_Landroid_content_Context_;
			}

			static Delegate cb_getPackageName_Landroid_content_Context_;
			static IntPtr id_getPackageName_Landroid_content_Context_;
			/// <summary>
			/// Forwards the wrapped Context to GetPackageName and returns the result as a new Java
			/// string.
			/// </summary>
			static IntPtr n_GetPackageName_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.GetPackageName (p0));
				return __ret;
			}

			static Delegate GetGetPackageName_Landroid_content_Context_Handler ()
			{
				if (cb_getPackageName_Landroid_content_Context_ == null)
					cb_getPackageName_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPackageName_Landroid_content_Context_);
				return cb_getPackageName_Landroid_content_Context_;
			}

			static Delegate cb_getResolution_Landroid_content_Context_;
			static IntPtr id_getResolution_Landroid_content_Context_;
			/// <summary>
			/// Forwards the wrapped Context to GetResolution; the value is returned to Java as a
			/// string, not as numbers.
			/// </summary>
			static IntPtr n_GetResolution_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.CollectDeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.NewString (__this.GetResolution (p0));
				return __ret;
			}

			static Delegate GetGetResolution_Landroid_content_Context_Handler ()
			{
				// Builds the GetResolution callback delegate on first use and returns the cached
				// one after that.
				if (cb_getResolution_Landroid_content_Context_ == null)
					cb_getResolution_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetResolution_Landroid_content_Context_);
				return cb_getResolution_Landroid_content_Context_;
			}

		}
	}
