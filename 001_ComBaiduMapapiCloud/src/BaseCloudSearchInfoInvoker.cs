/*
 * Wraps a Java BaseCloudSearchInfo reference as a managed object, giving the base its JNI handle
 * and ownership mode.
 */
using System;

namespace Com.Baidu.Mapapi.Cloud {
	[global::Android.Runtime.RegisterAttribute ("com/baidu/mapapi/cloud/BaseCloudSearchInfo", DoNotGenerateAcw=true)]
	internal class BaseCloudSearchInfoInvoker : BaseCloudSearchInfo {

		public BaseCloudSearchInfoInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Names this wrapper class as the threshold type.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (BaseCloudSearchInfoInvoker); }
		}
	}
}
