/*
 * Binds a Java font utility with two operations. Each operation has one overload that takes the
 * font as a managed Stream and one that takes a string, and both overloads then take a second
 * string.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/FontUtil", DoNotGenerateAcw=true)]
	public partial interface IFontUtil : IJavaObject {

		/// <summary>
		/// The Stream parameter maps to java.io.InputStream, so the managed stream is handed to
		/// Java as something it reads from.
		/// </summary>
		[Register ("downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IFontUtilInvoker, ZebraPrinterDriver")]
		void DownloadTteFont (global::System.IO.Stream p0, string p1);

		/// <summary>
		/// The first argument is a string instead of a stream. Both overloads share one Java name
		/// and differ only by JNI signature.
		/// </summary>
		[Register ("downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IFontUtilInvoker, ZebraPrinterDriver")]
		void DownloadTteFont (string p0, string p1);

		[Register ("downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IFontUtilInvoker, ZebraPrinterDriver")]
		void DownloadTtfFont (global::System.IO.Stream p0, string p1);

		[Register ("downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IFontUtilInvoker, ZebraPrinterDriver")]
		void DownloadTtfFont (string p0, string p1);
	}
}
