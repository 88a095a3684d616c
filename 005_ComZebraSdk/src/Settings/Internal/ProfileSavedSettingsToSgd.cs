/*
 * Binds a Java class to managed code on Android. class_ref finds the Java class once and caches
 * it. The parameterless constructor builds a Java object of that class and ties its handle to this
 * wrapper. ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
 * managed type this wrapper stands for, which matters once a managed subclass exists.
 */
using System;

using Android.Runtime;


namespace Com.Zebra.Sdk.Settings.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ProfileSavedSettingsToSgd']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ProfileSavedSettingsToSgd", DoNotGenerateAcw=true)]
	public partial class ProfileSavedSettingsToSgd : global::Java.Lang.Object {
		/// <summary>
		/// JNIEnv.FindClass sets this through the ref argument on first use, so later reads of
		/// class_ref skip the lookup.
		/// </summary>
		static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/ProfileSavedSettingsToSgd", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProfileSavedSettingsToSgd); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected ProfileSavedSettingsToSgd (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ProfileSavedSettingsToSgd']/constructor[@name='ProfileSavedSettingsToSgd' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ProfileSavedSettingsToSgd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the Java object already exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs a Java object of its own registered Java class, so it
				// is built from its type and the "()V" signature rather than from this class's
				// constructor ID.
				if (GetType () != typeof (ProfileSavedSettingsToSgd)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and the Java constructor run as two steps: this wrapper takes over
				// the handle (TransferLocalRef) before FinishCreateInstance runs <init>.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_convert_Lcom_zebra_sdk_settings_Setting_Ljava_lang_String_;
		static IntPtr id_convertAllSettingsToSgds_Ljava_util_Map_Ljava_util_Map_;
	}
}
