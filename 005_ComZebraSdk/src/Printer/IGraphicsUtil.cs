/*
 * Binds a Java graphics utility with three PrintImage overloads and two StoreImage overloads. Each
 * family accepts either an IZebraImageI or a string argument, and int arguments follow in every
 * overload.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/GraphicsUtil", DoNotGenerateAcw=true)]
	public partial interface IGraphicsUtil : IJavaObject {

		/// <summary>
		/// The signature "(…ZebraImageI;IIIIZ)V" decodes to the image, four Java ints p1–p4 and a
		/// Java boolean p5, with no return value.
		/// </summary>
		[Register ("printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V", "GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler:Com.Zebra.Sdk.Printer.IGraphicsUtilInvoker, ZebraPrinterDriver")]
		void PrintImage (global::Com.Zebra.Sdk.Graphics.IZebraImageI p0, int p1, int p2, int p3, int p4, bool p5);

		[Register ("printImage", "(Ljava/lang/String;II)V", "GetPrintImage_Ljava_lang_String_IIHandler:Com.Zebra.Sdk.Printer.IGraphicsUtilInvoker, ZebraPrinterDriver")]
		void PrintImage (string p0, int p1, int p2);

		[Register ("printImage", "(Ljava/lang/String;IIIIZ)V", "GetPrintImage_Ljava_lang_String_IIIIZHandler:Com.Zebra.Sdk.Printer.IGraphicsUtilInvoker, ZebraPrinterDriver")]
		void PrintImage (string p0, int p1, int p2, int p3, int p4, bool p5);

		/// <summary>
		/// In StoreImage the string comes first and the image (or a second string) follows, whereas
		/// in PrintImage the image leads.
		/// </summary>
		[Register ("storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", "GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler:Com.Zebra.Sdk.Printer.IGraphicsUtilInvoker, ZebraPrinterDriver")]
		void StoreImage (string p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI p1, int p2, int p3);

		[Register ("storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V", "GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler:Com.Zebra.Sdk.Printer.IGraphicsUtilInvoker, ZebraPrinterDriver")]
		void StoreImage (string p0, string p1, int p2, int p3);
	}
}
