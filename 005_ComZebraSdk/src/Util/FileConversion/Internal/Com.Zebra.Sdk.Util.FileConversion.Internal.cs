/*
 * Binds the Java class DYHelper, exposing only a no-argument constructor that creates the Java
 * object and ties it to the new managed instance.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DYHelper']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/DYHelper", DoNotGenerateAcw=true)]
	public class DYHelper : global::Java.Lang.Object {

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/DYHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DYHelper); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one.
		/// </summary>
		protected DYHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when the instance is exactly
		/// DYHelper.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DYHelper']/constructor[@name='DYHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DYHelper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero. If a handle is set anyway, a Java object is
			// already bound, so creating another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass's own Java
				// type, so Java sees the subclass, not DYHelper.
				if (GetType () != typeof (DYHelper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For an exact DYHelper, the constructor ID is resolved once on class_ref and
				// reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and SetHandle takes ownership of its
				// local reference. Only then does FinishCreateInstance run the Java constructor on
				// it.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
} // Com.Zebra.Sdk.Util.FileConversion.Internal
