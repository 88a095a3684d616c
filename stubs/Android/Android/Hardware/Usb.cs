// Stand-in for Android's android.hardware.usb types the project names (Mono.Android). This
// machine has no USB host service for the app; the types only carry the names.
using System;
using Android.Runtime;

namespace Android.Hardware.Usb {

	[Register ("android/hardware/usb/UsbManager", DoNotGenerateAcw = true)]
	public sealed class UsbManager : Java.Lang.Object {
	}

	[Register ("android/hardware/usb/UsbDevice", DoNotGenerateAcw = true)]
	public sealed class UsbDevice : Java.Lang.Object {
	}
}
