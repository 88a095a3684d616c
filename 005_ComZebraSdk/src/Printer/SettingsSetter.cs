/*
 * Binds the Java class SettingsSetter and adds a public no-argument constructor that creates a
 * matching Java object. That constructor builds the object from this exact class through a cached
 * constructor ID, or, for a managed subclass, from the subclass type itself.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SettingsSetter']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/SettingsSetter", DoNotGenerateAcw=true)]
	public class SettingsSetter : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_process_Ljava_lang_String_Ljava_util_Map_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/SettingsSetter", ref java_class_handle);
			}
		}

		protected SettingsSetter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SettingsSetter']/constructor[@name='SettingsSetter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SettingsSetter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a subclass, the Java object is created from the subclass type so it matches
				// the managed type rather than SettingsSetter.
				if (GetType () != typeof (SettingsSetter)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance returns a local reference that is handed over with
				// TransferLocalRef, and FinishCreateInstance then runs the Java constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SettingsSetter); }
		}
	}
}
