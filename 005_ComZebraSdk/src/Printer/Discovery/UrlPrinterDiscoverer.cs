/*
 * Wraps a Java class whose single static method, findPrinters, takes a string and a discovery
 * handler. The .NET string is turned into a temporary Java string for the duration of the call.
 * Both the class reference and the method ID are looked up on first use and cached in static
 * fields.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/UrlPrinterDiscoverer", DoNotGenerateAcw=true)]
	public partial class UrlPrinterDiscoverer : global::Java.Lang.Object {
		static IntPtr id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_;
		[global::Android.Runtime.Register ("findPrinters", "(Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void FindPrinters (string p0, global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p1)
		{
			const string __id = "findPrinters.(Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V";
			// NewString creates a local reference that this method owns, and the finally block
			// deletes it whether or not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				if (id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ == IntPtr.Zero)
					id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ = JNIEnv.GetStaticMethodID (class_ref, "findPrinters", "(Ljava/lang/String;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V");
				JNIEnv.CallStaticVoidMethod  (class_ref, id_findPrinters_Ljava_lang_String_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with the ref field looks up the class on the first access and stores it in
		/// java_class_handle. Later accesses reuse that stored value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/UrlPrinterDiscoverer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UrlPrinterDiscoverer); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance. With only this protected
		/// constructor, C# code outside the class hierarchy cannot create instances.
		/// </summary>
		protected UrlPrinterDiscoverer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
