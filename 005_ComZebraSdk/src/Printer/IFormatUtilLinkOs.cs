/*
 * Binds a Java interface with four PrintStoredFormatWithVarGraphics overloads, each taking a
 * string first. Two of them take a map from Java Integer keys to IZebraImageI values, followed by
 * a map from Integer keys to strings. The other two take only the string map. Each of these shapes
 * also has a variant with a trailing string.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/FormatUtilLinkOs", DoNotGenerateAcw=true)]
	public partial interface IFormatUtilLinkOs : IJavaObject {

		/// <summary>
		/// Both maps are keyed by Java.Lang.Integer. The first holds IZebraImageI values and the
		/// second holds strings, and both appear as a plain java.util.Map in the JNI signature, so
		/// the generic types come only from the binding.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler:Com.Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, ZebraPrinterDriver")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2);

		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, ZebraPrinterDriver")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3);

		/// <summary>
		/// This overload has the same parameter shape as the Map-based PrintStoredFormat in
		/// IFormatUtil, but it binds to a different Java method name.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler:Com.Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, ZebraPrinterDriver")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1);

		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler:Com.Zebra.Sdk.Printer.IFormatUtilLinkOsInvoker, ZebraPrinterDriver")]
		void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2);
	}
}
