/*
 * Binds the Java format utility: one query that returns a FieldDescriptionData array, four
 * PrintStoredFormat overloads and two RetrieveFormatFromPrinter overloads. Unlike most interfaces
 * in this namespace, its connector strings name only a handler method, with no invoker type or
 * assembly. FormatUtilA implements this interface by forwarding each call over JNI.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[Register ("com/zebra/sdk/printer/FormatUtil", DoNotGenerateAcw=true)]
	public partial interface IFormatUtil : IJavaObject {

		/// <summary>
		/// The Java return type is the nested class FormatUtil$FieldDescriptionData, which is
		/// exposed here as the top-level managed type FieldDescriptionData.
		/// </summary>
		[Register ("getVariableFields", "(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FormatUtil$FieldDescriptionData;", "GetGetVariableFields_Ljava_lang_String_Handler")]
		global::Com.Zebra.Sdk.Printer.FieldDescriptionData[] GetVariableFields (string p0);

		[Register ("printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;)V", "GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		void PrintStoredFormat (string p0, string[] p1);

		[Register ("printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V", "GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler")]
		void PrintStoredFormat (string p0, string[] p1, string p2);

		/// <summary>
		/// The map keys are Java.Lang.Integer objects, not int, so callers pass keys as boxed Java
		/// integers.
		/// </summary>
		[Register ("printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Handler")]
		void PrintStoredFormat (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1);

		[Register ("printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler")]
		void PrintStoredFormat (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2);

		/// <summary>
		/// Stream maps to java.io.OutputStream here, so Java writes into the managed stream. The
		/// string-only overload below returns a string array instead.
		/// </summary>
		[Register ("retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V", "GetRetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
		void RetrieveFormatFromPrinter (global::System.IO.Stream p0, string p1);

		[Register ("retrieveFormatFromPrinter", "(Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFormatFromPrinter_Ljava_lang_String_Handler")]
		string[] RetrieveFormatFromPrinter (string p0);
	}
}
