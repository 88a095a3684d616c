/*
 * Wraps a Java class that exposes only a public no-argument constructor here; constructing an
 * IPAddressUtil creates the Java object through JNI and binds its handle to the wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='IPAddressUtil']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/IPAddressUtil", DoNotGenerateAcw=true)]
	public class IPAddressUtil : global::Java.Lang.Object {
		/// <summary>
		/// The Java class is found once, and its handle is kept in java_class_handle.
		/// </summary>
		internal new static global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/IPAddressUtil", ref java_class_handle);
			}
		}
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Binds to an existing Java object; transfer tells how ownership of its reference passes.
		/// </summary>
		protected IPAddressUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='IPAddressUtil']/constructor[@name='IPAddressUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public IPAddressUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java side already exists, so construction ends here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass gets its Java object built from its own runtime type, not from this
				// class.
				if (GetType () != typeof (IPAddressUtil)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact-class path caches the constructor ID after the first lookup.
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
			get { return typeof (IPAddressUtil); }
		}
	}
}
