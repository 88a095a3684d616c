/*
 * Binds the concrete Java class NullProgressMonitor so managed code can create it, call its
 * updateProgress, and subclass it. The default constructor creates the Java instance itself.
 * UpdateProgress chooses between a virtual and a non-virtual JNI call, depending on whether the
 * instance is exactly this type. n_UpdateProgress_II is the entry point Java uses to reach a
 * managed override.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='NullProgressMonitor']"
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/device/internal/NullProgressMonitor", DoNotGenerateAcw=true)]
	public partial class NullProgressMonitor : Java.Lang.Object, global::Com.Zebra.Sdk.Device.IProgressMonitor {

		internal static new IntPtr java_class_handle;

		protected NullProgressMonitor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.device.internal']/class[@name='NullProgressMonitor']/constructor[@name='NullProgressMonitor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NullProgressMonitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so only one Java object backs
			// this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java counterpart class. Creation therefore goes
				// by the managed type and the ()V signature rather than by the NullProgressMonitor
				// constructor ID.
				if (GetType () != typeof (NullProgressMonitor)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;

		internal static IntPtr class_ref {
			get {
				// FindClass stores the class in java_class_handle through the ref argument, so
				// later reads reuse it.
				return JNIEnv.FindClass ("com/zebra/sdk/device/internal/NullProgressMonitor", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NullProgressMonitor); }
		}

		static Delegate cb_updateProgress_II;
#pragma warning disable 0169
		static Delegate GetUpdateProgress_IIHandler ()
		{
			if (cb_updateProgress_II == null)
				cb_updateProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_UpdateProgress_II);
			return cb_updateProgress_II;
		}

		static void n_UpdateProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Zebra.Sdk.Device.Internal.NullProgressMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.Internal.NullProgressMonitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateProgress (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_updateProgress_II;

		/// <summary>
		/// The Register attribute ties Java's updateProgress (II)V to GetUpdateProgress_IIHandler,
		/// which is how a managed subclass's override is reached from Java.
		/// </summary>
		[Register ("updateProgress", "(II)V", "GetUpdateProgress_IIHandler")]
		public virtual void UpdateProgress (int p0, int p1)
		{
			if (id_updateProgress_II == IntPtr.Zero)
				id_updateProgress_II = JNIEnv.GetMethodID (class_ref, "updateProgress", "(II)V");
			// For an exact NullProgressMonitor, a virtual call is fine. For a subclass, the Java
			// implementation is called non-virtually, because a virtual call would dispatch back
			// to the managed override and recurse, for example when an override calls
			// base.UpdateProgress.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateProgress_II, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateProgress", "(II)V"), new JValue (p0), new JValue (p1));
		}
	}

}
