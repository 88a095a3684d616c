using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	[Register ("com/zebra/sdk/comm/IpAddressable", DoNotGenerateAcw=true)]
	public partial interface IIpAddressable : IJavaObject {
	}
}
