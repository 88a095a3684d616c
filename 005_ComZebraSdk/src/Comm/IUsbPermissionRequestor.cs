using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	[Register ("com/zebra/sdk/comm/UsbPermissionRequestor", DoNotGenerateAcw=true)]
	public partial interface IUsbPermissionRequestor : IJavaObject {
	}
}
