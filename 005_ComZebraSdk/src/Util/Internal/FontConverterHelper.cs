/*
 * Wraps a Java class that exposes only a public no-argument constructor here; building a
 * FontConverterHelper creates the Java object through JNI and attaches it to the wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FontConverterHelper']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/FontConverterHelper", DoNotGenerateAcw=true)]
	public class FontConverterHelper : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class on first use and keeps it in java_class_handle.
		/// </summary>
		internal new static global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/FontConverterHelper", ref java_class_handle);
			}
		}
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Attaches a Java object that already exists; transfer tells how its reference is owned.
		/// </summary>
		protected FontConverterHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FontConverterHelper']/constructor[@name='FontConverterHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FontConverterHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, a Java object is bound and nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses are created from their own runtime type, so the Java side matches the
				// subclass instead of being a bare instance of this class.
				if (GetType () != typeof (FontConverterHelper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact-class path looks up the constructor ID only once and reuses it
				// afterwards.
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
			get { return typeof (FontConverterHelper); }
		}
	}
}
