using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm.Internal {
	[Register ("com/zebra/sdk/comm/internal/ZebraSocket", DoNotGenerateAcw=true)]
	public partial interface IZebraSocket : IJavaObject {
	}
}
