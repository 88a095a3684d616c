/*
 * Wraps the Java class com/zebra/sdk/util/internal/ReflectionUtil and offers only construction.
 * One constructor wraps an existing Java object. The other creates a new Java instance through its
 * no-argument constructor, building a subclass's own Java wrapper when the runtime type is a
 * managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/util/internal/ReflectionUtil", DoNotGenerateAcw=true)]
	public class ReflectionUtil : global::Java.Lang.Object
	{

		internal static global::System.IntPtr java_class_handle;

		internal static global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/util/internal/ReflectionUtil", ref java_class_handle);
			}
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ReflectionUtil); }
		}

		protected ReflectionUtil (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ReflectionUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached Java peer means the Java object already exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java wrapper class, created in two steps around
			// SetHandle so the peer is bound before the Java constructor runs.
			if (((object) this).GetType () != typeof (ReflectionUtil)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is looked up once and kept for later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
