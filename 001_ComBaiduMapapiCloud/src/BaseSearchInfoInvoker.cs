/*
 * Wraps a Java BaseSearchInfo reference, passing the JNI handle and ownership mode unchanged to
 * the base.
 */
using System;

namespace Com.Baidu.Mapapi.Cloud {
	[global::Android.Runtime.RegisterAttribute ("com/baidu/mapapi/cloud/BaseSearchInfo", DoNotGenerateAcw=true)]
	internal class BaseSearchInfoInvoker : BaseSearchInfo {

		public BaseSearchInfoInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports the invoker itself as the threshold type.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (BaseSearchInfoInvoker); }
		}
	}
}
