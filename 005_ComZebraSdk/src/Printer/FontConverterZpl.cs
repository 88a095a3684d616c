/*
 * Exposes static Java font utilities. Two methods read a font from an InputStream and return a
 * header string, given a second string argument. Two overloaded save methods write a printer font
 * to an OutputStream, taking the source either as an InputStream or as a String. Every method
 * follows the same shape: pack the arguments into a stack-allocated JValue array, resolve and
 * cache the static method ID on the first call, then call through JNI on the shared class
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FontConverterZpl", DoNotGenerateAcw=true)]
	public partial class FontConverterZpl : global::Java.Lang.Object {
		/// <summary>
		/// Each overload has its own static ID field, because methods with the same Java name but
		/// different signatures resolve to different method IDs.
		/// </summary>
		static IntPtr id_getTteFontHeader_Ljava_io_InputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FontConverterZpl']/method[@name='getTteFontHeader' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String']]"
		[Register ("getTteFontHeader", "(Ljava/io/InputStream;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe global::Java.Lang.String GetTteFontHeader (global::Java.IO.InputStream p0, global::Java.Lang.String p1)
		{
			const string __id = "getTteFontHeader.(Ljava/io/InputStream;Ljava/lang/String;)Ljava/lang/String;";
			try {
				// Both arguments are already Java objects, so their handles are passed as they
				// are. Nothing is created here, so nothing needs to be deleted afterwards.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (id_getTteFontHeader_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
					id_getTteFontHeader_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getTteFontHeader", "(Ljava/io/InputStream;Ljava/lang/String;)Ljava/lang/String;");
				// The returned local reference is handed to GetObject through TransferLocalRef.
				// The caller receives a Java.Lang.String, not a .NET string.
				IntPtr __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_getTteFontHeader_Ljava_io_InputStream_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.String> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Static ID cache for getTtfFontHeader, filled on the first call.
		/// </summary>
		static IntPtr id_getTtfFontHeader_Ljava_io_InputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FontConverterZpl']/method[@name='getTtfFontHeader' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String']]"
		[Register ("getTtfFontHeader", "(Ljava/io/InputStream;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe global::Java.Lang.String GetTtfFontHeader (global::Java.IO.InputStream p0, global::Java.Lang.String p1)
		{
			const string __id = "getTtfFontHeader.(Ljava/io/InputStream;Ljava/lang/String;)Ljava/lang/String;";
			try {
				// The arguments are packed in the same order as the Java signature: input stream
				// first, then the string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (id_getTtfFontHeader_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
					id_getTtfFontHeader_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getTtfFontHeader", "(Ljava/io/InputStream;Ljava/lang/String;)Ljava/lang/String;");
				// As in GetTteFontHeader, ownership of the returned string's local reference moves
				// to the wrapper.
				IntPtr __rm = JNIEnv.CallStaticObjectMethod (class_ref, id_getTtfFontHeader_Ljava_io_InputStream_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.String> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// ID cache for the saveAsTtePrinterFont overload whose source is an InputStream.
		/// </summary>
		static IntPtr id_saveAsTtePrinterFont_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FontConverterZpl']/method[@name='saveAsTtePrinterFont' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='java.lang.String']]"
		[Register ("saveAsTtePrinterFont", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;)V", "")]
		public static unsafe void SaveAsTtePrinterFont (global::Java.IO.InputStream p0, global::Java.IO.OutputStream p1, global::Java.Lang.String p2)
		{
			const string __id = "saveAsTtePrinterFont.(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;)V";
			try {
				// The argument order must match the Java signature exactly: source stream,
				// destination stream, then the string.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (id_saveAsTtePrinterFont_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
					id_saveAsTtePrinterFont_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "saveAsTtePrinterFont", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_saveAsTtePrinterFont_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_, __args);
			} finally {
			}
		}

		/// <summary>
		/// ID cache for the saveAsTtePrinterFont overload whose source is given as a Java String
		/// instead of a stream.
		/// </summary>
		static IntPtr id_saveAsTtePrinterFont_Ljava_lang_String_Ljava_io_OutputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FontConverterZpl']/method[@name='saveAsTtePrinterFont' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='java.lang.String']]"
		[Register ("saveAsTtePrinterFont", "(Ljava/lang/String;Ljava/io/OutputStream;Ljava/lang/String;)V", "")]
		public static unsafe void SaveAsTtePrinterFont (global::Java.Lang.String p0, global::Java.IO.OutputStream p1, global::Java.Lang.String p2)
		{
			const string __id = "saveAsTtePrinterFont.(Ljava/lang/String;Ljava/io/OutputStream;Ljava/lang/String;)V";
			try {
				// The String source is already a Java object, so unlike a .NET string it needs no
				// temporary local reference here.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (id_saveAsTtePrinterFont_Ljava_lang_String_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
					id_saveAsTtePrinterFont_Ljava_lang_String_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "saveAsTtePrinterFont", "(Ljava/lang/String;Ljava/io/OutputStream;Ljava/lang/String;)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_saveAsTtePrinterFont_Ljava_lang_String_Ljava_io_OutputStream_Ljava_lang_String_, __args);
			} finally {
			}
		}

		/// <summary>
		/// ID cache for the saveAsTtfPrinterFont overload that reads its source from an
		/// InputStream.
		/// </summary>
		static IntPtr id_saveAsTtfPrinterFont_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FontConverterZpl']/method[@name='saveAsTtfPrinterFont' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='java.lang.String']]"
		[Register ("saveAsTtfPrinterFont", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;)V", "")]
		public static unsafe void SaveAsTtfPrinterFont (global::Java.IO.InputStream p0, global::Java.IO.OutputStream p1, global::Java.Lang.String p2)
		{
			const string __id = "saveAsTtfPrinterFont.(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;)V";
			try {
				// Three arguments in Java signature order: source stream, destination stream,
				// string.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (id_saveAsTtfPrinterFont_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
					id_saveAsTtfPrinterFont_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "saveAsTtfPrinterFont", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_saveAsTtfPrinterFont_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_, __args);
			} finally {
			}
		}

		/// <summary>
		/// ID cache for the saveAsTtfPrinterFont overload whose source is a Java String.
		/// </summary>
		static IntPtr id_saveAsTtfPrinterFont_Ljava_lang_String_Ljava_io_OutputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FontConverterZpl']/method[@name='saveAsTtfPrinterFont' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='java.lang.String']]"
		[Register ("saveAsTtfPrinterFont", "(Ljava/lang/String;Ljava/io/OutputStream;Ljava/lang/String;)V", "")]
		public static unsafe void SaveAsTtfPrinterFont (global::Java.Lang.String p0, global::Java.IO.OutputStream p1, global::Java.Lang.String p2)
		{
			const string __id = "saveAsTtfPrinterFont.(Ljava/lang/String;Ljava/io/OutputStream;Ljava/lang/String;)V";
			try {
				// Same packing as the stream overload, except the first slot holds a Java String
				// handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (id_saveAsTtfPrinterFont_Ljava_lang_String_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
					id_saveAsTtfPrinterFont_Ljava_lang_String_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "saveAsTtfPrinterFont", "(Ljava/lang/String;Ljava/io/OutputStream;Ljava/lang/String;)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_saveAsTtfPrinterFont_Ljava_lang_String_Ljava_io_OutputStream_Ljava_lang_String_, __args);
			} finally {
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on first access and caches it for every static method in this
		/// class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/FontConverterZpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base class which Java class and managed type this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FontConverterZpl); }
		}

		/// <summary>
		/// The only constructor is protected and wraps an existing Java reference, so the static
		/// methods are the way C# code uses this class.
		/// </summary>
		protected FontConverterZpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
