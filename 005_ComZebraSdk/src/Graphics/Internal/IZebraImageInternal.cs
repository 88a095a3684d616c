using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Graphics.Internal {
	[Register ("com/zebra/sdk/graphics/internal/ZebraImageInternal", DoNotGenerateAcw=true)]
	public partial interface IZebraImageInternal : IJavaObject {
	}
}
