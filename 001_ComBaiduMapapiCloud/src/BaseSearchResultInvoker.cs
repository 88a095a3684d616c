/*
 * Lets a Java BaseSearchResult reference be held as a managed object built from its JNI handle.
 */
using System;

namespace Com.Baidu.Mapapi.Cloud {
	[global::Android.Runtime.RegisterAttribute ("com/baidu/mapapi/cloud/BaseSearchResult", DoNotGenerateAcw=true)]
	internal class BaseSearchResultInvoker : BaseSearchResult {

		public BaseSearchResultInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The threshold type is this invoker class.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (BaseSearchResultInvoker); }
		}
	}
}
