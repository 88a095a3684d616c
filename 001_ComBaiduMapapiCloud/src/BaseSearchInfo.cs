/*
 * Wraps the Java class com/baidu/mapapi/cloud/BaseSearchInfo for managed code; it is abstract, so
 * instances come only from subclasses built around an existing Java object handle.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Mapapi.Cloud {
	[global::Android.Runtime.RegisterAttribute ("com/baidu/mapapi/cloud/BaseSearchInfo", DoNotGenerateAcw=true)]
	public abstract class BaseSearchInfo : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			// FindClass fills java_class_handle on first use and returns that cached reference
			// afterwards, so the lookup runs once.
			get { return JNIEnv.FindClass ("com/baidu/mapapi/cloud/BaseSearchInfo", ref java_class_handle); }
		}

		protected BaseSearchInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BaseSearchInfo); }
		}
	}
}
