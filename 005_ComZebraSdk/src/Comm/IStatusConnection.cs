using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	[Register ("com/zebra/sdk/comm/StatusConnection", DoNotGenerateAcw=true)]
	public partial interface IStatusConnection : IConnection {
	}
}
