/*
 * Wraps the Java class com/zebra/sdk/util/internal/Range so .NET code can ask whether an int falls
 * inside it. Java calls reach managed overrides through a lazily built callback. Managed calls go
 * to Java's containsInt, virtually or non-virtually depending on whether the instance is a managed
 * subclass.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/util/internal/Range", DoNotGenerateAcw=true)]
	public partial class Range : global::Java.Lang.Object, global::Java.IO.ISerializable
	{

		/// <summary>
		/// Cached Java class reference, filled by FindClass on first use of class_ref.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;

		internal static global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/util/internal/Range", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Range); }
		}

		protected Range (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	static Delegate cb_containsInt_I;
	static IntPtr id_containsInt_I;
		static Delegate GetContainsInt_IHandler ()
		{
			if (cb_containsInt_I == null)
				cb_containsInt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ContainsInt_I);
			return cb_containsInt_I;
		}

		/// <summary>
		/// Java-to-managed entry: finds the managed peer and calls ContainsInt so an override runs.
		/// </summary>
		static bool n_ContainsInt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.Range __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Range> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsInt (p0);
		}

		/// <summary>
		/// Signature (I)Z means an int argument and a boolean result; for example, ContainsInt(5)
		/// passes 5 as a JValue and returns Java's answer as bool.
		/// </summary>
		[Register ("containsInt", "(I)Z", "GetContainsInt_IHandler")]
		public virtual bool ContainsInt (int p0)
		{
			if (id_containsInt_I == IntPtr.Zero)
				id_containsInt_I = JNIEnv.GetMethodID (class_ref, "containsInt", "(I)Z");
			// The exact type uses the cached ID. A subclass calls non-virtually so its override
			// can call base without recursing.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_containsInt_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsInt", "(I)Z"), new JValue (p0));
		}
	}
}
