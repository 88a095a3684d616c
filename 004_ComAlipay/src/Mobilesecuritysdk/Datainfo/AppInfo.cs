/*
 * Gives managed code access to a Java AppInfo object: Pkeyhash, PkgName and Validate each forward
 * through JNI to the Java method of the same name, so the values live in the Java object behind
 * Handle and not in managed fields. Method IDs and the class reference are looked up on first use
 * and kept in static fields that all instances share. The static n_ methods carry calls the other
 * way: when Java calls one of these methods on an object whose managed type overrides it, they
 * find the managed peer and run its member. Every member needs a non-zero Handle, so the
 * constructor must complete first.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.Datainfo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='AppInfo']"
	[global::Android.Runtime.RegisterAttribute ("com/alipay/mobilesecuritysdk/datainfo/AppInfo", DoNotGenerateAcw=true)]
	public partial class AppInfo : global::Java.Lang.Object {

		/// <summary>
		/// Wraps an existing Java object reference; transfer says whether this peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected AppInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the Java no-argument constructor, zero until the first direct AppInfo
		/// construction looks it up.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='AppInfo']/constructor[@name='AppInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AppInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this peer, and creating a
			// second one would leave that one without a peer, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java class, so the Java object is created from
				// the subclass type and not from class_ref; a plain AppInfo Java object would
				// never reach the subclass overrides.
				if (GetType () != typeof (AppInfo)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up once; every later direct construction reuses the stored ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef lets this peer take over the local reference that
				// StartCreateInstance returns.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; every member that reads
		/// class_ref shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored value
				// after that, so the class lookup runs once.
				return JNIEnv.FindClass ("com/alipay/mobilesecuritysdk/datainfo/AppInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// When GetType() differs from ThresholdType, the members call this Java class
		/// nonvirtually, so the Java implementation runs and the call does not dispatch back into a
		/// managed override and loop.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppInfo); }
		}

		/// <summary>
		/// Wrapper cached so that every Java callback for getPkeyhash reuses one delegate;
		/// GetGetPkeyhashHandler builds it on first request.
		/// </summary>
		static Delegate cb_getPkeyhash;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the Pkeyhash getter, so no C# code calls
		/// it directly.
		/// </summary>
		static Delegate GetGetPkeyhashHandler ()
		{
			if (cb_getPkeyhash == null)
				cb_getPkeyhash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPkeyhash);
			return cb_getPkeyhash;
		}

		/// <summary>
		/// Runs when Java calls getPkeyhash on an overriding peer: it finds the managed object
		/// without taking over the reference and returns the property as a new Java string.
		/// </summary>
		static IntPtr n_GetPkeyhash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Pkeyhash);
		}
#pragma warning restore 0169

		static Delegate cb_setPkeyhash_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPkeyhash_Ljava_lang_String_Handler ()
		{
			if (cb_setPkeyhash_Ljava_lang_String_ == null)
				cb_setPkeyhash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPkeyhash_Ljava_lang_String_);
			return cb_setPkeyhash_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument still belongs to the caller, so it is read with DoNotTransfer
		/// and then assigned through the managed setter, where an override sees it.
		/// </summary>
		static void n_SetPkeyhash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Pkeyhash = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPkeyhash;
		static IntPtr id_setPkeyhash_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='AppInfo']/property[@name='pkeyhash']"
		public virtual unsafe string Pkeyhash {
			[Register ("getPkeyhash", "()Ljava/lang/String;", "GetGetPkeyhashHandler")]
			get {
				if (id_getPkeyhash == IntPtr.Zero)
					id_getPkeyhash = JNIEnv.GetMethodID (class_ref, "getPkeyhash", "()Ljava/lang/String;");
				try {
					// Same type means an ordinary virtual call; for a subclass the nonvirtual call
					// looks up the method ID on every access instead of using id_getPkeyhash.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPkeyhash), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPkeyhash", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPkeyhash", "(Ljava/lang/String;)V", "GetSetPkeyhash_Ljava_lang_String_Handler")]
			set {
				if (id_setPkeyhash_Ljava_lang_String_ == IntPtr.Zero)
					id_setPkeyhash_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPkeyhash", "(Ljava/lang/String;)V");
				// The managed value becomes a Java string local reference, which the finally block
				// below releases.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot holds the single argument, valid only until the setter
					// returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPkeyhash_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPkeyhash", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference in finally keeps it from building up in the JNI
					// local reference table, even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getPkgName;
#pragma warning disable 0169
		static Delegate GetGetPkgNameHandler ()
		{
			if (cb_getPkgName == null)
				cb_getPkgName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPkgName);
			return cb_getPkgName;
		}

		static IntPtr n_GetPkgName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same path as n_GetPkeyhash, for getPkgName.
			return JNIEnv.NewString (__this.PkgName);
		}
#pragma warning restore 0169

		static Delegate cb_setPkgName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPkgName_Ljava_lang_String_Handler ()
		{
			if (cb_setPkgName_Ljava_lang_String_ == null)
				cb_setPkgName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPkgName_Ljava_lang_String_);
			return cb_setPkgName_Ljava_lang_String_;
		}

		static void n_SetPkgName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the managed PkgName setter, so a subclass override receives the value
			// Java passed.
			__this.PkgName = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPkgName;
		static IntPtr id_setPkgName_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='AppInfo']/property[@name='pkgName']"
		public virtual unsafe string PkgName {
			[Register ("getPkgName", "()Ljava/lang/String;", "GetGetPkgNameHandler")]
			get {
				if (id_getPkgName == IntPtr.Zero)
					id_getPkgName = JNIEnv.GetMethodID (class_ref, "getPkgName", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPkgName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPkgName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPkgName", "(Ljava/lang/String;)V", "GetSetPkgName_Ljava_lang_String_Handler")]
			set {
				if (id_setPkgName_Ljava_lang_String_ == IntPtr.Zero)
					id_setPkgName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPkgName", "(Ljava/lang/String;)V");
				// As in the Pkeyhash setter, this local reference is freed in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPkgName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPkgName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_validate;
#pragma warning disable 0169
		static Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Validate);
			return cb_validate;
		}

		static bool n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Mobilesecuritysdk.Datainfo.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool the managed Validate returns becomes the Java boolean result of validate.
			return __this.Validate ();
		}
#pragma warning restore 0169

		static IntPtr id_validate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.mobilesecuritysdk.datainfo']/class[@name='AppInfo']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()Z", "GetValidateHandler")]
		public virtual unsafe bool Validate ()
		{
			if (id_validate == IntPtr.Zero)
				id_validate = JNIEnv.GetMethodID (class_ref, "validate", "()Z");
			try {
				// The result is whatever the Java validate returns; what it checks is decided on
				// the Java side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_validate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validate", "()Z"));
			} finally {
			}
		}

	}
}
