/*
 * Wraps the Java payment class so managed code can create it from an Activity and call its pay
 * method over JNI. The class reference and both JNI method IDs are looked up on first use and kept
 * in static fields. Every later instance and call reuses them. The constructor must finish before
 * Pay runs, because Pay calls through the Handle that the constructor sets.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Sdk.App {
	[global::Android.Runtime.Register ("com/alipay/sdk/app/PayTask", DoNotGenerateAcw=true)]
	public class PayTask : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the cached reference on
		/// later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/alipay/sdk/app/PayTask", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PayTask); }
		}

		protected PayTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_app_Activity_;

		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe PayTask (global::Android.App.Activity p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is created only when none is attached yet, which keeps one Java peer
			// per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs its own Java class instantiated, so the type-based
				// overload resolves the constructor for GetType(). The cached ID fits only PayTask
				// itself.
				if (GetType () != typeof (PayTask)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", __args);
					return;
				}

				if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
				// With TransferLocalRef, SetHandle takes over the local reference returned by
				// StartCreateInstance. FinishCreateInstance then runs the Java constructor with
				// the Activity argument.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
			} finally {
			}
		}

		static IntPtr id_pay_Ljava_lang_String_;

		/// <summary>
		/// Runs the payment and returns the SDK's result string (resultStatus={...};memo={...};result={...}).
		/// Blocks, so call it off the UI thread. Without the SDK's Java side the call yields null.
		/// </summary>
		[Register ("pay", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string Pay (string p0)
		{
			if (id_pay_Ljava_lang_String_ == IntPtr.Zero)
				id_pay_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "pay", "(Ljava/lang/String;)Ljava/lang/String;");
			// The Java string is a local reference owned here, and the finally block deletes it
			// even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Because of TransferLocalRef, GetString converts the returned local reference to
				// a managed string and releases it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_pay_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
