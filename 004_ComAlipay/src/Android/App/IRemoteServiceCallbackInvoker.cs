/*
 * Bridges the Java IRemoteServiceCallback interface in both directions. The public members call a
 * Java object through JNI and cache each method ID in a static field after the first lookup. The
 * static n_ methods are the entry points Java uses to reach a managed implementation: each one
 * finds the managed peer of the Java this reference, converts the arguments and forwards them.
 * Each Get...Handler method builds the delegate for one entry point and caches it. Every lookup
 * goes through class_ref, which fills java_class_handle the first time it is read.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Android.App
{
	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java wrapper class for this type, so it
	/// only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/alipay/android/app/IRemoteServiceCallback", DoNotGenerateAcw=true)]
	internal class IRemoteServiceCallbackInvoker : global::Java.Lang.Object, IRemoteServiceCallback {

		/// <summary>
		/// JNIEnv.FindClass fills this on the first read of class_ref and reuses it afterwards, so
		/// the class is looked up once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/alipay/android/app/IRemoteServiceCallback", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRemoteServiceCallbackInvoker); }
		}

		public IRemoteServiceCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_isHideLoadingScreen;
		/// <summary>
		/// The delegate is created on the first request and the same one is returned afterwards, so
		/// each entry point has a single delegate that native code calls.
		/// </summary>
		static Delegate GetIsHideLoadingScreenHandler ()
		{
			if (cb_isHideLoadingScreen == null)
				cb_isHideLoadingScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHideLoadingScreen);
			return cb_isHideLoadingScreen;
		}

		/// <summary>
		/// Java calls this method. DoNotTransfer leaves the this reference with the JNI call frame
		/// that owns it, and the property read is forwarded to the managed implementation.
		/// </summary>
		static bool n_IsHideLoadingScreen (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRemoteServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHideLoadingScreen;
		}

		static IntPtr id_isHideLoadingScreen;
		public unsafe bool IsHideLoadingScreen {
			get {
				// The ID is looked up by name and by the signature ()Z, which means no arguments
				// and a boolean result. If this does not match the Java declaration, the lookup
				// fails.
				if (id_isHideLoadingScreen == IntPtr.Zero)
					id_isHideLoadingScreen = JNIEnv.GetMethodID (class_ref, "isHideLoadingScreen", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isHideLoadingScreen);
			}
		}

		static Delegate cb_payEnd_ZLjava_lang_String_;
		static Delegate GetPayEnd_ZLjava_lang_String_Handler ()
		{
			if (cb_payEnd_ZLjava_lang_String_ == null)
				cb_payEnd_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_PayEnd_ZLjava_lang_String_);
			return cb_payEnd_ZLjava_lang_String_;
		}

		/// <summary>
		/// p0 arrives as a plain bool. The string arrives as a Java reference, so GetString
		/// converts it before both values reach the managed PayEnd.
		/// </summary>
		static void n_PayEnd_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IRemoteServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PayEnd (p0, p1);
		}

		static IntPtr id_payEnd_ZLjava_lang_String_;
		public unsafe void PayEnd (bool p0, string p1)
		{
			if (id_payEnd_ZLjava_lang_String_ == IntPtr.Zero)
				id_payEnd_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "payEnd", "(ZLjava/lang/String;)V");
			// NewString makes a local Java reference for p1. The argument array holds only its raw
			// handle, and the reference is deleted once CallVoidMethod returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_payEnd_ZLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_;
		static Delegate GetStartActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_Handler ()
		{
			if (cb_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_ == null)
				cb_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_StartActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_);
			return cb_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Both strings are converted with GetString and the Bundle is resolved to its managed
		/// peer. The int p2 needs no conversion.
		/// </summary>
		static void n_StartActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<IRemoteServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.StartActivity (p0, p1, p2, p3);
		}

		static IntPtr id_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_;
		public unsafe void StartActivity (string p0, string p1, int p2, global::Android.OS.Bundle p3)
		{
			if (id_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_ == IntPtr.Zero)
				id_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "startActivity", "(Ljava/lang/String;Ljava/lang/String;ILandroid/os/Bundle;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The four slots follow the order of the signature: String, String, int, Bundle. The
			// Bundle goes in as its existing handle, so only the two strings are deleted
			// afterwards.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_startActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
