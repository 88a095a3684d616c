/*
 * Wraps a Java class that exposes only a public no-argument constructor here; creating a
 * FileReader makes a matching Java object through JNI and attaches it to the wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FileReader']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/FileReader", DoNotGenerateAcw=true)]
	public class FileReader : global::Java.Lang.Object {
		internal new static global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/FileReader", ref java_class_handle);
			}
		}
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object, with transfer giving how its reference is owned.
		/// </summary>
		protected FileReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FileReader']/constructor[@name='FileReader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FileReader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so no second one is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created from its runtime type, so it gets its own Java
				// counterpart rather than a plain instance of this class.
				if (GetType () != typeof (FileReader)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact class reaches here; the constructor ID is cached after the first
				// lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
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
			get { return typeof (FileReader); }
		}
	}
}
