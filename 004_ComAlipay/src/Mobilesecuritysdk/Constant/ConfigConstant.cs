/*
 * Exposes a Java class of fixed configuration values to .NET through an Android binding, mirroring
 * each Java static field as a C# const with a Register attribute that maps the C# name to the Java
 * field name. Reading any of these values never touches the Java runtime, because a C# const is
 * compiled directly into the code that uses it. Only the constructors and the threshold properties
 * deal with Java. The public constructor resolves the Java class through class_ref, which caches a
 * JNI class handle in java_class_handle. It then caches the no-argument constructor's method ID in
 * id_ctor, creates the Java object and attaches its handle to this wrapper.
 */
using System;

namespace Com.Alipay.Mobilesecuritysdk.Constant
{
    /// <summary>
    /// Register ties this managed type to the slash-separated Java class name, and DoNotGenerateAcw
    /// keeps the build from generating a Java wrapper class for it. Because every value below is a
    /// C# const, callers get a copy of the value when they are compiled. Editing a value here
    /// therefore changes neither the Java side nor assemblies already built against the old value
    /// until they are recompiled.
    /// </summary>
    [global::Android.Runtime.Register("com/alipay/mobilesecuritysdk/constant/ConfigConstant", DoNotGenerateAcw = true)]
    public class ConfigConstant : Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='APP_INTERVAL_UINT']"
        [global::Android.Runtime.Register("APP_INTERVAL_UINT")]
        public const long AppIntervalUint = 86400000;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='APP_UPLOAD_FILENAME']"
        [global::Android.Runtime.Register("APP_UPLOAD_FILENAME")]
        public const string AppUploadFilename = "appupload.xml";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='CONFIG_FILENAME']"
        [global::Android.Runtime.Register("CONFIG_FILENAME")]
        public const string ConfigFilename = "seccliconfig.xml";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='DATA_POST_ADDRESS']"
        [global::Android.Runtime.Register("DATA_POST_ADDRESS")]
        public const string DataPostAddress = "https://seccliprod.alipay.com/api/do.htm";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='DEBUG']"
        [global::Android.Runtime.Register("DEBUG")]
        public const bool Debug = false;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='DEBUG_DATA_POST_ADDR']"
        [global::Android.Runtime.Register("DEBUG_DATA_POST_ADDR")]
        public const string DebugDataPostAddr = "http://seccliprod.m5404.alipay.net/api/do.htm";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='DEFAULT_APP_INTERVAL']"
        [global::Android.Runtime.Register("DEFAULT_APP_INTERVAL")]
        public const int DefaultAppInterval = 7;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='DEFAULT_LOCATE_INTERVAL']"
        [global::Android.Runtime.Register("DEFAULT_LOCATE_INTERVAL")]
        public const int DefaultLocateInterval = 30;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='DEFAULT_LOCATE_LINES']"
        [global::Android.Runtime.Register("DEFAULT_LOCATE_LINES")]
        public const int DefaultLocateLines = 24;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='DEFAULT_MAIN_SWITCH_INTERVAL']"
        [global::Android.Runtime.Register("DEFAULT_MAIN_SWITCH_INTERVAL")]
        public const int DefaultMainSwitchInterval = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='EMPTY']"
        [global::Android.Runtime.Register("EMPTY")]
        public const string Empty = "";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='JSON_SECTION_APP']"
        [global::Android.Runtime.Register("JSON_SECTION_APP")]
        public const string JsonSectionApp = "apps";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='JSON_SECTION_LOC']"
        [global::Android.Runtime.Register("JSON_SECTION_LOC")]
        public const string JsonSectionLoc = "locs";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='JSON_SECTION_WIFI']"
        [global::Android.Runtime.Register("JSON_SECTION_WIFI")]
        public const string JsonSectionWifi = "wifi";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='LOCATE_INTERVAL_UINT']"
        [global::Android.Runtime.Register("LOCATE_INTERVAL_UINT")]
        public const long LocateIntervalUint = 60000;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='LOCATE_UPLOAD_FILENAME']"
        [global::Android.Runtime.Register("LOCATE_UPLOAD_FILENAME")]
        public const string LocateUploadFilename = "locationupload.xml";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='LOG_DIR']"
        [global::Android.Runtime.Register("LOG_DIR")]
        public const string LogDir = "/log/ap";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='LOG_JSON_STR_CODE']"
        [global::Android.Runtime.Register("LOG_JSON_STR_CODE")]
        public const string LogJsonStrCode = "type";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='LOG_JSON_STR_ERROR']"
        [global::Android.Runtime.Register("LOG_JSON_STR_ERROR")]
        public const string LogJsonStrError = "error";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='LOG_TAG']"
        [global::Android.Runtime.Register("LOG_TAG")]
        public const string LogTag = "ALP";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='MAIN_SWITCH_ADDRESS']"
        [global::Android.Runtime.Register("MAIN_SWITCH_ADDRESS")]
        public const string MainSwitchAddress = "http://secclientgw.alipay.com/mobile/switch.xml";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='MAIN_SWITCH_INTERVAL_UINT']"
        [global::Android.Runtime.Register("MAIN_SWITCH_INTERVAL_UINT")]
        public const long MainSwitchIntervalUint = 86400000;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='MAIN_SWITCH_STATE_OFF']"
        [global::Android.Runtime.Register("MAIN_SWITCH_STATE_OFF")]
        public const string MainSwitchStateOff = "off";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='MAIN_SWITCH_STATE_ON']"
        [global::Android.Runtime.Register("MAIN_SWITCH_STATE_ON")]
        public const string MainSwitchStateOn = "on";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='MAX_LOG_SIZE']"
        [global::Android.Runtime.Register("MAX_LOG_SIZE")]
        public const int MaxLogSize = 51200;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='MAX_SIZE_OF_FILE']"
        [global::Android.Runtime.Register("MAX_SIZE_OF_FILE")]
        public const long MaxSizeOfFile = 51200;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='MD5_SALT']"
        [global::Android.Runtime.Register("MD5_SALT")]
        public const string Md5Salt = "MD5_SALT_PLACEHOLDER";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='PERPERMISSION_INTERNET']"
        [global::Android.Runtime.Register("PERPERMISSION_INTERNET")]
        public const string PerpermissionInternet = "android.permission.INTERNET";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='PERPERMISSION_READ_SMS']"
        [global::Android.Runtime.Register("PERPERMISSION_READ_SMS")]
        public const string PerpermissionReadSms = "android.permission.READ_SMS";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='PERPERMISSION_RECEIVE_SMS']"
        [global::Android.Runtime.Register("PERPERMISSION_RECEIVE_SMS")]
        public const string PerpermissionReceiveSms = "android.permission.RECEIVE_SMS";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='PERPERMISSION_SEND_SMS']"
        [global::Android.Runtime.Register("PERPERMISSION_SEND_SMS")]
        public const string PerpermissionSendSms = "android.permission.SEND_SMS";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='REQUEST_LOCATE_INTERVAL']"
        [global::Android.Runtime.Register("REQUEST_LOCATE_INTERVAL")]
        public const long RequestLocateInterval = 300000;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='REQUEST_TIMEOUT']"
        [global::Android.Runtime.Register("REQUEST_TIMEOUT")]
        public const int RequestTimeout = 5000;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='RESPONSE_CODE']"
        [global::Android.Runtime.Register("RESPONSE_CODE")]
        public const int ResponseCode = 200;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='RESULT_ERROR']"
        [global::Android.Runtime.Register("RESULT_ERROR")]
        public const int ResultError = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='RESULT_INTERRUPTED']"
        [global::Android.Runtime.Register("RESULT_INTERRUPTED")]
        public const int ResultInterrupted = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='RESULT_SUCESS']"
        [global::Android.Runtime.Register("RESULT_SUCESS")]
        public const int ResultSucess = 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='SD_FILE']"
        [global::Android.Runtime.Register("SD_FILE")]
        public const string SdFile = ".SystemConfig";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='SERVICE_ID']"
        [global::Android.Runtime.Register("SERVICE_ID")]
        public const string ServiceId = "mobileClient";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='SO_TIMEOUT']"
        [global::Android.Runtime.Register("SO_TIMEOUT")]
        public const int SoTimeout = 5000;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='WIFI_UPLOAD_FILENAME']"
        [global::Android.Runtime.Register("WIFI_UPLOAD_FILENAME")]
        public const string WifiUploadFilename = "wifiupload.xml";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='WIRELESS_FILENAME']"
        [global::Android.Runtime.Register("WIRELESS_FILENAME")]
        public const string WirelessFilename = "";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='ZERO']"
        [global::Android.Runtime.Register("ZERO")]
        public const long Zero = 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/field[@name='version']"
        [global::Android.Runtime.Register("version")]
        public const string Version = "1";
        /// <summary>
        /// Cache slot for the JNI class reference. It starts as IntPtr.Zero and is passed by ref to
        /// FindClass inside class_ref, which fills it on first lookup so later reads reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Cached JNI method ID of the Java no-argument constructor. It stays IntPtr.Zero until the
        /// first construction of an exact ConfigConstant looks it up, and is reused after that.
        /// </summary>
        private static IntPtr id_ctor;

        /// <summary>
        /// Activation constructor, used when a Java object already exists and only a managed
        /// wrapper around it is needed. javaReference is the JNI handle, and transfer tells the
        /// base class whether the wrapper takes over ownership of that reference. No Java code runs
        /// here.
        /// </summary>
        protected ConfigConstant(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.constant']/class[@name='ConfigConstant']/constructor[@name='ConfigConstant' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public ConfigConstant()
            : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base call above passes IntPtr.Zero, so Handle is normally still zero at this
            // point. If it is already set, a Java object is already attached to this wrapper.
            // Returning here avoids creating a second Java instance for the same managed object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // A managed subclass needs a Java object of its own registered Java type, not of
                // this class. So it creates the instance from the runtime type and the "()V"
                // signature, bypassing the cached class_ref and id_ctor, which describe only
                // ConfigConstant itself.
                if (GetType() != typeof(ConfigConstant))
                {
                    // StartCreateInstance returns a JNI local reference to the newly allocated
                    // object. TransferLocalRef tells SetHandle that this wrapper takes ownership
                    // of that reference. SetHandle must run before FinishCreateInstance, because
                    // the next call reads Handle.
                    SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    // Runs the Java no-argument constructor on the object already attached to
                    // Handle, finishing creation for the subclass path.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                    // Returning here prevents the exact-type path below from creating a second
                    // Java object for the same wrapper.
                    return;
                }

                // The method ID is looked up only once. The "<init>" name with signature "()V"
                // selects the Java no-argument constructor of the class resolved through
                // class_ref. Later constructions reuse the stored ID instead of asking JNI again.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                // Same two-step pattern as the subclass path, but using the cached class reference
                // and constructor ID. Reading class_ref here may itself trigger the first
                // FindClass call if java_class_handle is still zero.
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Invokes the cached Java constructor on the object now held in Handle. This must
                // follow SetHandle for the same reason as the subclass path.
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

        /// <summary>
        /// JNI class reference for this binding's Java type. It is resolved lazily on each read,
        /// and the actual lookup happens only the first time.
        /// </summary>
        internal static IntPtr class_ref
        {
            // Each read calls FindClass with java_class_handle by reference. When that field is
            // already set, the stored handle comes back. Otherwise the class is looked up by name
            // and the result is stored in java_class_handle for later reads.
            get
            {
                // This JNI-form name must match the Java name in the class-level Register
                // attribute. A mismatch would make the lookup fail the first time class_ref is
                // read.
                return global::Android.Runtime.JNIEnv.FindClass("com/alipay/mobilesecuritysdk/constant/ConfigConstant", ref java_class_handle);
            }
        }

        /// <summary>
        /// Overrides the Java class the Java.Lang.Object base uses for this wrapper's JNI work. It
        /// points at this binding's own class rather than the base's.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            // Returns the same lazily resolved reference as class_ref, so it shares the
            // java_class_handle cache.
            get { return class_ref; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, reporting ConfigConstant as the type paired with
        /// that Java class.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            // Returns the fixed type rather than GetType(), so a subclass sees ConfigConstant here
            // unless it overrides this property itself.
            get { return typeof(ConfigConstant); }
        }
    }
}
