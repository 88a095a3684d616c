/*
 * Lets managed code call isInRange on any Java object that implements SettingRange, and lets Java
 * call IsInRange on a managed implementation. Construction first checks that the handle really is
 * a SettingRange instance, then keeps a global reference to the object's runtime class, which is
 * used for method lookups. Dispose releases that global reference before the base cleanup runs.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Com.Zebra.Sdk.Settings.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/SettingRange", DoNotGenerateAcw=true)]
	internal partial class ISettingRangeInvoker : global::Java.Lang.Object, ISettingRange {
		/// <summary>
		/// Global reference to the wrapped object's runtime class rather than to the interface;
		/// each instance owns its own reference and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ISettingRange GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISettingRange> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not a SettingRange makes construction fail with
			// InvalidCastException, naming the object's actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.settings.internal.SettingRange"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion keeps a repeated Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public ISettingRangeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, so it is promoted to a global one that
			// outlives the current JNI frame, and the local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Class reference for the interface itself, used only by Validate for its instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/settings/internal/SettingRange");
		
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISettingRangeInvoker); }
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
			ISettingRange __this = global::Java.Lang.Object.GetObject<ISettingRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInRange (p0);
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached per instance rather than statically, because it is looked up on that instance's
		/// own runtime class.
		/// </summary>
		IntPtr id_isInRange_Ljava_lang_String_;

		public bool IsInRange (string p0)
		{
			if (id_isInRange_Ljava_lang_String_ == IntPtr.Zero)
				id_isInRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isInRange", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return JNIEnv.CallBooleanMethod (Handle, id_isInRange_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				// Frees the local Java string in every case, including when isInRange throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

}
