using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm.Internal {
	[Register ("com/zebra/sdk/comm/internal/ZebraConnector", DoNotGenerateAcw=true)]
	public partial interface IZebraConnector : IJavaObject {
	}
}
