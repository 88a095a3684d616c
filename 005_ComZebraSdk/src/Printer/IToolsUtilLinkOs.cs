/*
 * Binds a Java interface with four commands that take no arguments and return nothing, plus
 * SetClock, which takes one string. Like IToolsUtil, its connectors give only a handler method
 * name.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/ToolsUtilLinkOs", DoNotGenerateAcw=true)]
	public partial interface IToolsUtilLinkOs : IJavaObject {

		[Register ("printDirectoryLabel", "()V", "GetPrintDirectoryLabelHandler")]
		void PrintDirectoryLabel ();

		[Register ("printNetworkConfigurationLabel", "()V", "GetPrintNetworkConfigurationLabelHandler")]
		void PrintNetworkConfigurationLabel ();

		[Register ("resetNetwork", "()V", "GetResetNetworkHandler")]
		void ResetNetwork ();

		[Register ("restoreNetworkDefaults", "()V", "GetRestoreNetworkDefaultsHandler")]
		void RestoreNetworkDefaults ();

		/// <summary>
		/// This is the only member here with an argument, which is passed as a Java string.
		/// </summary>
		[Register ("setClock", "(Ljava/lang/String;)V", "GetSetClock_Ljava_lang_String_Handler")]
		void SetClock (string p0);
	}
}
