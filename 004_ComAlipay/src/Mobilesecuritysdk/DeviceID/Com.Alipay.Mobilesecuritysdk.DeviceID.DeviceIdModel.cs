/*
 * Wraps the Java class com/alipay/mobilesecuritysdk/deviceID/DeviceIdModel so C# code can create
 * it and call it through JNI, and exposes that class's string constants as C# constants. Calls
 * from C# look up a JNI method ID once, keep it in a static field, and invoke the Java method on
 * the object's Handle, converting Java strings and maps into C# strings and dictionaries. Calls
 * from Java into a managed subclass arrive at static n_ callbacks, which the runtime gets from the
 * Get...Handler methods named in the Register attributes. Each callback recovers the managed
 * object for the Java reference, converts the arguments and forwards to the managed member. The
 * class reference from class_ref and the cached method IDs are static, so all instances share
 * them, and instance calls need a non-zero Handle from construction first.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.OS;
using Android.Util;
using Android.App;
using Android.Views;
using Android.Content;
using Android.Content.PM;
using Android.Text;
using Android.Widget;
using Java.Lang;
using Java.Interop;
using Java.Security.Cert;
using Javax.Net.Ssl;
using Org.Xmlpull.V1;
using Org.W3c.Dom;
using Javax.Xml.Validation;
using Java.Text;

namespace Com.Alipay.Mobilesecuritysdk.DeviceID {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']"
	[global::Android.Runtime.Register ("com/alipay/mobilesecuritysdk/deviceID/DeviceIdModel", DoNotGenerateAcw=true)]
	public partial class DeviceIdModel : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='PREFS_NAME']"
		[Register ("PREFS_NAME")]
		public const string PrefsName = (string) "profiles";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='PRIVATE_NAME']"
		[Register ("PRIVATE_NAME")]
		public const string PrivateName = (string) "deviceid";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='SERVICEID']"
		[Register ("SERVICEID")]
		public const string Serviceid = (string) "deviceFingerprint";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='VER']"
		[Register ("VER")]
		public const string Ver = (string) "1";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mApdtk']"
		[Register ("mApdtk")]
		public const string MApdtk = (string) "apdtk";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mAppId']"
		[Register ("mAppId")]
		public const string MAppId = (string) "appId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mCheckCode']"
		[Register ("mCheckCode")]
		public const string MCheckCode = (string) "checkcode";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mDeviceId']"
		[Register ("mDeviceId")]
		public const string MDeviceId = (string) "deviceId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mDeviceInfo']"
		[Register ("mDeviceInfo")]
		public const string MDeviceInfo = (string) "deviceInfo";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mPriDeviceId']"
		[Register ("mPriDeviceId")]
		public const string MPriDeviceId = (string) "priDeviceId";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mRule']"
		[Register ("mRule")]
		public const string MRule = (string) "rule";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mah1']"
		[Register ("mah1")]
		public const string Mah1 = (string) "AH1";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mah10']"
		[Register ("mah10")]
		public const string Mah10 = (string) "AH10";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mah2']"
		[Register ("mah2")]
		public const string Mah2 = (string) "AH2";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mah3']"
		[Register ("mah3")]
		public const string Mah3 = (string) "AH3";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mah4']"
		[Register ("mah4")]
		public const string Mah4 = (string) "AH4";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mah5']"
		[Register ("mah5")]
		public const string Mah5 = (string) "AH5";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mah6']"
		[Register ("mah6")]
		public const string Mah6 = (string) "AH6";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mah7']"
		[Register ("mah7")]
		public const string Mah7 = (string) "AH7";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mah8']"
		[Register ("mah8")]
		public const string Mah8 = (string) "AH8";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mah9']"
		[Register ("mah9")]
		public const string Mah9 = (string) "AH9";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mas1']"
		[Register ("mas1")]
		public const string Mas1 = (string) "AS1";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mas2']"
		[Register ("mas2")]
		public const string Mas2 = (string) "AS2";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mas3']"
		[Register ("mas3")]
		public const string Mas3 = (string) "AS3";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mas4']"
		[Register ("mas4")]
		public const string Mas4 = (string) "AS4";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mtid']"
		[Register ("mtid")]
		public const string Mtid = (string) "AC1";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mtime']"
		[Register ("mtime")]
		public const string Mtime = (string) "time";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/field[@name='mutdid']"
		[Register ("mutdid")]
		public const string Mutdid = (string) "AC2";
		/// <summary>
		/// Holds the JNI class reference filled in by the first class_ref read; it starts as
		/// IntPtr.Zero and stays set afterward, so lookups after the first are skipped.
		/// </summary>
		static IntPtr java_class_handle;

		/// <summary>
		/// Every method ID lookup in this class and every nonvirtual dispatch path depend on this
		/// value, so it must resolve before any Java method can be called.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass uses the ref argument as a cache: when java_class_handle is zero it
				// looks up the class by its JNI name and stores the result, otherwise it returns
				// the stored reference.
				return JNIEnv.FindClass ("com/alipay/mobilesecuritysdk/deviceID/DeviceIdModel", ref java_class_handle);
			}
		}
		/// <summary>
		/// Used by the runtime to wrap an already existing Java object; transfer tells the base
		/// whether this wrapper now owns the reference or only borrows it.
		/// </summary>
		protected DeviceIdModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the Java no-argument constructor, filled on the first direct
		/// construction of a plain DeviceIdModel.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/constructor[@name='DeviceIdModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DeviceIdModel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, as when the runtime or a
			// subclass constructor set it, so creating a second one here would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object must be an instance of the subclass's own
				// Java wrapper type rather than of DeviceIdModel, so that Java calls to overridden
				// methods reach the n_ callbacks.
				if (GetType () != typeof (DeviceIdModel)) {
					// StartCreateInstance allocates the Java object for the runtime type with
					// signature ()V and returns a local reference that SetHandle takes over;
					// FinishCreateInstance then runs the Java constructor on that object.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Reached only for the exact DeviceIdModel type: the constructor ID is resolved
				// once and reused by later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as the subclass branch, but against class_ref and the
				// cached constructor ID, so the bound Java class itself is instantiated.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Together with ThresholdType this lets each wrapped member tell whether it runs as the
		/// bound class or as a managed subclass; the nonvirtual call paths invoke the Java method
		/// on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in each wrapped member: equal means a plain DeviceIdModel,
		/// different means a subclass that may override the member.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceIdModel); }
		}

		/// <summary>
		/// Kept in a static field so the delegate is created once and stays referenced while native
		/// code can call it.
		/// </summary>
		static Delegate cb_hasInPublic;
		/// <summary>
		/// Named in the Register attribute on HasInPublic; the runtime asks for it when a managed
		/// subclass's Java type registers its native methods, to get the entry point for
		/// hasInPublic.
		/// </summary>
		static Delegate GetHasInPublicHandler ()
		{
			if (cb_hasInPublic == null)
				cb_hasInPublic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasInPublic);
			return cb_hasInPublic;
		}

		/// <summary>
		/// Entry point from Java for hasInPublic on a managed subclass: it finds the managed object
		/// wrapping native__this and reads its HasInPublic, which may be the subclass override.
		/// </summary>
		static bool n_HasInPublic (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling JNI frame; this wrapper
			// must not release it.
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasInPublic;
		}

		/// <summary>
		/// Filled on the first read of HasInPublic and reused afterward; the nonvirtual path looks
		/// up its own ID on each call instead.
		/// </summary>
		static IntPtr id_hasInPublic;
		public virtual unsafe bool HasInPublic {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/method[@name='hasInPublic' and count(parameter)=0]"
			[Register ("hasInPublic", "()Z", "GetHasInPublicHandler")]
			get {
				// Lazy lookup against class_ref; the JNI signature ()Z means no arguments and a
				// boolean result.
				if (id_hasInPublic == IntPtr.Zero)
					id_hasInPublic = JNIEnv.GetMethodID (class_ref, "hasInPublic", "()Z");
				try {

					// When the object is exactly DeviceIdModel, a normal virtual call through the
					// cached ID is used. For a subclass, a virtual Java call would come back into
					// the subclass override through the callback and could loop when the override
					// calls base, so CallNonvirtualBooleanMethod runs the Java class's own
					// implementation instead.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasInPublic);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasInPublic", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed GetLocalInfo callback, built once by the getter
		/// below.
		/// </summary>
		static Delegate cb_GetLocalInfo;
		static Delegate GetGetLocalInfoHandler ()
		{
			if (cb_GetLocalInfo == null)
				cb_GetLocalInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalInfo);
			return cb_GetLocalInfo;
		}

		/// <summary>
		/// Java calling GetLocalInfo on a managed subclass lands here; the managed object's
		/// LocalInfo is the value sent back.
		/// </summary>
		static IntPtr n_GetLocalInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference to a Java Map for the dictionary,
			// and that reference becomes the Java method's return value.
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.LocalInfo);
		}

		static IntPtr id_GetLocalInfo;
		/// <summary>
		/// Exposes the java.util.Map returned by Java GetLocalInfo as a string-keyed dictionary of
		/// Java objects; each read calls into Java again rather than reusing an earlier result.
		/// </summary>
		public unsafe virtual IDictionary<string, Java.Lang.Object> LocalInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/method[@name='GetLocalInfo' and count(parameter)=0]"
			[Register ("GetLocalInfo", "()Ljava/util/Map;", "GetGetLocalInfoHandler")]
			get {
				if (id_GetLocalInfo == IntPtr.Zero)
					id_GetLocalInfo = JNIEnv.GetMethodID (class_ref, "GetLocalInfo", "()Ljava/util/Map;");
				try {

					// TransferLocalRef hands the local reference from CallObjectMethod to the
					// JavaDictionary wrapper, which then owns it; the same type check as
					// HasInPublic picks the virtual or the nonvirtual call.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_GetLocalInfo), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetLocalInfo", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the GetUploadInfo callback, created on the first request from the
		/// runtime.
		/// </summary>
		static Delegate cb_GetUploadInfo;
		static Delegate GetGetUploadInfoHandler ()
		{
			if (cb_GetUploadInfo == null)
				cb_GetUploadInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUploadInfo);
			return cb_GetUploadInfo;
		}

		/// <summary>
		/// Java calling GetUploadInfo on a managed subclass lands here; the managed UploadInfo
		/// result goes back as a local reference to a Java Map.
		/// </summary>
		static IntPtr n_GetUploadInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.UploadInfo);
		}

		static IntPtr id_GetUploadInfo;
		/// <summary>
		/// Same pattern as LocalInfo against the Java GetUploadInfo method; the signature
		/// ()Ljava/util/Map; means no arguments and a Map result.
		/// </summary>
		public unsafe virtual IDictionary<string, Java.Lang.Object> UploadInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/method[@name='GetUploadInfo' and count(parameter)=0]"
			[Register ("GetUploadInfo", "()Ljava/util/Map;", "GetGetUploadInfoHandler")]
			get {
				if (id_GetUploadInfo == IntPtr.Zero)
					id_GetUploadInfo = JNIEnv.GetMethodID (class_ref, "GetUploadInfo", "()Ljava/util/Map;");
				try {

					// Only the exact DeviceIdModel type uses the cached id_GetUploadInfo; a
					// subclass gets the Java class's implementation through the nonvirtual call.
					if (GetType () == ThresholdType)
						return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_GetUploadInfo), JniHandleOwnership.TransferLocalRef);
					else
						return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetUploadInfo", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the checkPrivateData callback, which takes one Map and returns a boolean;
		/// created once.
		/// </summary>
		static Delegate cb_CheckPrivateData_Ljava_util_Map_;
		static Delegate GetCheckPrivateData_Ljava_util_Map_Handler ()
		{
			if (cb_CheckPrivateData_Ljava_util_Map_ == null)
				cb_CheckPrivateData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CheckPrivateData_Ljava_util_Map_);
			return cb_CheckPrivateData_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the Java Map argument to a string dictionary and forwards it to the managed
		/// CheckPrivateData, returning its boolean to Java unchanged.
		/// </summary>
		static bool n_CheckPrivateData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Map reference owned by the Java caller, so this dictionary
			// only views it for the length of the call.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckPrivateData (p0);
			return __ret;
		}

		static IntPtr id_CheckPrivateData_Ljava_util_Map_;

		/// <summary>
		/// Delegate for the GetPrivateData callback, which takes a Context and returns a Map.
		/// </summary>
		static Delegate cb_GetPrivateData_Landroid_content_Context_;
		static Delegate GetGetPrivateData_Landroid_content_Context_Handler ()
		{
			if (cb_GetPrivateData_Landroid_content_Context_ == null)
				cb_GetPrivateData_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrivateData_Landroid_content_Context_);
			return cb_GetPrivateData_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Java Context argument as a managed Context without taking ownership, then
		/// calls the managed GetPrivateData.
		/// </summary>
		static IntPtr n_GetPrivateData_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned string dictionary becomes a local Java Map reference, which is what
			// Java receives as the method result.
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetPrivateData (p0));
			return __ret;
		}

		static IntPtr id_GetPrivateData_Landroid_content_Context_;

		/// <summary>
		/// Delegate for the GetShareData callback, cached like the others.
		/// </summary>
		static Delegate cb_GetShareData_Landroid_content_Context_;
		static Delegate GetGetShareData_Landroid_content_Context_Handler ()
		{
			if (cb_GetShareData_Landroid_content_Context_ == null)
				cb_GetShareData_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetShareData_Landroid_content_Context_);
			return cb_GetShareData_Landroid_content_Context_;
		}

		/// <summary>
		/// Same conversions as the GetPrivateData callback: a borrowed Context in, the managed
		/// GetShareData called, and its string dictionary returned to Java as a Map.
		/// </summary>
		static IntPtr n_GetShareData_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetShareData (p0));
			return __ret;
		}

		static IntPtr id_GetShareData_Landroid_content_Context_;

		/// <summary>
		/// Delegate for the Init callback; the Action type matches a Java method with no return
		/// value.
		/// </summary>
		static Delegate cb_Init_Landroid_content_Context_Ljava_util_Map_;
		static Delegate GetInit_Landroid_content_Context_Ljava_util_Map_Handler ()
		{
			if (cb_Init_Landroid_content_Context_Ljava_util_Map_ == null)
				cb_Init_Landroid_content_Context_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_Ljava_util_Map_);
			return cb_Init_Landroid_content_Context_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts both arguments, a Context and a Map of strings, and forwards them to the
		/// managed Init; nothing is returned to Java.
		/// </summary>
		static void n_Init_Landroid_content_Context_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Map stays owned by the Java caller because of DoNotTransfer; the dictionary is a
			// view of it.
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}

		static IntPtr id_Init_Landroid_content_Context_Ljava_util_Map_;

		/// <summary>
		/// Delegate for the one-argument UpdateId callback.
		/// </summary>
		static Delegate cb_UpdateId_Landroid_content_Context_;
		static Delegate GetUpdateId_Landroid_content_Context_Handler ()
		{
			if (cb_UpdateId_Landroid_content_Context_ == null)
				cb_UpdateId_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateId_Landroid_content_Context_);
			return cb_UpdateId_Landroid_content_Context_;
		}

		/// <summary>
		/// Forwards the converted Context to the managed UpdateId.
		/// </summary>
		static IntPtr n_UpdateId_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string result into a new Java string, and that local
			// reference is returned to Java.
			IntPtr __ret = JNIEnv.NewString (__this.UpdateId (p0));
			return __ret;
		}

		static IntPtr id_UpdateId_Landroid_content_Context_;

		/// <summary>
		/// Delegate for the two-argument UpdateId overload; it needs its own field because Java
		/// tells the overloads apart by signature.
		/// </summary>
		static Delegate cb_UpdateId_Landroid_content_Context_Ljava_util_Map_;
		static Delegate GetUpdateId_Landroid_content_Context_Ljava_util_Map_Handler ()
		{
			if (cb_UpdateId_Landroid_content_Context_Ljava_util_Map_ == null)
				cb_UpdateId_Landroid_content_Context_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateId_Landroid_content_Context_Ljava_util_Map_);
			return cb_UpdateId_Landroid_content_Context_Ljava_util_Map_;
		}

		/// <summary>
		/// Handles the Context plus Map overload of UpdateId; both arguments are borrowed from the
		/// caller and the string result goes back as a new Java string.
		/// </summary>
		static IntPtr n_UpdateId_Landroid_content_Context_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.UpdateId (p0, p1));
			return __ret;
		}

		static IntPtr id_UpdateId_Landroid_content_Context_Ljava_util_Map_;

		/// <summary>
		/// Delegate for the UploadData callback.
		/// </summary>
		static Delegate cb_UploadData_Landroid_content_Context_;
		static Delegate GetUploadData_Landroid_content_Context_Handler ()
		{
			if (cb_UploadData_Landroid_content_Context_ == null)
				cb_UploadData_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UploadData_Landroid_content_Context_);
			return cb_UploadData_Landroid_content_Context_;
		}

		/// <summary>
		/// Calls the managed UploadData with the borrowed Context.
		/// </summary>
		static IntPtr n_UploadData_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle returns a local reference to the Java object behind the
			// managed result, which Java receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UploadData (p0));
			return __ret;
		}

		static IntPtr id_UploadData_Landroid_content_Context_;

		/// <summary>
		/// Delegate for the WriteDataToSdCard callback, which takes one string and returns nothing.
		/// </summary>
		static Delegate cb_WriteDataToSdCard_Ljava_lang_String_;
		static Delegate GetWriteDataToSdCard_Ljava_lang_String_Handler ()
		{
			if (cb_WriteDataToSdCard_Ljava_lang_String_ == null)
				cb_WriteDataToSdCard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteDataToSdCard_Ljava_lang_String_);
			return cb_WriteDataToSdCard_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a single string argument to the managed WriteDataToSdCard.
		/// </summary>
		static void n_WriteDataToSdCard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string into a managed string and leaves
			// the Java reference to the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteDataToSdCard (p0);
		}

		static IntPtr id_WriteDataToSdCard_Ljava_lang_String_;

		/// <summary>
		/// Delegate for the WriteDataToSettings callback.
		/// </summary>
		static Delegate cb_WriteDataToSettings_Ljava_lang_String_;
		static Delegate GetWriteDataToSettings_Ljava_lang_String_Handler ()
		{
			if (cb_WriteDataToSettings_Ljava_lang_String_ == null)
				cb_WriteDataToSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteDataToSettings_Ljava_lang_String_);
			return cb_WriteDataToSettings_Ljava_lang_String_;
		}

		/// <summary>
		/// Same string conversion as the WriteDataToSdCard callback, forwarding to the managed
		/// WriteDataToSettings.
		/// </summary>
		static void n_WriteDataToSettings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteDataToSettings (p0);
		}

		static IntPtr id_WriteDataToSettings_Ljava_lang_String_;

		/// <summary>
		/// Delegate for the WritePrivateData callback, which takes a Context and a string.
		/// </summary>
		static Delegate cb_WritePrivateData_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetWritePrivateData_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_WritePrivateData_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_WritePrivateData_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WritePrivateData_Landroid_content_Context_Ljava_lang_String_);
			return cb_WritePrivateData_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Context and the string, both borrowed from the caller, and forwards them to
		/// the managed WritePrivateData.
		/// </summary>
		static void n_WritePrivateData_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WritePrivateData (p0, p1);
		}

		static IntPtr id_WritePrivateData_Landroid_content_Context_Ljava_lang_String_;

		/// <summary>
		/// Delegate for the checkApdid callback; GetCheckApdidHandler is named in the Register
		/// attribute on CheckApdid.
		/// </summary>
		static Delegate cb_checkApdid;
		static Delegate GetCheckApdidHandler ()
		{
			if (cb_checkApdid == null)
				cb_checkApdid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckApdid);
			return cb_checkApdid;
		}

		/// <summary>
		/// Java calling checkApdid on a managed subclass reaches the subclass's CheckApdid through
		/// here.
		/// </summary>
		static bool n_CheckApdid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CheckApdid ();
		}

		/// <summary>
		/// Method ID for Java checkApdid, looked up on the first call and reused.
		/// </summary>
		static IntPtr id_checkApdid;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/method[@name='checkApdid' and count(parameter)=0]"
		[Register ("checkApdid", "()Z", "GetCheckApdidHandler")]
		public unsafe virtual bool CheckApdid ()
		{
			if (id_checkApdid == IntPtr.Zero)
				id_checkApdid = JNIEnv.GetMethodID (class_ref, "checkApdid", "()Z");
			try {

				// The exact type uses the cached ID; a subclass gets the Java implementation
				// through the nonvirtual call, so an override that calls base does not come back
				// into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_checkApdid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkApdid", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the checkCheckCode callback, which takes two strings and returns a boolean.
		/// </summary>
		static Delegate cb_checkCheckCode_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetCheckCheckCode_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_checkCheckCode_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_checkCheckCode_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CheckCheckCode_Ljava_lang_String_Ljava_lang_String_);
			return cb_checkCheckCode_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies both Java string arguments into managed strings and returns the managed
		/// CheckCheckCode result to Java.
		/// </summary>
		static bool n_CheckCheckCode_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CheckCheckCode (p0, p1);
			return __ret;
		}

		static IntPtr id_checkCheckCode_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate for the generaterCheckCode callback.
		/// </summary>
		static Delegate cb_generaterCheckCode;
		static Delegate GetGeneraterCheckCodeHandler ()
		{
			if (cb_generaterCheckCode == null)
				cb_generaterCheckCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GeneraterCheckCode);
			return cb_generaterCheckCode;
		}

		/// <summary>
		/// Returns the managed GeneraterCheckCode string to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GeneraterCheckCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GeneraterCheckCode ());
		}

		/// <summary>
		/// Method ID for Java generaterCheckCode, resolved on first use; the signature means no
		/// arguments and a String result.
		/// </summary>
		static IntPtr id_generaterCheckCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/method[@name='generaterCheckCode' and count(parameter)=0]"
		[Register ("generaterCheckCode", "()Ljava/lang/String;", "GetGeneraterCheckCodeHandler")]
		public unsafe virtual string GeneraterCheckCode ()
		{
			if (id_generaterCheckCode == IntPtr.Zero)
				id_generaterCheckCode = JNIEnv.GetMethodID (class_ref, "generaterCheckCode", "()Ljava/lang/String;");
			try {

				// GetString with TransferLocalRef copies the returned Java string to a managed
				// string and takes over the local reference; the branch follows the same type
				// check as the other members.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_generaterCheckCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generaterCheckCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the readDataFromSdCard callback.
		/// </summary>
		static Delegate cb_readDataFromSdCard;
		static Delegate GetReadDataFromSdCardHandler ()
		{
			if (cb_readDataFromSdCard == null)
				cb_readDataFromSdCard = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadDataFromSdCard);
			return cb_readDataFromSdCard;
		}

		/// <summary>
		/// Returns the managed ReadDataFromSdCard string to Java through NewString.
		/// </summary>
		static IntPtr n_ReadDataFromSdCard (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReadDataFromSdCard ());
		}

		/// <summary>
		/// Method ID for Java readDataFromSdCard, cached after the first call.
		/// </summary>
		static IntPtr id_readDataFromSdCard;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/method[@name='readDataFromSdCard' and count(parameter)=0]"
		[Register ("readDataFromSdCard", "()Ljava/lang/String;", "GetReadDataFromSdCardHandler")]
		public unsafe virtual string ReadDataFromSdCard ()
		{
			if (id_readDataFromSdCard == IntPtr.Zero)
				id_readDataFromSdCard = JNIEnv.GetMethodID (class_ref, "readDataFromSdCard", "()Ljava/lang/String;");
			try {

				// Exact type calls through the cached ID; a subclass uses the nonvirtual path with
				// a fresh method ID lookup each time.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_readDataFromSdCard), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readDataFromSdCard", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the readDataFromSettings callback.
		/// </summary>
		static Delegate cb_readDataFromSettings;
		static Delegate GetReadDataFromSettingsHandler ()
		{
			if (cb_readDataFromSettings == null)
				cb_readDataFromSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadDataFromSettings);
			return cb_readDataFromSettings;
		}

		/// <summary>
		/// Returns the managed ReadDataFromSettings string to Java as a new Java string.
		/// </summary>
		static IntPtr n_ReadDataFromSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.DeviceID.DeviceIdModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReadDataFromSettings ());
		}

		/// <summary>
		/// Method ID for Java readDataFromSettings, cached after the first call.
		/// </summary>
		static IntPtr id_readDataFromSettings;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='DeviceIdModel']/method[@name='readDataFromSettings' and count(parameter)=0]"
		[Register ("readDataFromSettings", "()Ljava/lang/String;", "GetReadDataFromSettingsHandler")]
		public unsafe virtual string ReadDataFromSettings ()
		{
			if (id_readDataFromSettings == IntPtr.Zero)
				id_readDataFromSettings = JNIEnv.GetMethodID (class_ref, "readDataFromSettings", "()Ljava/lang/String;");
			try {

				// Same dispatch as ReadDataFromSdCard: virtual call for the exact type, nonvirtual
				// call to the Java implementation for a subclass, with the returned string copied
				// and its reference taken over.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_readDataFromSettings), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readDataFromSettings", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
