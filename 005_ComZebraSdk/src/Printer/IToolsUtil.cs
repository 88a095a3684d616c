/*
 * Binds a Java tools utility with four commands that take no arguments and two SendCommand
 * overloads taking one or two strings. Its connector strings leave out the invoker type and
 * assembly that other interfaces here name.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/ToolsUtil", DoNotGenerateAcw=true)]
	public partial interface IToolsUtil : IJavaObject {

		[Register ("calibrate", "()V", "GetCalibrateHandler")]
		void Calibrate ();

		[Register ("printConfigurationLabel", "()V", "GetPrintConfigurationLabelHandler")]
		void PrintConfigurationLabel ();

		[Register ("reset", "()V", "GetResetHandler")]
		void Reset ();

		[Register ("restoreDefaults", "()V", "GetRestoreDefaultsHandler")]
		void RestoreDefaults ();

		/// <summary>
		/// The other four members use "()V", meaning no arguments and no result. This one takes a
		/// single Java string.
		/// </summary>
		[Register ("sendCommand", "(Ljava/lang/String;)V", "GetSendCommand_Ljava_lang_String_Handler")]
		void SendCommand (string p0);

		/// <summary>
		/// This overload shares the Java name sendCommand and is selected by its two-string JNI
		/// signature.
		/// </summary>
		[Register ("sendCommand", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler")]
		void SendCommand (string p0, string p1);
	}
}
