/*
 * Wraps the Java class com/zebra/sdk/weblink/WeblinkConfigurationState as a .NET type that exposes
 * no members of its own.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Weblink {
	[Register ("com/zebra/sdk/weblink/WeblinkConfigurationState", DoNotGenerateAcw=true)]
	public partial class WeblinkConfigurationState : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			// The lookup result is kept in java_class_handle, so later calls reuse it.
			get { return JNIEnv.FindClass ("com/zebra/sdk/weblink/WeblinkConfigurationState", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (WeblinkConfigurationState); }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer says who owns the JNI
		/// handle.
		/// </summary>
		protected WeblinkConfigurationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
