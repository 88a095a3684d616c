/*
 * Wraps a Java range-check class behind ISettingRange and, unlike the other range wrappers here,
 * gives it a public parameterless constructor that builds the Java object. IsInRange passes a
 * string to Java's isInRange and returns the boolean. The registered handler and n_IsInRange let
 * Java call back into a managed override.
 */
using System;

using Android.Runtime;


namespace Com.Zebra.Sdk.Settings.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='SettingRangeNull']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/SettingRangeNull", DoNotGenerateAcw=true)]
	public partial class SettingRangeNull : global::Java.Lang.Object, global::Com.Zebra.Sdk.Settings.Internal.ISettingRange {
		static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/SettingRangeNull", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SettingRangeNull); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference.
		/// </summary>
		protected SettingRangeNull (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='SettingRangeNull']/constructor[@name='SettingRangeNull' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SettingRangeNull () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound, and returning here keeps a second
			// one from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass gets a Java object of its own registered class, created from
				// its type and "()V".
				if (GetType () != typeof (SettingRangeNull)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved once against class_ref and reused for every later
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// This wrapper takes over the handle (TransferLocalRef) before
				// FinishCreateInstance runs the Java constructor, so it owns the reference as soon
				// as the object exists.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_isInRange_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsInRange_Ljava_lang_String_Handler ()
		{
			if (cb_isInRange_Ljava_lang_String_ == null)
				cb_isInRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsInRange_Ljava_lang_String_);
			return cb_isInRange_Ljava_lang_String_;
		}

		static bool n_IsInRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Neither reference is taken over: both belong to the Java caller.
			global::Com.Zebra.Sdk.Settings.Internal.SettingRangeNull __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.SettingRangeNull> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInRange (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isInRange_Ljava_lang_String_;

		[Register ("isInRange", "(Ljava/lang/String;)Z", "GetIsInRange_Ljava_lang_String_Handler")]
		public virtual bool IsInRange (string p0)
		{
			if (id_isInRange_Ljava_lang_String_ == IntPtr.Zero)
				id_isInRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isInRange", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The exact type gets a virtual call. A managed subclass gets a nonvirtual call on
				// ThresholdClass, so an override that calls base does not recurse through Java.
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
