using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	[Register ("com/zebra/sdk/printer/discovery/internal/ZebraDiscoSocket", DoNotGenerateAcw=true)]
	public partial interface IZebraDiscoSocket : IJavaObject {
	}
}
