/*
 * Binds a Java interface with a single check, IsInRange, which takes a string and returns a Java
 * boolean.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Settings.Internal {
	[Register ("com/zebra/sdk/settings/internal/SettingRange", DoNotGenerateAcw=true)]
	public partial interface ISettingRange : IJavaObject {

		[Register ("isInRange", "(Ljava/lang/String;)Z", "GetIsInRange_Ljava_lang_String_Handler:Com.Zebra.Sdk.Settings.Internal.ISettingRangeInvoker, ZebraPrinterDriver")]
		bool IsInRange (string p0);
	}
}
