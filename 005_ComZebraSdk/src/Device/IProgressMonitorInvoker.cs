/*
 * Links the Java ProgressMonitor interface to managed code in both directions. UpdateProgress
 * forwards two ints to the Java object's updateProgress through JNI, and n_UpdateProgress_II
 * receives that call from Java and passes it to the managed implementation. The constructor checks
 * the handle against the interface class and keeps a global reference to the object's runtime
 * class. UpdateProgress uses that reference to look up its method ID and caches the ID on the
 * first call. Dispose frees the global reference and zeroes the field, so a second Dispose skips
 * the delete.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device {

	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/device/ProgressMonitor", DoNotGenerateAcw=true)]
	internal partial class IProgressMonitorInvoker : Java.Lang.Object, IProgressMonitor {

		IntPtr class_ref;

		public IProgressMonitorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IProgressMonitor GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IProgressMonitor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.ProgressMonitor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProgressMonitorInvoker); }
		}


		private static Delegate GetUpdateProgress_IIHandler ()
		{
			// Built once and kept in a static field, so every request gets the same delegate and
			// it stays reachable while Java can call it.
			if (cb_updateProgress_II == null)
				cb_updateProgress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32, Int32>) n_UpdateProgress_II);
			return cb_updateProgress_II;
		}

		private static void n_UpdateProgress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// DoNotTransfer: the receiver reference belongs to the calling Java frame, so the
			// lookup neither takes it over nor frees it.
			global::Com.Zebra.Sdk.Device.IProgressMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IProgressMonitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateProgress (p0, p1);
		}

		static Delegate cb_updateProgress_II;

		IntPtr id_updateProgress_II;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/device/ProgressMonitor");

		public void UpdateProgress (int p0, int p1)
		{
			if (id_updateProgress_II == IntPtr.Zero)
				id_updateProgress_II = JNIEnv.GetMethodID (class_ref, "updateProgress", "(II)V");
			JNIEnv.CallVoidMethod (Handle, id_updateProgress_II, new JValue (p0), new JValue (p1));
		}
	}

}
