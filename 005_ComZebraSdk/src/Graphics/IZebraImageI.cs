using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Graphics {
	[Register ("com/zebra/sdk/graphics/ZebraImageI", DoNotGenerateAcw=true)]
	public partial interface IZebraImageI : IJavaObject {
	}
}
