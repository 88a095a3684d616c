/*
 * Exposes the Java class com/alipay/mobilesecuritysdk/datainfo/LocationInfo to .NET as a managed
 * peer whose properties and Validate forward each read or write through JNI to the Java object
 * behind Handle. Each Java member follows the same three-part scheme: a static method-ID field,
 * filled on first use and reused afterwards; a managed accessor that performs the JNI call; and a
 * lazily built delegate plus a static n_ callback that Java calls when a managed subclass
 * overrides that member. Managed calls use virtual dispatch only when the runtime type is exactly
 * LocationInfo, and otherwise call the Java base implementation non-virtually. String and list
 * arguments become JNI local references that the setters release in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;


namespace Com.Alipay.Mobilesecuritysdk.Datainfo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='LocationInfo']"
	[global::Android.Runtime.Register ("com/alipay/mobilesecuritysdk/datainfo/LocationInfo", DoNotGenerateAcw=true)]
	public partial class LocationInfo : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached class reference. FindClass receives it by ref, so the first access of
		/// class_ref fills it and later accesses reuse it without a new lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class is resolved against this class reference, so all
		/// cached IDs belong to the Java LocationInfo class itself rather than to any subclass.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/alipay/mobilesecuritysdk/datainfo/LocationInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies the class used by the non-virtual branches below, so a base call always lands
		/// on the Java LocationInfo implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this value. When they differ, the instance is a
		/// managed subclass, and the accessor takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LocationInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. The transfer
		/// value decides whether this wrapper takes over the caller's reference or leaves it with
		/// the caller.
		/// </summary>
		protected LocationInfo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) { }


		/// <summary>
		/// Caches the delegate for Java-to-managed getCid calls so that only one wrapper is built,
		/// no matter how many times the handler is requested.
		/// </summary>
		static Delegate cb_getCid;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Cid getter names this method, so it is reached by name
		/// when a managed subclass's Java methods are bound. The delegate is created on the first
		/// call and returned from the cache after that.
		/// </summary>
		static Delegate GetGetCidHandler ()
		{
			if (cb_getCid == null)
				cb_getCid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCid);
			return cb_getCid;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer leaves the incoming reference owned by the caller.
		/// Reading __this.Cid goes through the virtual property, so a subclass override supplies
		/// the value. That value is then turned into a new Java string local reference for the
		/// return.
		/// </summary>
		static IntPtr n_GetCid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Cid);
		}
#pragma warning restore 0169

		static Delegate cb_setCid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCid_Ljava_lang_String_Handler ()
		{
			if (cb_setCid_Ljava_lang_String_ == null)
				cb_setCid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCid_Ljava_lang_String_);
			return cb_setCid_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java for setCid. The Java string is read into a managed string without
		/// taking ownership of native_p0, then assigned through the virtual setter, which lets an
		/// override intercept it.
		/// </summary>
		static void n_SetCid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Cid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first read of Cid. The getter fills it once, and every later read
		/// reuses it.
		/// </summary>
		static IntPtr id_getCid;
		/// <summary>
		/// Reads and writes the Java object's cid string. The getter and setter each call back into
		/// Java, so no value is stored on the managed side.
		/// </summary>
		public unsafe virtual string Cid {
			[global::Android.Runtime.Register ("getCid", "()Ljava/lang/String;", "GetGetCidHandler")]
			get {
				if (id_getCid == IntPtr.Zero)
					id_getCid = JNIEnv.GetMethodID (class_ref, "getCid", "()Ljava/lang/String;");
				try {

					// Example: for class Derived : LocationInfo overriding Cid and calling
					// base.Cid, GetType() is Derived, so the else branch calls Java
					// LocationInfo.getCid non-virtually. A virtual call would dispatch to
					// Derived's Java getCid, route through n_GetCid back into Derived.Cid, and
					// recurse. The else branch looks up its method ID on every call instead of
					// caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes cid on the Java object. The argument is built as a Java string first, and
			// that local reference must be freed whichever branch runs.
			[global::Android.Runtime.Register ("setCid", "(Ljava/lang/String;)V", "GetSetCid_Ljava_lang_String_Handler")]
			set {
				if (id_setCid_Ljava_lang_String_ == IntPtr.Zero)
					id_setCid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCid", "(Ljava/lang/String;)V");
				// Creates a local reference that the finally block deletes. It is created before
				// the try, so a failure here leaves nothing to release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single-slot argument array on the stack matches the one parameter of
					// setCid. It is valid only during this call, which is all the JNI call needs.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCid_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCid", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even when the Java call throws. Without it, repeated writes on one
					// thread would keep filling that thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for setCid. It is filled by the setter's first run, and being static, it is
		/// shared by all instances.
		/// </summary>
		static IntPtr id_setCid_Ljava_lang_String_;

		/// <summary>
		/// Same cached-delegate scheme as cb_getCid, applied to getLac.
		/// </summary>
		static Delegate cb_getLac;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getLac callback delegate once and returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetLacHandler ()
		{
			if (cb_getLac == null)
				cb_getLac = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLac);
			return cb_getLac;
		}

		/// <summary>
		/// Java-side entry for getLac. It reads Lac through the virtual property and returns a new
		/// Java string local reference.
		/// </summary>
		static IntPtr n_GetLac (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Lac);
		}
#pragma warning restore 0169

		static Delegate cb_setLac_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLac_Ljava_lang_String_Handler ()
		{
			if (cb_setLac_Ljava_lang_String_ == null)
				cb_setLac_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLac_Ljava_lang_String_);
			return cb_setLac_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setLac. It converts the argument without owning it and assigns it
		/// through the virtual setter.
		/// </summary>
		static void n_SetLac_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Lac = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLac;
		/// <summary>
		/// Proxies the Java lac string with the same virtual and non-virtual split as Cid, keyed on
		/// whether the runtime type is exactly LocationInfo.
		/// </summary>
		public unsafe virtual string Lac {
			[global::Android.Runtime.Register ("getLac", "()Ljava/lang/String;", "GetGetLacHandler")]
			get {
				if (id_getLac == IntPtr.Zero)
					id_getLac = JNIEnv.GetMethodID (class_ref, "getLac", "()Ljava/lang/String;");
				try {

					// A managed subclass takes the non-virtual path so that a base call does not
					// loop back through n_GetLac.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLac), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLac", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setLac", "(Ljava/lang/String;)V", "GetSetLac_Ljava_lang_String_Handler")]
			set {
				if (id_setLac_Ljava_lang_String_ == IntPtr.Zero)
					id_setLac_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLac", "(Ljava/lang/String;)V");
				// The local string reference made here is released in the finally block below,
				// after either branch.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLac_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLac", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument reference whether or not setLac succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setLac_Ljava_lang_String_;

		/// <summary>
		/// Callback delegate cache for getLatitude in its string form.
		/// </summary>
		static Delegate cb_getLatitude;
#pragma warning disable 0169
		static Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLatitude);
			return cb_getLatitude;
		}

		/// <summary>
		/// Returns Latitude as a new Java string. The value comes from the virtual property, so a
		/// managed override decides it.
		/// </summary>
		static IntPtr n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Latitude);
		}
#pragma warning restore 0169

		static Delegate cb_setLatitude_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLatitude_Ljava_lang_String_Handler ()
		{
			if (cb_setLatitude_Ljava_lang_String_ == null)
				cb_setLatitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLatitude_Ljava_lang_String_);
			return cb_setLatitude_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for the string overload of setLatitude. The double and int overloads further down
		/// have their own callbacks, because each JNI signature is bound separately.
		/// </summary>
		static void n_SetLatitude_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Latitude = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLatitude;
		/// <summary>
		/// Proxies the string form of latitude. The numeric setters further down are separate Java
		/// overloads, and nothing in this property converts between the forms.
		/// </summary>
		public unsafe virtual string Latitude {
			[global::Android.Runtime.Register ("getLatitude", "()Ljava/lang/String;", "GetGetLatitudeHandler")]
			get {
				if (id_getLatitude == IntPtr.Zero)
					id_getLatitude = JNIEnv.GetMethodID (class_ref, "getLatitude", "()Ljava/lang/String;");
				try {

					// The non-virtual branch pins the call to the Java LocationInfo implementation
					// of getLatitude when the instance is a managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLatitude), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLatitude", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setLatitude", "(Ljava/lang/String;)V", "GetSetLatitude_Ljava_lang_String_Handler")]
			set {
				if (id_setLatitude_Ljava_lang_String_ == IntPtr.Zero)
					id_setLatitude_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLatitude", "(Ljava/lang/String;)V");
				// Creates the string argument reference. It must outlive the Java call and is
				// deleted afterwards in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLatitude_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLatitude", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the latitude string reference on both the success and the exception
					// path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the setLatitude overload that takes a String. It is separate from
		/// id_setLatitude_D and id_setLatitude_I because each signature has its own method ID.
		/// </summary>
		static IntPtr id_setLatitude_Ljava_lang_String_;

		/// <summary>
		/// Callback delegate cache for getLongitude.
		/// </summary>
		static Delegate cb_getLongitude;
#pragma warning disable 0169
		static Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLongitude);
			return cb_getLongitude;
		}

		/// <summary>
		/// Java entry point that returns Longitude as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Longitude);
		}
#pragma warning restore 0169

		static Delegate cb_setLongitude_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLongitude_Ljava_lang_String_Handler ()
		{
			if (cb_setLongitude_Ljava_lang_String_ == null)
				cb_setLongitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLongitude_Ljava_lang_String_);
			return cb_setLongitude_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for the string overload of setLongitude, assigning through the virtual setter.
		/// </summary>
		static void n_SetLongitude_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Longitude = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLongitude;
		/// <summary>
		/// Proxies the string form of longitude, with the same dispatch rule and reference handling
		/// as Latitude.
		/// </summary>
		public unsafe virtual string Longitude {
			[global::Android.Runtime.Register ("getLongitude", "()Ljava/lang/String;", "GetGetLongitudeHandler")]
			get {
				if (id_getLongitude == IntPtr.Zero)
					id_getLongitude = JNIEnv.GetMethodID (class_ref, "getLongitude", "()Ljava/lang/String;");
				try {

					// Chooses virtual dispatch only for an exact LocationInfo instance. A subclass
					// goes straight to the Java base method.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLongitude), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLongitude", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setLongitude", "(Ljava/lang/String;)V", "GetSetLongitude_Ljava_lang_String_Handler")]
			set {
				if (id_setLongitude_Ljava_lang_String_ == IntPtr.Zero)
					id_setLongitude_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLongitude", "(Ljava/lang/String;)V");
				// The argument reference is created before the try, so it is deleted only once it
				// exists.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLongitude_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLongitude", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the longitude string reference whether or not setLongitude
					// succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setLongitude_Ljava_lang_String_;

		/// <summary>
		/// Callback delegate cache for getMcc.
		/// </summary>
		static Delegate cb_getMcc;
#pragma warning disable 0169
		static Delegate GetGetMccHandler ()
		{
			if (cb_getMcc == null)
				cb_getMcc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMcc);
			return cb_getMcc;
		}

		/// <summary>
		/// Java entry for getMcc. It reads the virtual Mcc and returns a new Java string.
		/// </summary>
		static IntPtr n_GetMcc (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mcc);
		}
#pragma warning restore 0169

		static Delegate cb_setMcc_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMcc_Ljava_lang_String_Handler ()
		{
			if (cb_setMcc_Ljava_lang_String_ == null)
				cb_setMcc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMcc_Ljava_lang_String_);
			return cb_setMcc_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setMcc. It converts the string without owning it and assigns it through
		/// the virtual setter.
		/// </summary>
		static void n_SetMcc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mcc = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMcc;
		/// <summary>
		/// Proxies the Java mcc string. Reads and writes always reach Java, with no managed copy
		/// kept between calls.
		/// </summary>
		public unsafe virtual string Mcc {
			[global::Android.Runtime.Register ("getMcc", "()Ljava/lang/String;", "GetGetMccHandler")]
			get {
				if (id_getMcc == IntPtr.Zero)
					id_getMcc = JNIEnv.GetMethodID (class_ref, "getMcc", "()Ljava/lang/String;");
				try {

					// Exact-type check: LocationInfo itself dispatches virtually, and subclasses
					// call the Java base getMcc.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMcc), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMcc", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMcc", "(Ljava/lang/String;)V", "GetSetMcc_Ljava_lang_String_Handler")]
			set {
				if (id_setMcc_Ljava_lang_String_ == IntPtr.Zero)
					id_setMcc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMcc", "(Ljava/lang/String;)V");
				// Builds the Java string argument, which the finally block releases.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMcc_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMcc", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument reference after setMcc returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setMcc_Ljava_lang_String_;

		/// <summary>
		/// Callback delegate cache for getMnc.
		/// </summary>
		static Delegate cb_getMnc;
#pragma warning disable 0169
		static Delegate GetGetMncHandler ()
		{
			if (cb_getMnc == null)
				cb_getMnc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMnc);
			return cb_getMnc;
		}

		/// <summary>
		/// Java entry that returns the virtual Mnc value as a new Java string.
		/// </summary>
		static IntPtr n_GetMnc (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mnc);
		}
#pragma warning restore 0169

		static Delegate cb_setMnc_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMnc_Ljava_lang_String_Handler ()
		{
			if (cb_setMnc_Ljava_lang_String_ == null)
				cb_setMnc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMnc_Ljava_lang_String_);
			return cb_setMnc_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setMnc that forwards the converted string to the virtual setter.
		/// </summary>
		static void n_SetMnc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mnc = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMnc;
		/// <summary>
		/// Proxies the Java mnc string with the same dispatch rule as the other string properties.
		/// </summary>
		public unsafe virtual string Mnc {
			[global::Android.Runtime.Register ("getMnc", "()Ljava/lang/String;", "GetGetMncHandler")]
			get {
				if (id_getMnc == IntPtr.Zero)
					id_getMnc = JNIEnv.GetMethodID (class_ref, "getMnc", "()Ljava/lang/String;");
				try {

					// Subclass instances use the non-virtual call so that an override calling
					// base.Mnc does not re-enter itself through n_GetMnc.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMnc), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMnc", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMnc", "(Ljava/lang/String;)V", "GetSetMnc_Ljava_lang_String_Handler")]
			set {
				if (id_setMnc_Ljava_lang_String_ == IntPtr.Zero)
					id_setMnc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMnc", "(Ljava/lang/String;)V");
				// Creates the local string reference passed as setMnc's only argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMnc_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMnc", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the setMnc argument reference on every exit path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setMnc_Ljava_lang_String_;

		/// <summary>
		/// Callback delegate cache for getPhonetype.
		/// </summary>
		static Delegate cb_getPhonetype;
#pragma warning disable 0169
		static Delegate GetGetPhonetypeHandler ()
		{
			if (cb_getPhonetype == null)
				cb_getPhonetype = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhonetype);
			return cb_getPhonetype;
		}

		/// <summary>
		/// Java entry that returns the virtual Phonetype value as a new Java string.
		/// </summary>
		static IntPtr n_GetPhonetype (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Phonetype);
		}
#pragma warning restore 0169

		static Delegate cb_setPhonetype_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPhonetype_Ljava_lang_String_Handler ()
		{
			if (cb_setPhonetype_Ljava_lang_String_ == null)
				cb_setPhonetype_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPhonetype_Ljava_lang_String_);
			return cb_setPhonetype_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setPhonetype that assigns the converted string through the virtual
		/// setter.
		/// </summary>
		static void n_SetPhonetype_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Phonetype = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPhonetype;
		/// <summary>
		/// Proxies the Java phonetype string. The value stays a string across the boundary and is
		/// not parsed here.
		/// </summary>
		public unsafe virtual string Phonetype {
			[global::Android.Runtime.Register ("getPhonetype", "()Ljava/lang/String;", "GetGetPhonetypeHandler")]
			get {
				if (id_getPhonetype == IntPtr.Zero)
					id_getPhonetype = JNIEnv.GetMethodID (class_ref, "getPhonetype", "()Ljava/lang/String;");
				try {

					// Virtual call for an exact LocationInfo, and non-virtual call to the Java
					// base method for managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPhonetype), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhonetype", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPhonetype", "(Ljava/lang/String;)V", "GetSetPhonetype_Ljava_lang_String_Handler")]
			set {
				if (id_setPhonetype_Ljava_lang_String_ == IntPtr.Zero)
					id_setPhonetype_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPhonetype", "(Ljava/lang/String;)V");
				// Makes the argument reference that the finally block deletes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPhonetype_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPhonetype", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the setPhonetype argument reference whether or not the call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setPhonetype_Ljava_lang_String_;

		/// <summary>
		/// Callback delegate cache for getTid, whose Java type is java.util.List rather than
		/// String.
		/// </summary>
		static Delegate cb_getTid;
#pragma warning disable 0169
		static Delegate GetGetTidHandler ()
		{
			if (cb_getTid == null)
				cb_getTid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTid);
			return cb_getTid;
		}

		/// <summary>
		/// Java entry for getTid. ToLocalJniHandle turns the managed list from the virtual Tid into
		/// a Java list local reference, which is returned to Java.
		/// </summary>
		static IntPtr n_GetTid (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.Tid);
		}
#pragma warning restore 0169

		static Delegate cb_setTid_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTid_Ljava_util_List_Handler ()
		{
			if (cb_setTid_Ljava_util_List_ == null)
				cb_setTid_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTid_Ljava_util_List_);
			return cb_setTid_Ljava_util_List_;
		}

		/// <summary>
		/// Java entry for setTid. The incoming java.util.List is wrapped as IList&lt;string&gt;
		/// without taking ownership of the caller's reference, then assigned through the virtual
		/// setter.
		/// </summary>
		static void n_SetTid_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Tid = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTid;
		/// <summary>
		/// Proxies a Java List of strings. The signatures use the raw java/util/List type, so the
		/// string element type is enforced only on the managed side.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<string> Tid {
			[global::Android.Runtime.Register ("getTid", "()Ljava/util/List;", "GetGetTidHandler")]
			get {
				if (id_getTid == IntPtr.Zero)
					id_getTid = JNIEnv.GetMethodID (class_ref, "getTid", "()Ljava/util/List;");
				try {

					// The result reference goes to FromJniHandle with TransferLocalRef, so the
					// returned IList takes ownership of it and the getter frees nothing itself.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTid), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTid", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTid", "(Ljava/util/List;)V", "GetSetTid_Ljava_util_List_Handler")]
			set {
				if (id_setTid_Ljava_util_List_ == IntPtr.Zero)
					id_setTid_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setTid", "(Ljava/util/List;)V");
				// Converts the managed list into a Java list local reference. It is deleted in the
				// finally block once setTid has received it.
				IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTid_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTid", "(Ljava/util/List;)V"), __args);
				} finally {
					// Releases the list reference passed to setTid on every exit path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setTid_Ljava_util_List_;

		/// <summary>
		/// Callback delegate cache for getTime.
		/// </summary>
		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Java entry that returns the virtual Time value as a new Java string.
		/// </summary>
		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Time);
		}
#pragma warning restore 0169

		static Delegate cb_setTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTime_Ljava_lang_String_Handler ()
		{
			if (cb_setTime_Ljava_lang_String_ == null)
				cb_setTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTime_Ljava_lang_String_);
			return cb_setTime_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setTime that assigns the converted string through the virtual setter.
		/// </summary>
		static void n_SetTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Time = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTime;
		/// <summary>
		/// Proxies the Java time value as a plain string. No date parsing or formatting happens on
		/// this side.
		/// </summary>
		public unsafe virtual string Time {
			[global::Android.Runtime.Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler")]
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()Ljava/lang/String;");
				try {

					// Exact-type check, as in the other accessors, to stop a subclass base call
					// from looping through n_GetTime.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTime), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTime", "(Ljava/lang/String;)V", "GetSetTime_Ljava_lang_String_Handler")]
			set {
				if (id_setTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTime", "(Ljava/lang/String;)V");
				// Creates the string argument reference that the finally block deletes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTime", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the setTime argument reference after the call returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setTime_Ljava_lang_String_;

		/// <summary>
		/// Callback delegate cache for getWifi, a list of WifiCollectInfo peers.
		/// </summary>
		static Delegate cb_getWifi;
#pragma warning disable 0169
		static Delegate GetGetWifiHandler ()
		{
			if (cb_getWifi == null)
				cb_getWifi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWifi);
			return cb_getWifi;
		}

		/// <summary>
		/// Java entry for getWifi. It converts the managed Wifi list into a Java list local
		/// reference for the return value.
		/// </summary>
		static IntPtr n_GetWifi (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo>.ToLocalJniHandle (__this.Wifi);
		}
#pragma warning restore 0169

		static Delegate cb_setWifi_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetWifi_Ljava_util_List_Handler ()
		{
			if (cb_setWifi_Ljava_util_List_ == null)
				cb_setWifi_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWifi_Ljava_util_List_);
			return cb_setWifi_Ljava_util_List_;
		}

		/// <summary>
		/// Java entry for setWifi. It wraps the incoming Java list as IList&lt;WifiCollectInfo&gt;
		/// without owning the reference, then assigns it through the virtual setter.
		/// </summary>
		static void n_SetWifi_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> p0 = JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Wifi = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getWifi;
		/// <summary>
		/// Proxies a Java List whose elements are handled as WifiCollectInfo peers on the managed
		/// side.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo> Wifi {
			[global::Android.Runtime.Register ("getWifi", "()Ljava/util/List;", "GetGetWifiHandler")]
			get {
				if (id_getWifi == IntPtr.Zero)
					id_getWifi = JNIEnv.GetMethodID (class_ref, "getWifi", "()Ljava/util/List;");
				try {

					// FromJniHandle takes the returned local reference via TransferLocalRef and
					// yields the typed list.
					if (GetType () == ThresholdType)
						return JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getWifi), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWifi", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setWifi", "(Ljava/util/List;)V", "GetSetWifi_Ljava_util_List_Handler")]
			set {
				if (id_setWifi_Ljava_util_List_ == IntPtr.Zero)
					id_setWifi_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setWifi", "(Ljava/util/List;)V");
				// Builds a Java list reference from the managed list. The finally block releases
				// it after setWifi.
				IntPtr native_value = JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.WifiCollectInfo>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setWifi_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWifi", "(Ljava/util/List;)V"), __args);
				} finally {
					// Releases the setWifi argument reference on both the normal and the exception
					// path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setWifi_Ljava_util_List_;

		/// <summary>
		/// Callback cache for the setLatitude(double) overload. The D suffix mirrors the JNI
		/// signature, which tells it apart from the String and int overloads.
		/// </summary>
		static Delegate cb_setLatitude_D;
#pragma warning disable 0169
		static Delegate GetSetLatitude_DHandler ()
		{
			if (cb_setLatitude_D == null)
				cb_setLatitude_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetLatitude_D);
			return cb_setLatitude_D;
		}

		/// <summary>
		/// The double arrives as a primitive, so no reference conversion or release is needed
		/// before forwarding it to SetLatitude.
		/// </summary>
		static void n_SetLatitude_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLatitude (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setLatitude_I;
#pragma warning disable 0169
		static Delegate GetSetLatitude_IHandler ()
		{
			if (cb_setLatitude_I == null)
				cb_setLatitude_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLatitude_I);
			return cb_setLatitude_I;
		}

		/// <summary>
		/// Entry for the setLatitude(int) overload. The int is passed as a primitive JNI value and
		/// forwarded to SetLatitude.
		/// </summary>
		static void n_SetLatitude_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLatitude (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the double and int overloads, because each JNI signature
		/// resolves to a different method ID.
		/// </summary>
		static IntPtr id_setLatitude_D;
		static IntPtr id_setLatitude_I;

		/// <summary>
		/// Callback cache for the setLongitude(double) overload.
		/// </summary>
		static Delegate cb_setLongitude_D;
#pragma warning disable 0169
		static Delegate GetSetLongitude_DHandler ()
		{
			if (cb_setLongitude_D == null)
				cb_setLongitude_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetLongitude_D);
			return cb_setLongitude_D;
		}

		/// <summary>
		/// Forwards a primitive double from Java to SetLongitude. There is no reference to convert
		/// or free.
		/// </summary>
		static void n_SetLongitude_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLongitude (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setLongitude_I;
#pragma warning disable 0169
		static Delegate GetSetLongitude_IHandler ()
		{
			if (cb_setLongitude_I == null)
				cb_setLongitude_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLongitude_I);
			return cb_setLongitude_I;
		}

		/// <summary>
		/// Forwards a primitive int from Java to SetLongitude.
		/// </summary>
		static void n_SetLongitude_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLongitude (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the two numeric setLongitude overloads, kept apart for the same
		/// reason as the latitude pair.
		/// </summary>
		static IntPtr id_setLongitude_D;
		static IntPtr id_setLongitude_I;

		/// <summary>
		/// Callback delegate cache for validate, which returns a JNI boolean.
		/// </summary>
		static Delegate cb_validate;
#pragma warning disable 0169
		static Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Validate);
			return cb_validate;
		}

		/// <summary>
		/// Java entry for validate. It calls the virtual Validate so that a subclass override
		/// decides the result returned to Java.
		/// </summary>
		static bool n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Validate ();
		}
#pragma warning restore 0169

		static IntPtr id_validate;
		/// <summary>
		/// Returns whatever the Java validate() method returns. The check itself runs entirely on
		/// the Java side, and no managed state takes part.
		/// </summary>
		[Register ("validate", "()Z", "GetValidateHandler")]
		public unsafe virtual bool Validate ()
		{
			if (id_validate == IntPtr.Zero)
				id_validate = JNIEnv.GetMethodID (class_ref, "validate", "()Z");
			try {

				// No arguments or results need releasing here, because a boolean comes back as a
				// primitive. This makes the finally block empty.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_validate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validate", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the no-argument Java constructor. It is used only when the instance being
		/// built is exactly LocationInfo.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='LocationInfo']/constructor[@name='LocationInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LocationInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero at this point. If a
			// handle is already attached, that Java object is kept and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own generated Java type, so that
				// Java dispatches to its overrides. The overload taking GetType() creates that
				// object instead of a plain LocationInfo.
				if (GetType () != typeof (LocationInfo)) {
					// TransferLocalRef makes this peer take over the local reference that
					// StartCreateInstance returns.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java object is allocated and bound to this peer before its constructor
					// runs. Any callback made during construction can then find the managed peer
					// through Handle.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looks up the <init> ID once and reuses it for every later plain LocationInfo
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java LocationInfo constructor on the already bound object, completing
				// the same two-step creation as the subclass path.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
