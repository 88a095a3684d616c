/*
 * Lets the Android runtime wrap a Java FormatUtilA reference as a concrete managed object: the
 * constructor passes an existing JNI handle and its ownership mode to the base class.
 */
namespace Com.Zebra.Sdk.Printer.Internal {

	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper being generated, since the Java class
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FormatUtilA", DoNotGenerateAcw=true)]
	internal class FormatUtilAInvoker : Com.Zebra.Sdk.Printer.Internal.FormatUtilA {

		static System.IntPtr id_getVariableFields_Ljava_lang_String_;
		static System.IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		static System.IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static System.IntPtr id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		static System.IntPtr id_retrieveFormatFromPrinter_Ljava_lang_String_;

		public FormatUtilAInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns this invoker's own type to the binding base.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (FormatUtilAInvoker); }
		}
	}
}
