/*
 * Sets a location record's latitude and longitude, each through a double overload and an int
 * overload that map to separate Java methods. Each setter caches its method ID on first use, packs
 * its single argument and calls the Java method. The call is virtual when the runtime type equals
 * ThresholdType, and nonvirtual on ThresholdClass otherwise.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Mobilesecuritysdk.Datainfo {
	public partial class LocationInfo {
		[Register ("setLatitude", "(D)V", "GetSetLatitude_DHandler")]
		public virtual unsafe void SetLatitude (double p0)
		{
			// The double and int overloads need separate cached IDs because a JNI method ID is
			// tied to its signature: (D)V takes a double and (I)V takes an int.
			if (id_setLatitude_D == IntPtr.Zero)
				id_setLatitude_D = JNIEnv.GetMethodID (class_ref, "setLatitude", "(D)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// For a managed subclass, the Java method on ThresholdClass is called
				// nonvirtually, so an override that calls the base does not dispatch back into
				// itself. That fallback ID is looked up again on every such call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLatitude_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLatitude", "(D)V"), __args);
			} finally {
			}
		}

		[Register ("setLatitude", "(I)V", "GetSetLatitude_IHandler")]
		public virtual unsafe void SetLatitude (int p0)
		{
			if (id_setLatitude_I == IntPtr.Zero)
				id_setLatitude_I = JNIEnv.GetMethodID (class_ref, "setLatitude", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLatitude_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLatitude", "(I)V"), __args);
			} finally {
			}
		}

		[Register ("setLongitude", "(D)V", "GetSetLongitude_DHandler")]
		public virtual unsafe void SetLongitude (double p0)
		{
			if (id_setLongitude_D == IntPtr.Zero)
				id_setLongitude_D = JNIEnv.GetMethodID (class_ref, "setLongitude", "(D)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLongitude_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLongitude", "(D)V"), __args);
			} finally {
			}
		}

		[Register ("setLongitude", "(I)V", "GetSetLongitude_IHandler")]
		public virtual unsafe void SetLongitude (int p0)
		{
			if (id_setLongitude_I == IntPtr.Zero)
				id_setLongitude_I = JNIEnv.GetMethodID (class_ref, "setLongitude", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLongitude_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLongitude", "(I)V"), __args);
			} finally {
			}
		}
	}
}
