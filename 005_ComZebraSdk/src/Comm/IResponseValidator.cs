using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	[Register ("com/zebra/sdk/comm/ResponseValidator", DoNotGenerateAcw=true)]
	public partial interface IResponseValidator : IJavaObject {
	}
}
