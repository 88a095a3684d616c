/*
 * Binds the Java class com/zebra/sdk/printer/PrinterUtil to a managed type so Java instances can
 * be wrapped as PrinterUtil objects. The class reference is found by name through JNIEnv.FindClass
 * and cached in java_class_handle. ThresholdClass and ThresholdType report that Java class and
 * this managed type to the binding runtime. The only constructor adopts an existing Java reference
 * rather than creating one.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterUtil']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterUtil", DoNotGenerateAcw=true)]
	public class PrinterUtil : global::Java.Lang.Object {
		/// <summary>
		/// Zero until class_ref is first read; FindClass stores the resolved class here and returns
		/// it as is afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each static slot holds a JNI method ID for one Java overload and stays zero until looked
		/// up. The name suffix spells the parameter types, which keeps overloads such as the two
		/// convertGraphic forms apart.
		/// </summary>
		static IntPtr id_convertGraphic_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IILjava_io_OutputStream_;
		static IntPtr id_convertGraphic_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_Ljava_io_OutputStream_;
		static IntPtr id_createBackup_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_createProfile_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_deleteFile_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_deleteFileReportDeleted_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getObjectFromPrinter_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getOdometerStatus_Ljava_lang_String_;
		static IntPtr id_getPortStatus_Ljava_lang_String_;
		static IntPtr id_getPrinterStatus_Ljava_lang_String_;
		static IntPtr id_getSettingsFromPrinter_Ljava_lang_String_;
		static IntPtr id_listFiles_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_loadBackup_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The trailing Z is the JNI code for boolean, marking the loadBackup overload with an
		/// extra boolean argument.
		/// </summary>
		static IntPtr id_loadBackup_Ljava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_loadProfile_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_;
		static IntPtr id_loadProfile_Ljava_lang_String_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		static IntPtr id_printConfigLabel_Ljava_lang_String_;
		static IntPtr id_printDirectoryLabel_Ljava_lang_String_;
		static IntPtr id_printNetworkConfigLabel_Ljava_lang_String_;
		static IntPtr id_quickStatus_Ljava_lang_String_;
		static IntPtr id_resetNetwork_Ljava_lang_String_;
		static IntPtr id_resetPrinter_Ljava_lang_String_;
		static IntPtr id_restoreNetworkDefaults_Ljava_lang_String_;
		static IntPtr id_restorePrinterDefaults_Ljava_lang_String_;
		static IntPtr id_sendContents_Ljava_lang_String_Ljava_io_InputStream_;
		static IntPtr id_sendContents_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		static IntPtr id_sendContents_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_sendContents_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_sendJSON_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		static IntPtr id_setClock_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_storeFile_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// J is the JNI code for long, so this slot belongs to the updateFirmware overload taking
		/// two strings and a long.
		/// </summary>
		static IntPtr id_updateFirmware_Ljava_lang_String_Ljava_lang_String_J;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/PrinterUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// The transfer value tells the base whether to take over, copy or leave the incoming
		/// reference.
		/// </summary>
		protected PrinterUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterUtil); }
		}
	}
}
