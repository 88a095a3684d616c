/*
 * Exposes a Java class's properties to managed code as a wrapper object, and lets Java call back
 * into managed overrides of them. Each property has a pair of cached JNI method IDs and a pair of
 * lazily built callback delegates. A managed read or write of a property becomes a JNI call on the
 * wrapped Java object through Handle. When Java calls one of the registered methods on an object
 * backed by a managed subclass, the static n_ method finds the managed peer and forwards the call
 * to the virtual property. ThresholdType and ThresholdClass decide whether a call is dispatched
 * virtually or pinned to this class's own Java implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.DeviceID {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']"
	[global::Android.Runtime.Register ("com/alipay/mobilesecuritysdk/deviceID/IdResponseInfo", DoNotGenerateAcw=true)]
	public partial class IdResponseInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference for the Java class. It starts at IntPtr.Zero and is filled by
		/// the first read of class_ref; 'new' hides the field of the same name inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and nonvirtual call in this class goes through this property, so
		/// the class is resolved once and then reused.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass receives the cache field by ref: the first call resolves the class and
				// stores it in java_class_handle, and later calls return the stored reference.
				return JNIEnv.FindClass ("com/alipay/mobilesecuritysdk/deviceID/IdResponseInfo", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Java class that nonvirtual calls target when the runtime type is a managed subclass, so
		/// the call reaches this class's own Java method rather than the subclass's override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares this with GetType(): an exact match uses an ordinary virtual JNI
		/// call, and any other type takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IdResponseInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the base class
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected IdResponseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-property cache: the two delegates are the callbacks handed to Java for a managed
		/// subclass, and the two IDs are JNI method IDs for getArrList and setArrList. Null or
		/// IntPtr.Zero means not yet created or looked up.
		/// </summary>
		static Delegate cb_getArrList;
		static Delegate cb_setArrList_Ljava_util_List_;
		static IntPtr id_getArrList;
		static IntPtr id_setArrList_Ljava_util_List_;

		/// <summary>
		/// Named in the Register attribute on the getter, so the runtime calls it when it binds
		/// getArrList for a managed subclass. The delegate is built once and held in a static
		/// field, which keeps it reachable for the life of the process.
		/// </summary>
		static Delegate GetGetArrListHandler ()
		{
			if (cb_getArrList == null)
				cb_getArrList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArrList);
			return cb_getArrList;
		}

		/// <summary>
		/// Entry point for Java calls to getArrList on a subclass instance. It finds the managed
		/// peer without taking ownership of native__this, reads the virtual ArrList (possibly
		/// overridden), and returns the list to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetArrList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed IList<string> into a Java list handle; the
			// returned local reference belongs to the Java caller once this method returns.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ArrList);
		}

		/// <summary>
		/// Same lazy, build-once pattern as GetGetArrListHandler, for the setter callback
		/// registered on setArrList.
		/// </summary>
		static Delegate GetSetArrList_Ljava_util_List_Handler ()
		{
			if (cb_setArrList_Ljava_util_List_ == null)
				cb_setArrList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetArrList_Ljava_util_List_);
			return cb_setArrList_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for setArrList. The incoming list is wrapped with DoNotTransfer
		/// because the reference belongs to the Java caller, and the wrapped list is then assigned
		/// through the virtual property.
		/// </summary>
		static void n_SetArrList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ArrList = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']/method[@name='getArrList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> ArrList {
			// Getter path: look up the method ID only on the first call (IntPtr.Zero check), call
			// into Java, and wrap the returned java.util.List as an IList<string>. On the
			// nonvirtual branch the method ID is looked up on every call because it is not cached.
			[Register ("getArrList", "()Ljava/util/List;", "GetGetArrListHandler")]
			get {
				if (id_getArrList == IntPtr.Zero)
					id_getArrList = JNIEnv.GetMethodID (class_ref, "getArrList", "()Ljava/util/List;");
				try {

					// The cast to object makes sure the real runtime type is compared. For a
					// managed subclass that overrides ArrList and calls base, a virtual JNI call
					// would dispatch back to the override through Java, so the nonvirtual call on
					// ThresholdClass is used instead.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getArrList), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getArrList", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter path: convert the managed list to a Java local reference, pass it as the
			// single JNI argument, and release the reference whatever the call does.
			[Register ("setArrList", "(Ljava/util/List;)V", "GetSetArrList_Ljava_util_List_Handler")]
			set {
				if (id_setArrList_Ljava_util_List_ == IntPtr.Zero)
					id_setArrList_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setArrList", "(Ljava/util/List;)V");
				// This local reference is owned here. The finally block deletes it, so a failing
				// Java call does not leak it into the current JNI frame.
				IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					// One JValue slot matches the single List parameter in "(Ljava/util/List;)V".
					// The stackalloc memory lives only until the setter returns, which is long
					// enough because the JNI call completes first.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setArrList_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setArrList", "(Ljava/util/List;)V"), __args);
				} finally {
					// Runs after the Java method has returned or thrown; Java has already taken
					// whatever it needed from the argument.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// Cache for the Fuction accessor pair: two callback delegates and two method IDs, each
		/// filled on first use and reused afterward.
		/// </summary>
		static Delegate cb_getFuction;
		static Delegate cb_setFuction_Ljava_lang_String_;
		static IntPtr id_getFuction;
		static IntPtr id_setFuction_Ljava_lang_String_;

		/// <summary>
		/// Returns the delegate that the runtime registers for getFuction when a managed subclass
		/// exists, building it on the first request only.
		/// </summary>
		static Delegate GetGetFuctionHandler ()
		{
			if (cb_getFuction == null)
				cb_getFuction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFuction);
			return cb_getFuction;
		}

		/// <summary>
		/// Java asked for getFuction on a managed subclass; the managed string from the virtual
		/// property goes back as a new Java String local reference created by NewString.
		/// </summary>
		static IntPtr n_GetFuction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Fuction);
		}

		static Delegate GetSetFuction_Ljava_lang_String_Handler ()
		{
			if (cb_setFuction_Ljava_lang_String_ == null)
				cb_setFuction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFuction_Ljava_lang_String_);
			return cb_setFuction_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString with DoNotTransfer copies the Java string into a managed string and leaves the
		/// caller's reference alone, so this method deletes nothing.
		/// </summary>
		static void n_SetFuction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Fuction = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']/method[@name='getFuction' and count(parameter)=0]"
		public virtual unsafe string Fuction {
			// String getter: the object returned by the Java call is converted with GetString, and
			// TransferLocalRef makes that conversion responsible for the local reference.
			[Register ("getFuction", "()Ljava/lang/String;", "GetGetFuctionHandler")]
			get {
				if (id_getFuction == IntPtr.Zero)
					id_getFuction = JNIEnv.GetMethodID (class_ref, "getFuction", "()Ljava/lang/String;");
				try {

					// Same dispatch rule as the other accessors: exact type uses CallObjectMethod,
					// and a subclass uses CallNonvirtualObjectMethod against ThresholdClass with a
					// freshly looked-up method ID.
					if (((object) this).GetType () == ThresholdType)
						return  JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFuction), JniHandleOwnership.TransferLocalRef);
					else
						return  JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFuction", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// String setter: NewString creates a Java String local reference from value, which is
			// passed as the sole argument and deleted in the finally block.
			[Register ("setFuction", "(Ljava/lang/String;)V", "GetSetFuction_Ljava_lang_String_Handler")]
			set {
				if (id_setFuction_Ljava_lang_String_ == IntPtr.Zero)
					id_setFuction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFuction", "(Ljava/lang/String;)V");
				// Created before the try, so the finally only runs once there is a reference to
				// delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFuction_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFuction", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// Cache for the Mapdid pair; the fields follow the same null or IntPtr.Zero as unset
		/// convention as the other properties.
		/// </summary>
		static Delegate cb_getMapdid;
		static Delegate cb_setMapdid_Ljava_lang_String_;
		static IntPtr id_getMapdid;
		static IntPtr id_setMapdid_Ljava_lang_String_;

		/// <summary>
		/// Lazily creates and keeps the callback for getMapdid. After the first call the stored
		/// delegate is returned unchanged.
		/// </summary>
		static Delegate GetGetMapdidHandler ()
		{
			if (cb_getMapdid == null)
				cb_getMapdid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapdid);
			return cb_getMapdid;
		}

		/// <summary>
		/// Managed-side implementation of getMapdid for subclass instances: peer lookup without
		/// ownership, then the Mapdid property value converted to a Java String.
		/// </summary>
		static IntPtr n_GetMapdid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mapdid);
		}

		static Delegate GetSetMapdid_Ljava_lang_String_Handler ()
		{
			if (cb_setMapdid_Ljava_lang_String_ == null)
				cb_setMapdid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapdid_Ljava_lang_String_);
			return cb_setMapdid_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a managed string and assigns it through the virtual Mapdid
		/// setter, so a subclass override receives the call.
		/// </summary>
		static void n_SetMapdid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mapdid = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']/method[@name='getMapdid' and count(parameter)=0]"
		public virtual unsafe string Mapdid {
			// On the first call id_getMapdid is IntPtr.Zero and GetMethodID resolves it against
			// class_ref; on later calls the check fails and the cached ID is used directly.
			[Register ("getMapdid", "()Ljava/lang/String;", "GetGetMapdidHandler")]
			get {
				if (id_getMapdid == IntPtr.Zero)
					id_getMapdid = JNIEnv.GetMethodID (class_ref, "getMapdid", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return  JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMapdid), JniHandleOwnership.TransferLocalRef);
					else
						return  JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapdid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Mirrors the other string setters: allocate the argument reference, choose virtual or
			// nonvirtual dispatch by exact type, then delete the reference.
			[Register ("setMapdid", "(Ljava/lang/String;)V", "GetSetMapdid_Ljava_lang_String_Handler")]
			set {
				if (id_setMapdid_Ljava_lang_String_ == IntPtr.Zero)
					id_setMapdid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMapdid", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMapdid_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapdid", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Keeps the local reference count steady when the setter is called many times
					// from one native frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// Cache for the Mapdtk accessor pair, filled on first use of each side.
		/// </summary>
		static Delegate cb_getMapdtk;
		static Delegate cb_setMapdtk_Ljava_lang_String_;
		static IntPtr id_getMapdtk;
		static IntPtr id_setMapdtk_Ljava_lang_String_;

		/// <summary>
		/// Callback factory referenced by name from the Register attribute on the Mapdtk getter.
		/// </summary>
		static Delegate GetGetMapdtkHandler ()
		{
			if (cb_getMapdtk == null)
				cb_getMapdtk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapdtk);
			return cb_getMapdtk;
		}

		/// <summary>
		/// Forwards a Java getMapdtk call to the managed Mapdtk getter and returns its value as a
		/// new Java String.
		/// </summary>
		static IntPtr n_GetMapdtk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mapdtk);
		}

		static Delegate GetSetMapdtk_Ljava_lang_String_Handler ()
		{
			if (cb_setMapdtk_Ljava_lang_String_ == null)
				cb_setMapdtk_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapdtk_Ljava_lang_String_);
			return cb_setMapdtk_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java setMapdtk call to the managed setter after copying the argument string;
		/// ownership of native_p0 stays with Java.
		/// </summary>
		static void n_SetMapdtk_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mapdtk = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']/method[@name='getMapdtk' and count(parameter)=0]"
		public virtual unsafe string Mapdtk {
			// Returns the Java getter's result as a managed string, with GetString taking over the
			// local reference it receives.
			[Register ("getMapdtk", "()Ljava/lang/String;", "GetGetMapdtkHandler")]
			get {
				if (id_getMapdtk == IntPtr.Zero)
					id_getMapdtk = JNIEnv.GetMethodID (class_ref, "getMapdtk", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return  JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMapdtk), JniHandleOwnership.TransferLocalRef);
					else
						return  JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapdtk", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sends value to the Java setter, with the argument reference released in the finally
			// block.
			[Register ("setMapdtk", "(Ljava/lang/String;)V", "GetSetMapdtk_Ljava_lang_String_Handler")]
			set {
				if (id_setMapdtk_Ljava_lang_String_ == IntPtr.Zero)
					id_setMapdtk_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMapdtk", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMapdtk_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapdtk", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// Cache for the Mcheckcode accessor pair: callback delegates for Java-to-managed calls and
		/// method IDs for managed-to-Java calls.
		/// </summary>
		static Delegate cb_getMcheckcode;
		static Delegate cb_setMcheckcode_Ljava_lang_String_;
		static IntPtr id_getMcheckcode;
		static IntPtr id_setMcheckcode_Ljava_lang_String_;

		/// <summary>
		/// Builds the getMcheckcode callback on first request and hands the same instance back
		/// afterward.
		/// </summary>
		static Delegate GetGetMcheckcodeHandler ()
		{
			if (cb_getMcheckcode == null)
				cb_getMcheckcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMcheckcode);
			return cb_getMcheckcode;
		}

		/// <summary>
		/// Subclass entry point for getMcheckcode: finds the peer, reads the property, and returns
		/// a Java String local reference.
		/// </summary>
		static IntPtr n_GetMcheckcode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mcheckcode);
		}

		static Delegate GetSetMcheckcode_Ljava_lang_String_Handler ()
		{
			if (cb_setMcheckcode_Ljava_lang_String_ == null)
				cb_setMcheckcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMcheckcode_Ljava_lang_String_);
			return cb_setMcheckcode_Ljava_lang_String_;
		}

		/// <summary>
		/// Subclass entry point for setMcheckcode: copies the argument string without taking its
		/// reference and assigns it through the property.
		/// </summary>
		static void n_SetMcheckcode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mcheckcode = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']/method[@name='getMcheckcode' and count(parameter)=0]"
		public virtual unsafe string Mcheckcode {
			// String getter with the same lazy ID lookup and exact-type dispatch as the other
			// string properties.
			[Register ("getMcheckcode", "()Ljava/lang/String;", "GetGetMcheckcodeHandler")]
			get {
				if (id_getMcheckcode == IntPtr.Zero)
					id_getMcheckcode = JNIEnv.GetMethodID (class_ref, "getMcheckcode", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return  JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMcheckcode), JniHandleOwnership.TransferLocalRef);
					else
						return  JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMcheckcode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Setter whose string argument crosses to Java as a local reference that is always
			// deleted before returning.
			[Register ("setMcheckcode", "(Ljava/lang/String;)V", "GetSetMcheckcode_Ljava_lang_String_Handler")]
			set {
				if (id_setMcheckcode_Ljava_lang_String_ == IntPtr.Zero)
					id_setMcheckcode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMcheckcode", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMcheckcode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMcheckcode", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// Cache for the Mrule accessor pair, shared by every instance of the class.
		/// </summary>
		static Delegate cb_getMrule;
		static Delegate cb_setMrule_Ljava_lang_String_;
		static IntPtr id_getMrule;
		static IntPtr id_setMrule_Ljava_lang_String_;

		/// <summary>
		/// Lazily creates the getMrule callback, named in the getter's Register attribute.
		/// </summary>
		static Delegate GetGetMruleHandler ()
		{
			if (cb_getMrule == null)
				cb_getMrule = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMrule);
			return cb_getMrule;
		}

		/// <summary>
		/// Java-to-managed getter bridge: the value of the virtual Mrule property is returned as a
		/// new Java String.
		/// </summary>
		static IntPtr n_GetMrule (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mrule);
		}

		static Delegate GetSetMrule_Ljava_lang_String_Handler ()
		{
			if (cb_setMrule_Ljava_lang_String_ == null)
				cb_setMrule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMrule_Ljava_lang_String_);
			return cb_setMrule_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter bridge: the argument is copied to a managed string and passed to
		/// the Mrule setter.
		/// </summary>
		static void n_SetMrule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mrule = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']/method[@name='getMrule' and count(parameter)=0]"
		public virtual unsafe string Mrule {
			// Reads Mrule from the Java object, pinning the call to ThresholdClass when the
			// runtime type is a managed subclass.
			[Register ("getMrule", "()Ljava/lang/String;", "GetGetMruleHandler")]
			get {
				if (id_getMrule == IntPtr.Zero)
					id_getMrule = JNIEnv.GetMethodID (class_ref, "getMrule", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return  JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMrule), JniHandleOwnership.TransferLocalRef);
					else
						return  JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMrule", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes Mrule to the Java object through a temporary Java String that is released in
			// the finally block.
			[Register ("setMrule", "(Ljava/lang/String;)V", "GetSetMrule_Ljava_lang_String_Handler")]
			set {
				if (id_setMrule_Ljava_lang_String_ == IntPtr.Zero)
					id_setMrule_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMrule", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMrule_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMrule", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// Cache for the boolean Msuccess pair; the getter maps to isMsuccess and the setter to
		/// setMsuccess.
		/// </summary>
		static Delegate cb_isMsuccess;
		static Delegate cb_setMsuccess_Z;
		static IntPtr id_isMsuccess;
		static IntPtr id_setMsuccess_Z;

		/// <summary>
		/// The delegate type returns bool rather than IntPtr because the Java method isMsuccess has
		/// signature "()Z".
		/// </summary>
		static Delegate GetIsMsuccessHandler ()
		{
			if (cb_isMsuccess == null)
				cb_isMsuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMsuccess);
			return cb_isMsuccess;
		}

		/// <summary>
		/// A bool needs no reference conversion, so the property value is returned directly to
		/// Java.
		/// </summary>
		static bool n_IsMsuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Msuccess;
		}

		static Delegate GetSetMsuccess_ZHandler ()
		{
			if (cb_setMsuccess_Z == null)
				cb_setMsuccess_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMsuccess_Z);
			return cb_setMsuccess_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a bool parameter and goes straight to the virtual setter,
		/// with no handle to wrap.
		/// </summary>
		static void n_SetMsuccess_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Msuccess = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']/method[@name='isMsuccess' and count(parameter)=0]"
		public virtual unsafe bool Msuccess {
			// Boolean getter: CallBooleanMethod returns the value itself, so there is no local
			// reference to hand over.
			[Register ("isMsuccess", "()Z", "GetIsMsuccessHandler")]
			get {
				if (id_isMsuccess == IntPtr.Zero)
					id_isMsuccess = JNIEnv.GetMethodID (class_ref, "isMsuccess", "()Z");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isMsuccess);
					else
						return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMsuccess", "()Z"));
				} finally {
				}
			}
			// The bool is placed directly into the JValue, so nothing is allocated and the finally
			// block has nothing to release.
			[Register ("setMsuccess", "(Z)V", "GetSetMsuccess_ZHandler")]
			set {
				if (id_setMsuccess_Z == IntPtr.Zero)
					id_setMsuccess_Z = JNIEnv.GetMethodID (class_ref, "setMsuccess", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMsuccess_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMsuccess", "(Z)V"), __args);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// Cache for the Mtime accessor pair, filled lazily like the others.
		/// </summary>
		static Delegate cb_getMtime;
		static Delegate cb_setMtime_Ljava_lang_String_;
		static IntPtr id_getMtime;
		static IntPtr id_setMtime_Ljava_lang_String_;

		/// <summary>
		/// Creates the getMtime callback on first request, then reuses it.
		/// </summary>
		static Delegate GetGetMtimeHandler ()
		{
			if (cb_getMtime == null)
				cb_getMtime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMtime);
			return cb_getMtime;
		}

		/// <summary>
		/// Returns the managed Mtime value to a Java caller as a new String local reference.
		/// </summary>
		static IntPtr n_GetMtime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mtime);
		}

		static Delegate GetSetMtime_Ljava_lang_String_Handler ()
		{
			if (cb_setMtime_Ljava_lang_String_ == null)
				cb_setMtime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMtime_Ljava_lang_String_);
			return cb_setMtime_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument string and stores it through the virtual Mtime setter.
		/// </summary>
		static void n_SetMtime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mtime = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']/method[@name='getMtime' and count(parameter)=0]"
		public virtual unsafe string Mtime {
			// Reads Mtime from Java. The ID cached in id_getMtime is used only on the virtual
			// branch; the nonvirtual branch looks its ID up on each call.
			[Register ("getMtime", "()Ljava/lang/String;", "GetGetMtimeHandler")]
			get {
				if (id_getMtime == IntPtr.Zero)
					id_getMtime = JNIEnv.GetMethodID (class_ref, "getMtime", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return  JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMtime), JniHandleOwnership.TransferLocalRef);
					else
						return  JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMtime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes Mtime to Java, deleting the temporary string reference afterward.
			[Register ("setMtime", "(Ljava/lang/String;)V", "GetSetMtime_Ljava_lang_String_Handler")]
			set {
				if (id_setMtime_Ljava_lang_String_ == IntPtr.Zero)
					id_setMtime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMtime", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMtime_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMtime", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// Cache for the Mversion accessor pair: delegates and method IDs, each filled when first
		/// needed.
		/// </summary>
		static Delegate cb_getMversion;
		static Delegate cb_setMversion_Ljava_lang_String_;
		static IntPtr id_getMversion;
		static IntPtr id_setMversion_Ljava_lang_String_;

		/// <summary>
		/// Lazily builds the getMversion callback and holds it in the static field.
		/// </summary>
		static Delegate GetGetMversionHandler ()
		{
			if (cb_getMversion == null)
				cb_getMversion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMversion);
			return cb_getMversion;
		}

		/// <summary>
		/// Subclass bridge for getMversion: the managed property's value is returned as a Java
		/// String.
		/// </summary>
		static IntPtr n_GetMversion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mversion);
		}

		static Delegate GetSetMversion_Ljava_lang_String_Handler ()
		{
			if (cb_setMversion_Ljava_lang_String_ == null)
				cb_setMversion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMversion_Ljava_lang_String_);
			return cb_setMversion_Ljava_lang_String_;
		}

		/// <summary>
		/// Subclass bridge for setMversion: the argument is copied and passed to the managed
		/// setter.
		/// </summary>
		static void n_SetMversion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mversion = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']/method[@name='getMversion' and count(parameter)=0]"
		public virtual unsafe string Mversion {
			// Reads Mversion through JNI, with GetString owning and releasing the returned local
			// reference.
			[Register ("getMversion", "()Ljava/lang/String;", "GetGetMversionHandler")]
			get {
				if (id_getMversion == IntPtr.Zero)
					id_getMversion = JNIEnv.GetMethodID (class_ref, "getMversion", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return  JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMversion), JniHandleOwnership.TransferLocalRef);
					else
						return  JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMversion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Writes Mversion through JNI, with the argument's local reference deleted in the
			// finally block.
			[Register ("setMversion", "(Ljava/lang/String;)V", "GetSetMversion_Ljava_lang_String_Handler")]
			set {
				if (id_setMversion_Ljava_lang_String_ == IntPtr.Zero)
					id_setMversion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMversion", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMversion_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMversion", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// Cache for isMerrorcode, which is bound as a method returning a string rather than as a
		/// property getter.
		/// </summary>
		static Delegate cb_isMerrorcode;
		static IntPtr id_isMerrorcode;

		/// <summary>
		/// Produces the callback that lets a managed subclass's IsMerrorcode override answer Java
		/// calls to isMerrorcode.
		/// </summary>
		static Delegate GetIsMerrorcodeHandler ()
		{
			if (cb_isMerrorcode == null)
				cb_isMerrorcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsMerrorcode);
			return cb_isMerrorcode;
		}

		/// <summary>
		/// Calls the virtual IsMerrorcode and returns its string result to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_IsMerrorcode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IsMerrorcode ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']/method[@name='isMerrorcode' and count(parameter)=0]"
		[Register ("isMerrorcode", "()Ljava/lang/String;", "GetIsMerrorcodeHandler")]
		public virtual unsafe string IsMerrorcode ()
		{
			// Resolves the method ID once, then calls isMerrorcode on the Java object with the
			// same virtual or nonvirtual choice as the property getters.
			if (id_isMerrorcode == IntPtr.Zero)
				id_isMerrorcode = JNIEnv.GetMethodID (class_ref, "isMerrorcode", "()Ljava/lang/String;");
			try {

				if (((object) this).GetType () == ThresholdType)
					return  JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_isMerrorcode), JniHandleOwnership.TransferLocalRef);
				else
					return  JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMerrorcode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	
		/// <summary>
		/// Callback delegate and method ID for setMerrorcode, handled separately from isMerrorcode.
		/// </summary>
		static Delegate cb_setMerrorcode_Ljava_lang_String_;
		static IntPtr id_setMerrorcode_Ljava_lang_String_;

		/// <summary>
		/// Builds the setMerrorcode callback on first request and reuses it afterward.
		/// </summary>
		static Delegate GetSetMerrorcode_Ljava_lang_String_Handler ()
		{
			if (cb_setMerrorcode_Ljava_lang_String_ == null)
				cb_setMerrorcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerrorcode_Ljava_lang_String_);
			return cb_setMerrorcode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for setMerrorcode: the argument is copied without taking Java's
		/// reference, then handed to the managed SetMerrorcode.
		/// </summary>
		static void n_SetMerrorcode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.DeviceID.IdResponseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMerrorcode (p0);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.deviceID']/class[@name='IdResponseInfo']/constructor[@name='IdResponseInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public IdResponseInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java instance is already attached to this managed
			// object, so creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass's own Java
				// type via GetType(), so Java calls reach the subclass's registered overrides.
				if (GetType () != typeof (IdResponseInfo)) {
					// The new Java object is attached with SetHandle before FinishCreateInstance
					// runs the Java constructor, so any callback made while it runs can already
					// find this managed peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// The no-argument constructor ID is looked up only the first time an exact
				// IdResponseInfo is constructed; the subclass branch returns before reaching this
				// point.
				if (id_ctor == IntPtr.Zero) {
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				}
				// Same two-step creation for the exact type, using the cached class reference and
				// constructor ID. TransferLocalRef lets SetHandle take ownership of the new local
				// reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Cached method ID for the Java no-argument constructor, shared by all instances and
		/// filled on first use.
		/// </summary>
		static IntPtr id_ctor;
	}
}
