/*
 * Lets managed code call the read method of a Java object known only through the MagCardReader
 * interface, and lets Java call back into a managed implementation of that interface. The
 * constructor checks the handle through Validate and keeps the object's runtime class in
 * class_ref. Read uses that class to look up its method ID. n_Read_I works the other way: it finds
 * the managed peer of a Java reference and returns that peer's sbyte[] result as a new Java array.
 * Dispose releases class_ref before the base class lets go of the handle.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device {

	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/device/MagCardReader", DoNotGenerateAcw=true)]
	internal partial class IMagCardReaderInvoker : Java.Lang.Object, IMagCardReader {

		IntPtr class_ref;

		public IMagCardReaderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the class of the actual object rather than the interface, so method lookups
			// resolve against the concrete implementation. The local reference is valid only in
			// this JNI frame, so it is copied into a global reference and then deleted.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IMagCardReader GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IMagCardReader> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.MagCardReader"));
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
			get { return typeof (IMagCardReaderInvoker); }
		}


		private static Delegate GetRead_IHandler ()
		{
			if (cb_read_I == null)
				cb_read_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32, IntPtr>) n_Read_I);
			return cb_read_I;
		}

		private static IntPtr n_Read_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zebra.Sdk.Device.IMagCardReader __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IMagCardReader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Read (p0));
		}

		static Delegate cb_read_I;

		IntPtr id_read_I;

		/// <summary>
		/// This static initializer runs when the type is first used, so the class reference is set
		/// before Validate runs inside the constructor's base call.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/device/MagCardReader");

		public sbyte[] Read (int p0)
		{
			if (id_read_I == IntPtr.Zero)
				id_read_I = JNIEnv.GetMethodID (class_ref, "read", "(I)[B");
			// The Java byte[] is converted to sbyte[]. TransferLocalRef hands the returned local
			// reference to GetArray to release.
			return (sbyte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_read_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (sbyte));
		}
	}

}
