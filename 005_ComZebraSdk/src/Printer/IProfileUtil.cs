/*
 * Binds a Java profile utility with backup and profile operations. Every overload except one
 * CreateProfile overload takes a string first. LoadBackup has a longer overload that adds a
 * boolean, and LoadProfile has one that adds a FileDeletionOption followed by a boolean.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/ProfileUtil", DoNotGenerateAcw=true)]
	public partial interface IProfileUtil : IJavaObject {

		[Register ("createBackup", "(Ljava/lang/String;)V", "GetCreateBackup_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IProfileUtilInvoker, ZebraPrinterDriver")]
		void CreateBackup (string p0);

		/// <summary>
		/// Stream maps to java.io.OutputStream, so this overload gives Java a writable target where
		/// the other overload takes a string.
		/// </summary>
		[Register ("createProfile", "(Ljava/io/OutputStream;)V", "GetCreateProfile_Ljava_io_OutputStream_Handler:Com.Zebra.Sdk.Printer.IProfileUtilInvoker, ZebraPrinterDriver")]
		void CreateProfile (global::System.IO.Stream p0);

		[Register ("createProfile", "(Ljava/lang/String;)V", "GetCreateProfile_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IProfileUtilInvoker, ZebraPrinterDriver")]
		void CreateProfile (string p0);

		[Register ("loadBackup", "(Ljava/lang/String;)V", "GetLoadBackup_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IProfileUtilInvoker, ZebraPrinterDriver")]
		void LoadBackup (string p0);

		[Register ("loadBackup", "(Ljava/lang/String;Z)V", "GetLoadBackup_Ljava_lang_String_ZHandler:Com.Zebra.Sdk.Printer.IProfileUtilInvoker, ZebraPrinterDriver")]
		void LoadBackup (string p0, bool p1);

		[Register ("loadProfile", "(Ljava/lang/String;)V", "GetLoadProfile_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IProfileUtilInvoker, ZebraPrinterDriver")]
		void LoadProfile (string p0);

		/// <summary>
		/// FileDeletionOption is a bound Java class, and the trailing Z in the signature makes p2 a
		/// Java boolean.
		/// </summary>
		[Register ("loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V", "GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler:Com.Zebra.Sdk.Printer.IProfileUtilInvoker, ZebraPrinterDriver")]
		void LoadProfile (string p0, global::Com.Zebra.Sdk.Printer.FileDeletionOption p1, bool p2);
	}
}
