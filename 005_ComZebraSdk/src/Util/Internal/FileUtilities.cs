/*
 * Wraps a Java class that exposes only a public no-argument constructor here; constructing a
 * FileUtilities creates the Java object through JNI and binds its handle to the new wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FileUtilities']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/FileUtilities", DoNotGenerateAcw=true)]
	public class FileUtilities : global::Java.Lang.Object {
		/// <summary>
		/// The class handle is found on first use and kept in java_class_handle for later calls.
		/// </summary>
		internal new static global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/FileUtilities", ref java_class_handle);
			}
		}
		internal static IntPtr java_class_handle;

		protected FileUtilities (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FileUtilities']/constructor[@name='FileUtilities' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FileUtilities () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so construction never makes a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a subclass, the Java object is made from the managed runtime type, so the
				// subclass gets its own Java side instead of a bare instance of this class.
				if (GetType () != typeof (FileUtilities)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact-class path caches the constructor ID, so later instances skip the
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
			get { return typeof (FileUtilities); }
		}
	}
}
