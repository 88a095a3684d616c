/*
 * Wraps a Java UploadInfo object so managed code can read and replace its three list properties,
 * Appinfos, Locates and Tid, through JNI calls on the Java peer held in Handle. Each getter or
 * setter looks up its Java method ID once and caches it. It then calls the Java getter or setter,
 * and JavaList converts between IList and java.util.List. The static n_ methods carry calls the
 * other way. When Java invokes an accessor on an object whose managed class overrides it, the
 * handler named in Register supplies a cached delegate, which finds the managed object and
 * forwards to the property. The class handle and all method IDs are shared statics, filled lazily
 * on first use.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.Datainfo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='UploadInfo']"
	[global::Android.Runtime.Register ("com/alipay/mobilesecuritysdk/datainfo/UploadInfo", DoNotGenerateAcw=true)]
	public partial class UploadInfo : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference after the first read of class_ref, so the class is looked
		/// up by name only once.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method ID lookup and every nonvirtual call goes through this property. The ref
		/// argument lets FindClass fill java_class_handle on the first call and return it unchanged
		/// afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/alipay/mobilesecuritysdk/datainfo/UploadInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides in each accessor whether the Java method is
		/// called virtually or pinned to this class's own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UploadInfo); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the base class whether
		/// this wrapper now owns the passed reference and must release it.
		/// </summary>
		protected UploadInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is fetched on the first construction
		/// of a plain UploadInfo and reused for later ones.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='UploadInfo']/constructor[@name='UploadInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UploadInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and is now
			// building its managed peer. Creating a second Java object here would detach the two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java object of its own Java type, so Java calls on it
				// can reach the subclass overrides. UploadInfo's constructor ID would only build a
				// plain UploadInfo with no link to those overrides.
				if (GetType () != typeof (UploadInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For a plain UploadInfo, the cached constructor ID creates the Java object. The
				// returned local reference is handed to SetHandle, which takes ownership of it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// These delegates are kept in static fields so each is created only once and stays
		/// reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getAppinfos;
		static Delegate cb_setAppinfos_Ljava_util_List_;
#pragma warning disable 169
		static IntPtr id_getAppinfos;
		static IntPtr id_setAppinfos_Ljava_util_List_;
#pragma warning restore 169

		/// <summary>
		/// Named as the connector in the Register attribute on the Appinfos getter. Java calls to
		/// getAppinfos on a subclass-backed object are bound to the delegate returned here.
		/// </summary>
		static Delegate GetGetAppinfosHandler ()
		{
			if (cb_getAppinfos == null)
				cb_getAppinfos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppinfos);
			return cb_getAppinfos;
		}

		/// <summary>
		/// Resolves the managed object for native__this without taking ownership of that reference.
		/// It then reads Appinfos, which may be a subclass override, and returns a fresh local Java
		/// list reference to the Java caller.
		/// </summary>
		static IntPtr n_GetAppinfos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo>.ToLocalJniHandle (__this.Appinfos);
		}

		static Delegate GetSetAppinfos_Ljava_util_List_Handler ()
		{
			if (cb_setAppinfos_Ljava_util_List_ == null)
				cb_setAppinfos_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppinfos_Ljava_util_List_);
			return cb_setAppinfos_Ljava_util_List_;
		}

		/// <summary>
		/// Java still owns the incoming list reference, hence DoNotTransfer. The wrapped list is
		/// stored through the Appinfos setter, so any subclass override of the setter also runs.
		/// </summary>
		static void n_SetAppinfos_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Appinfos = p0;
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo> Appinfos {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='UploadInfo']/method[@name='getAppinfos' and count(parameter)=0]"
			[Register ("getAppinfos", "()Ljava/util/List;", "GetGetAppinfosHandler")]
			get {
				if (id_getAppinfos == IntPtr.Zero)
					id_getAppinfos = JNIEnv.GetMethodID (class_ref, "getAppinfos", "()Ljava/util/List;");
				try {

					// For a plain UploadInfo, GetType() equals ThresholdType and the call is
					// virtual. Take a subclass MyInfo whose Appinfos override calls base.Appinfos:
					// GetType() is MyInfo, so UploadInfo's Java getAppinfos is called
					// nonvirtually. A virtual call would reach the Java override and come straight
					// back into MyInfo.Appinfos. The method ID for this branch is fetched again on
					// every call.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAppinfos), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppinfos", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppinfos", "(Ljava/util/List;)V", "GetSetAppinfos_Ljava_util_List_Handler")]
			set {
				if (id_setAppinfos_Ljava_util_List_ == IntPtr.Zero)
					id_setAppinfos_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAppinfos", "(Ljava/util/List;)V");
				// Turns value into a local Java list reference. The finally block deletes it after
				// the call, even when the call throws.
				IntPtr native_value = JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo>.ToLocalJniHandle (value);
				try {
					// Holds the single argument of setAppinfos in a stack-allocated JNI slot. It
					// lasts only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAppinfos_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppinfos", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getLocates;
		static Delegate cb_setLocates_Ljava_util_List_;
#pragma warning disable 169
		static IntPtr id_getLocates;
		static IntPtr id_setLocates_Ljava_util_List_;
#pragma warning restore 169

		static Delegate GetGetLocatesHandler ()
		{
			if (cb_getLocates == null)
				cb_getLocates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocates);
			return cb_getLocates;
		}

		/// <summary>
		/// Same Java-to-managed path as n_GetAppinfos, here for getLocates. The list elements are
		/// LocationInfo.
		/// </summary>
		static IntPtr n_GetLocates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo>.ToLocalJniHandle (__this.Locates);
		}

		static Delegate GetSetLocates_Ljava_util_List_Handler ()
		{
			if (cb_setLocates_Ljava_util_List_ == null)
				cb_setLocates_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocates_Ljava_util_List_);
			return cb_setLocates_Ljava_util_List_;
		}

		/// <summary>
		/// Receives a Java list it does not own and passes it, wrapped, to the Locates setter. Any
		/// managed override therefore sees the new value.
		/// </summary>
		static void n_SetLocates_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Locates = p0;
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo> Locates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='UploadInfo']/method[@name='getLocates' and count(parameter)=0]"
			[Register ("getLocates", "()Ljava/util/List;", "GetGetLocatesHandler")]
			get {
				// The Locates getter reads through its own cached method ID and follows the same
				// virtual or nonvirtual choice as Appinfos.
				if (id_getLocates == IntPtr.Zero)
					id_getLocates = JNIEnv.GetMethodID (class_ref, "getLocates", "()Ljava/util/List;");
				try {

					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLocates), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocates", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLocates", "(Ljava/util/List;)V", "GetSetLocates_Ljava_util_List_Handler")]
			set {
				if (id_setLocates_Ljava_util_List_ == IntPtr.Zero)
					id_setLocates_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setLocates", "(Ljava/util/List;)V");
				// This local reference must stay valid until setLocates returns, so it is freed
				// only in the finally block below.
				IntPtr native_value = JavaList<global::Com.Alipay.Mobilesecuritysdk.Datainfo.LocationInfo>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLocates_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocates", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getTid;
		static Delegate cb_setTid_Ljava_util_List_;
#pragma warning disable 169
		static IntPtr id_getTid;
		static IntPtr id_setTid_Ljava_util_List_;
#pragma warning restore 169

		static Delegate GetGetTidHandler ()
		{
			if (cb_getTid == null)
				cb_getTid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTid);
			return cb_getTid;
		}

		/// <summary>
		/// Exchanges Tid with Java as a java.util.List whose elements map to managed strings
		/// through JavaList&lt;string&gt;.
		/// </summary>
		static IntPtr n_GetTid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Tid);
		}

		static Delegate GetSetTid_Ljava_util_List_Handler ()
		{
			if (cb_setTid_Ljava_util_List_ == null)
				cb_setTid_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTid_Ljava_util_List_);
			return cb_setTid_Ljava_util_List_;
		}

		/// <summary>
		/// Java's list argument remains owned by the caller, so the wrapper is built with
		/// DoNotTransfer before the Tid setter runs.
		/// </summary>
		static void n_SetTid_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.UploadInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Tid = p0;
		}

		public virtual unsafe global::System.Collections.Generic.IList<string> Tid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='UploadInfo']/method[@name='getTid' and count(parameter)=0]"
			[Register ("getTid", "()Ljava/util/List;", "GetGetTidHandler")]
			get {
				if (id_getTid == IntPtr.Zero)
					id_getTid = JNIEnv.GetMethodID (class_ref, "getTid", "()Ljava/util/List;");
				try {

					// The TransferLocalRef ownership passes the returned local reference to the
					// JavaList, so the caller does not delete it.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTid), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTid", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTid", "(Ljava/util/List;)V", "GetSetTid_Ljava_util_List_Handler")]
			set {
				if (id_setTid_Ljava_util_List_ == IntPtr.Zero)
					id_setTid_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setTid", "(Ljava/util/List;)V");
				// A new local reference is created on every Tid write.
				IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTid_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTid", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deleting the reference here stops repeated Tid writes from piling up local
					// references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning restore 649
	}
}
