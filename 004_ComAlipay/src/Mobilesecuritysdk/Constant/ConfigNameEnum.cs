/*
 * Makes the constants of a Java enum class usable from C# through JNI. Each static property reads
 * one static field of that class and wraps the returned reference as a ConfigNameEnum. Value calls
 * the constant's getValue method to get its string, and Values calls the static values method to
 * get the constants as a managed array. Every member reaches the Java class through class_ref,
 * which looks the class up once and keeps the handle in java_class_handle. Each member also stores
 * its own field or method ID in a static IntPtr on first use, so a lookup runs only while that ID
 * is still zero.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']"
	[global::Android.Runtime.Register ("com/alipay/mobilesecuritysdk/constant/ConfigNameEnum", DoNotGenerateAcw=true)]
	public sealed class ConfigNameEnum : global::Java.Lang.Enum {

		/// <summary>
		/// JNI field ID of the APP_INTERVAL static field. Zero means it has not been looked up yet;
		/// AppInterval fills it on its first read, so later reads skip GetStaticFieldID.
		/// </summary>
		static IntPtr APP_INTERVAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='APP_INTERVAL']"
		[Register ("APP_INTERVAL")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum AppInterval {
			get {
				// A field ID stays valid while the class is loaded, so one lookup serves all later
				// reads. If two threads read at the same moment the first time, both may look the
				// ID up, and both store the same ID.
				if (APP_INTERVAL_jfieldId == IntPtr.Zero)
					APP_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_INTERVAL", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				// The field itself is read on every access and is not kept, so each call gets a
				// new local reference to the same Java constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_INTERVAL_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper code, which releases
				// it, so callers have no JNI reference to free.
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for APP_ITEM; like the other IDs in this class, it stays zero until the first
		/// read.
		/// </summary>
		static IntPtr APP_ITEM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='APP_ITEM']"
		[Register ("APP_ITEM")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum AppItem {
			get {
				// The lookup needs both the field name and the type descriptor of ConfigNameEnum.
				// If either differs from the Java class, GetStaticFieldID fails instead of storing
				// an ID.
				if (APP_ITEM_jfieldId == IntPtr.Zero)
					APP_ITEM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_ITEM", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_ITEM_jfieldId);
				// Wraps the reference as a ConfigNameEnum. The descriptor used in the lookup makes
				// the JVM check that the field holds an instance of this class, so this typed wrap
				// matches.
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for APP_LUT, set by AppLut on first access and reused afterwards.
		/// </summary>
		static IntPtr APP_LUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='APP_LUT']"
		[Register ("APP_LUT")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum AppLut {
			get {
				// Testing against IntPtr.Zero keeps the lookup lazy: the field is resolved only if
				// AppLut is actually read.
				if (APP_LUT_jfieldId == IntPtr.Zero)
					APP_LUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_LUT", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APP_LUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for CONFIGS; Configs reads through it like the other constant getters.
		/// </summary>
		static IntPtr CONFIGS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='CONFIGS']"
		[Register ("CONFIGS")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum Configs {
			get {
				// class_ref is evaluated here and again below, but after its first call it only
				// returns the stored class handle.
				if (CONFIGS_jfieldId == IntPtr.Zero)
					CONFIGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIGS", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONFIGS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for LOCATE_INTERVAL, read by LocateInterval.
		/// </summary>
		static IntPtr LOCATE_INTERVAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='LOCATE_INTERVAL']"
		[Register ("LOCATE_INTERVAL")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum LocateInterval {
			get {
				if (LOCATE_INTERVAL_jfieldId == IntPtr.Zero)
					LOCATE_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_INTERVAL", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				// Each getter reads a different static field, so LocateInterval and the other
				// properties return different constants even though their code differs only in the
				// name.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATE_INTERVAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for LOCATE_LUT.
		/// </summary>
		static IntPtr LOCATE_LUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='LOCATE_LUT']"
		[Register ("LOCATE_LUT")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum LocateLut {
			get {
				if (LOCATE_LUT_jfieldId == IntPtr.Zero)
					LOCATE_LUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_LUT", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATE_LUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for LOCATION_MAX_LINES, zero until LocationMaxLines is first read.
		/// </summary>
		static IntPtr LOCATION_MAX_LINES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='LOCATION_MAX_LINES']"
		[Register ("LOCATION_MAX_LINES")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum LocationMaxLines {
			get {
				if (LOCATION_MAX_LINES_jfieldId == IntPtr.Zero)
					LOCATION_MAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATION_MAX_LINES", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATION_MAX_LINES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for MAIN_SWITCH_INTERVAL.
		/// </summary>
		static IntPtr MAIN_SWITCH_INTERVAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='MAIN_SWITCH_INTERVAL']"
		[Register ("MAIN_SWITCH_INTERVAL")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum MainSwitchInterval {
			get {
				if (MAIN_SWITCH_INTERVAL_jfieldId == IntPtr.Zero)
					MAIN_SWITCH_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAIN_SWITCH_INTERVAL", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAIN_SWITCH_INTERVAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for MAIN_SWITCH_LUT.
		/// </summary>
		static IntPtr MAIN_SWITCH_LUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='MAIN_SWITCH_LUT']"
		[Register ("MAIN_SWITCH_LUT")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum MainSwitchLut {
			get {
				if (MAIN_SWITCH_LUT_jfieldId == IntPtr.Zero)
					MAIN_SWITCH_LUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAIN_SWITCH_LUT", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAIN_SWITCH_LUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for MAIN_SWITCH_STATE.
		/// </summary>
		static IntPtr MAIN_SWITCH_STATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='MAIN_SWITCH_STATE']"
		[Register ("MAIN_SWITCH_STATE")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum MainSwitchState {
			get {
				if (MAIN_SWITCH_STATE_jfieldId == IntPtr.Zero)
					MAIN_SWITCH_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAIN_SWITCH_STATE", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAIN_SWITCH_STATE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for PACKAGE_CHANGED.
		/// </summary>
		static IntPtr PACKAGE_CHANGED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='PACKAGE_CHANGED']"
		[Register ("PACKAGE_CHANGED")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum PackageChanged {
			get {
				if (PACKAGE_CHANGED_jfieldId == IntPtr.Zero)
					PACKAGE_CHANGED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PACKAGE_CHANGED", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PACKAGE_CHANGED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for PKG_NAME.
		/// </summary>
		static IntPtr PKG_NAME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='PKG_NAME']"
		[Register ("PKG_NAME")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum PkgName {
			get {
				if (PKG_NAME_jfieldId == IntPtr.Zero)
					PKG_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PKG_NAME", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PKG_NAME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for PUB_KEY_HASH.
		/// </summary>
		static IntPtr PUB_KEY_HASH_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='PUB_KEY_HASH']"
		[Register ("PUB_KEY_HASH")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum PubKeyHash {
			get {
				if (PUB_KEY_HASH_jfieldId == IntPtr.Zero)
					PUB_KEY_HASH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUB_KEY_HASH", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUB_KEY_HASH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for START_TAG. LocationNameEnum has a field of the same name, but each class
		/// keeps its own ID and reads from its own class.
		/// </summary>
		static IntPtr START_TAG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/field[@name='START_TAG']"
		[Register ("START_TAG")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum StartTag {
			get {
				if (START_TAG_jfieldId == IntPtr.Zero)
					START_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_TAG", "Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, START_TAG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Global reference to the Java class, zero until class_ref first runs; every member of
		/// this type shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass returns the stored handle when java_class_handle is non-zero.
				// Otherwise it looks the class up by its slash-separated JNI name and stores the
				// handle, so the lookup happens once.
				return JNIEnv.FindClass ("com/alipay/mobilesecuritysdk/constant/ConfigNameEnum", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over a local
		/// reference, a global reference or neither. Because the constructor is internal, outside
		/// code gets instances only from the getters, from Values or from the runtime.
		/// </summary>
		internal ConfigNameEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reports the Java class this wrapper binds, taken from class_ref; ThresholdType below is
		/// its managed counterpart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigNameEnum); }
		}

		/// <summary>
		/// Method ID of the instance method getValue, which takes no arguments and returns a Java
		/// string.
		/// </summary>
		static IntPtr id_getValue;
		public string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// The ID is resolved on the class, not on the instance, so one ID serves every
				// constant.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
				try {
								// Calls getValue on this constant's Handle, then converts the
								// returned string's local reference to a .NET string and releases
								// it.
								return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// Method ID of the static values method.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigNameEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;", "")]
		public static unsafe global::Com.Alipay.Mobilesecuritysdk.Constant.ConfigNameEnum[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/alipay/mobilesecuritysdk/constant/ConfigNameEnum;");
			try {
				// values returns a new Java array of every constant in declaration order. GetArray
				// copies it into a managed array of wrappers and releases the local reference, so
				// editing the result leaves the enum unchanged.
				return (ConfigNameEnum[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (ConfigNameEnum));
			} finally {
			}
		}

		static IntPtr id_setValue_Ljava_lang_String_;
		static IntPtr id_valueOf_Ljava_lang_String_;
	}
}
