/*
 * Declares the Java read(int) call. Java's signed byte array result surfaces as sbyte[].
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device {
	[Register ("com/zebra/sdk/device/MagCardReader", DoNotGenerateAcw=true)]
	public partial interface IMagCardReader : IJavaObject {

		[Register ("read", "(I)[B", "GetRead_IHandler:Com.Zebra.Sdk.Device.IMagCardReaderInvoker, ZebraPrinterDriver")]
		sbyte[] Read (int p0);
	}
}
