/*
 * Exposes a Java range-check class through ISettingRange: IsInRange forwards a string to Java's
 * isInRange and returns the answer. A static handler supplies a delegate to n_IsInRange, so Java
 * calls on a subclassed wrapper reach the managed override.
 */
using System;

using Android.Runtime;


namespace Com.Zebra.Sdk.Settings.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='SettingRangeFloat']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/SettingRangeFloat", DoNotGenerateAcw=true)]
	public partial class SettingRangeFloat : global::Java.Lang.Object, global::Com.Zebra.Sdk.Settings.Internal.ISettingRange {
		static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/SettingRangeFloat", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SettingRangeFloat); }
		}

		protected SettingRangeFloat (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static Delegate cb_isInRange_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsInRange names this method, and through it the runtime gets
		/// the delegate it hands to Java for isInRange.
		/// </summary>
		static Delegate GetIsInRange_Ljava_lang_String_Handler ()
		{
			if (cb_isInRange_Ljava_lang_String_ == null)
				cb_isInRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsInRange_Ljava_lang_String_);
			return cb_isInRange_Ljava_lang_String_;
		}

		static bool n_IsInRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Settings.Internal.SettingRangeFloat __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.SettingRangeFloat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInRange (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_isInRange_Ljava_lang_String_;

		[Register ("isInRange", "(Ljava/lang/String;)Z", "GetIsInRange_Ljava_lang_String_Handler")]
		public virtual bool IsInRange (string p0)
		{
			// Looked up on the first call only; a JNI method ID stays valid while its class is
			// loaded, so later calls reuse the cached value.
			if (id_isInRange_Ljava_lang_String_ == IntPtr.Zero)
				id_isInRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isInRange", "(Ljava/lang/String;)Z");
			// The string becomes a Java local reference, and the finally block frees it even when
			// the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// For the exact wrapper type, a plain virtual call lets Java choose the
				// implementation; otherwise the ID is fetched from ThresholdClass and called
				// nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isInRange_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInRange", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
