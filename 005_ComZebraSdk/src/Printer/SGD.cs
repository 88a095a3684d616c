/*
 * Binds the Java class com/zebra/sdk/printer/SGD to a managed wrapper with a class reference
 * resolved by name on demand and cached. It also holds static method ID slots for its DO, GET and
 * SET overloads, a constructor that adopts an existing Java reference, and Threshold overrides
 * naming that class and type.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='SGD']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/SGD", DoNotGenerateAcw=true)]
	public class SGD : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		static IntPtr id_DO_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_comm_Connection_;
		/// <summary>
		/// The II suffix marks overloads that take two int arguments after the connection.
		/// </summary>
		static IntPtr id_DO_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_comm_Connection_II;
		static IntPtr id_DO_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_DO_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_comm_Connection_II;
		static IntPtr id_GET_Ljava_lang_String_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_GET_Ljava_lang_String_Lcom_zebra_sdk_comm_Connection_II;
		static IntPtr id_SET_Ljava_lang_String_ILcom_zebra_sdk_comm_Connection_;
		static IntPtr id_SET_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_comm_Connection_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/SGD", ref java_class_handle);
			}
		}

		protected SGD (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SGD); }
		}
	}
}
