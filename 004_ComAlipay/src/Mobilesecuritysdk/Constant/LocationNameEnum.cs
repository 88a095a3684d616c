/*
 * Makes the constants of a second Java enum class usable from C# through JNI, built the same way
 * as ConfigNameEnum. Nineteen static properties each read one static field of the Java class and
 * wrap the reference as a LocationNameEnum. Value asks a constant for its string through getValue,
 * and Values fetches the full set through the static values method. The class handle is looked up
 * once through class_ref and kept in java_class_handle. Each field or method ID is fetched the
 * first time its member runs and kept in a static IntPtr, so the only state held here is these
 * handles.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']"
	[global::Android.Runtime.Register ("com/alipay/mobilesecuritysdk/constant/LocationNameEnum", DoNotGenerateAcw=true)]
	public sealed class LocationNameEnum : global::Java.Lang.Enum {

		/// <summary>
		/// JNI field ID of BSSID, zero until Bssid first runs. These IDs are separate from
		/// ConfigNameEnum's because each is resolved against its own class_ref.
		/// </summary>
		static IntPtr BSSID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='BSSID']"
		[Register ("BSSID")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum Bssid {
			get {
				// Once set, the ID is never reset, so each field is looked up at most once. The
				// exception is two threads racing on the first read, in which case both store the
				// same value.
				if (BSSID_jfieldId == IntPtr.Zero)
					BSSID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BSSID", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				// GetStaticObjectField returns a new local reference on every call, so the
				// constant is fetched from Java on every read rather than kept in a managed field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BSSID_jfieldId);
				// TransferLocalRef makes GetObject take over that local reference and release it.
				// With DoNotTransfer instead, the reference would be left for the caller to
				// delete.
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for CDMA, read by Cdma.
		/// </summary>
		static IntPtr CDMA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='CDMA']"
		[Register ("CDMA")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum Cdma {
			get {
				// The descriptor names LocationNameEnum, the field's Java type. If the name or the
				// descriptor does not match the class, the lookup fails instead of returning an
				// ID.
				if (CDMA_jfieldId == IntPtr.Zero)
					CDMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CDMA", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CDMA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for CURRENT, used by Current.
		/// </summary>
		static IntPtr CURRENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='CURRENT']"
		[Register ("CURRENT")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum Current {
			get {
				if (CURRENT_jfieldId == IntPtr.Zero)
					CURRENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CURRENT", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CURRENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for GSM, used by Gsm.
		/// </summary>
		static IntPtr GSM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='GSM']"
		[Register ("GSM")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum Gsm {
			get {
				if (GSM_jfieldId == IntPtr.Zero)
					GSM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GSM", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GSM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for LEVEL. Level returns an enum constant, not a number; any text for it comes
		/// from Value.
		/// </summary>
		static IntPtr LEVEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='LEVEL']"
		[Register ("LEVEL")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum Level {
			get {
				if (LEVEL_jfieldId == IntPtr.Zero)
					LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEVEL", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEVEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for LOCATE_CELL_ID.
		/// </summary>
		static IntPtr LOCATE_CELL_ID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='LOCATE_CELL_ID']"
		[Register ("LOCATE_CELL_ID")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum LocateCellId {
			get {
				if (LOCATE_CELL_ID_jfieldId == IntPtr.Zero)
					LOCATE_CELL_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_CELL_ID", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATE_CELL_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for LOCATE_LAC.
		/// </summary>
		static IntPtr LOCATE_LAC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='LOCATE_LAC']"
		[Register ("LOCATE_LAC")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum LocateLac {
			get {
				if (LOCATE_LAC_jfieldId == IntPtr.Zero)
					LOCATE_LAC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_LAC", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATE_LAC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for LOCATE_LATITUDE. The getter returns the enum constant, not a coordinate.
		/// </summary>
		static IntPtr LOCATE_LATITUDE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='LOCATE_LATITUDE']"
		[Register ("LOCATE_LATITUDE")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum LocateLatitude {
			get {
				if (LOCATE_LATITUDE_jfieldId == IntPtr.Zero)
					LOCATE_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_LATITUDE", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATE_LATITUDE_jfieldId);
				// The result wraps the constant; its string comes from Value, which asks the Java
				// object each time it is read.
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for LOCATE_LONGITUDE.
		/// </summary>
		static IntPtr LOCATE_LONGITUDE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='LOCATE_LONGITUDE']"
		[Register ("LOCATE_LONGITUDE")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum LocateLongitude {
			get {
				if (LOCATE_LONGITUDE_jfieldId == IntPtr.Zero)
					LOCATE_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_LONGITUDE", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATE_LONGITUDE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for LOCATE_WIFI.
		/// </summary>
		static IntPtr LOCATE_WIFI_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='LOCATE_WIFI']"
		[Register ("LOCATE_WIFI")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum LocateWifi {
			get {
				if (LOCATE_WIFI_jfieldId == IntPtr.Zero)
					LOCATE_WIFI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_WIFI", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATE_WIFI_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for LOCATION_ITEM.
		/// </summary>
		static IntPtr LOCATION_ITEM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='LOCATION_ITEM']"
		[Register ("LOCATION_ITEM")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum LocationItem {
			get {
				if (LOCATION_ITEM_jfieldId == IntPtr.Zero)
					LOCATION_ITEM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATION_ITEM", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCATION_ITEM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for MCC, used by Mcc.
		/// </summary>
		static IntPtr MCC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='MCC']"
		[Register ("MCC")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum Mcc {
			get {
				if (MCC_jfieldId == IntPtr.Zero)
					MCC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MCC", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MCC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for MNC, used by Mnc.
		/// </summary>
		static IntPtr MNC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='MNC']"
		[Register ("MNC")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum Mnc {
			get {
				if (MNC_jfieldId == IntPtr.Zero)
					MNC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MNC", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MNC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for PHONETYPE; the property name Phonetype keeps the Java spelling with a
		/// single capital.
		/// </summary>
		static IntPtr PHONETYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='PHONETYPE']"
		[Register ("PHONETYPE")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum Phonetype {
			get {
				if (PHONETYPE_jfieldId == IntPtr.Zero)
					PHONETYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHONETYPE", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PHONETYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for SSID, used by Ssid.
		/// </summary>
		static IntPtr SSID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='SSID']"
		[Register ("SSID")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum Ssid {
			get {
				if (SSID_jfieldId == IntPtr.Zero)
					SSID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SSID", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SSID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for this class's START_TAG. It is separate from the ConfigNameEnum field of the
		/// same name because a field ID belongs to the class it was looked up on.
		/// </summary>
		static IntPtr START_TAG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='START_TAG']"
		[Register ("START_TAG")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum StartTag {
			get {
				// Both the class and the descriptor here are LocationNameEnum's, so this property
				// returns a different constant than ConfigNameEnum.StartTag.
				if (START_TAG_jfieldId == IntPtr.Zero)
					START_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "START_TAG", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, START_TAG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for TIME, used by Time.
		/// </summary>
		static IntPtr TIME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='TIME']"
		[Register ("TIME")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum Time {
			get {
				if (TIME_jfieldId == IntPtr.Zero)
					TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIME", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for TIME_STAMP. It is a separate constant from TIME, with its own field and its
		/// own ID.
		/// </summary>
		static IntPtr TIME_STAMP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='TIME_STAMP']"
		[Register ("TIME_STAMP")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum TimeStamp {
			get {
				if (TIME_STAMP_jfieldId == IntPtr.Zero)
					TIME_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIME_STAMP", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIME_STAMP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for VERSION.
		/// </summary>
		static IntPtr VERSION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/field[@name='VERSION']"
		[Register ("VERSION")]
		public static global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum Version {
			// Version is an enum constant read from the Java field VERSION. It says nothing about
			// the version of this assembly.
			get {
				if (VERSION_jfieldId == IntPtr.Zero)
					VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VERSION", "Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Global reference to the Java class, zero until class_ref first runs. It is shared by all
		/// members here and kept apart from ConfigNameEnum's handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass returns java_class_handle once it is set. Otherwise it resolves the
				// slash-separated JNI name and stores the result through the ref parameter.
				return JNIEnv.FindClass ("com/alipay/mobilesecuritysdk/constant/LocationNameEnum", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference under the ownership rule given by transfer. Being
		/// internal, it leaves the getters, Values and the runtime as the ways outside code gets
		/// instances.
		/// </summary>
		internal LocationNameEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reports the Java class this wrapper binds, taken from class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocationNameEnum); }
		}

		/// <summary>
		/// Method ID of the instance method getValue with no parameters and a Java string result;
		/// it is looked up once for all constants.
		/// </summary>
		static IntPtr id_getValue;
		public string Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				// The ID comes from the class, so it is valid for whichever constant's Handle is
				// used below.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
				try {
								// Invokes getValue on this instance's Handle. GetString turns the
								// returned local string reference into a managed string and
								// releases the reference.
								return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		/// <summary>
		/// Method ID of the static values method.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='LocationNameEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;", "")]
		public static unsafe global::Com.Alipay.Mobilesecuritysdk.Constant.LocationNameEnum[] Values ()
		{
			// Looked up on class_ref, since values is static and needs no instance.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/alipay/mobilesecuritysdk/constant/LocationNameEnum;");
			try {
				// values yields a fresh Java array of every constant in declaration order.
				// GetArray builds a managed array of LocationNameEnum wrappers from it and
				// releases the local array reference, so the returned array can be changed without
				// affecting the enum.
				return (LocationNameEnum[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (LocationNameEnum));
			} finally {
			}
		}

		static IntPtr id_setValue_Ljava_lang_String_;
		static IntPtr id_valueOf_Ljava_lang_String_;
	}
}
