/*
 * Exposes static Java firmware helpers to .NET: methods that take an input stream, a printer
 * connection or version strings and return a string or a boolean. Each helper caches its static
 * JNI method ID on first use, turns string arguments into local Java strings that it frees after
 * the call, and turns Java string results back into .NET strings while releasing their references.
 * The helpers need no instance; the public constructor only creates a Java object of this class.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUtil']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FirmwareUtil", DoNotGenerateAcw=true)]
	public class FirmwareUtil : global::Java.Lang.Object {
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the JNI
		/// reference.
		/// </summary>
		protected FirmwareUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FirmwareUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FirmwareUtil); }
		}

		/// <summary>
		/// ID of the no-argument Java constructor, used only when FirmwareUtil itself, not a
		/// subclass, is created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUtil']/constructor[@name='FirmwareUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FirmwareUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must get an instance of its own Java wrapper class, so this
				// path allocates by GetType() instead of using the cached constructor ID.
				if (GetType () != typeof (FirmwareUtil)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_extractFirmwareVersion_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUtil']/method[@name='extractFirmwareVersion' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("extractFirmwareVersion", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
		public new static unsafe string ExtractFirmwareVersion (global::Java.IO.InputStream p0)
		{
			// GetStaticMethodID is needed because extractFirmwareVersion is static in Java; the ID
			// is cached so later calls skip the lookup.
			if (id_extractFirmwareVersion_Ljava_io_InputStream_ == IntPtr.Zero)
				id_extractFirmwareVersion_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "extractFirmwareVersion", "(Ljava/io/InputStream;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local string reference is converted and released through
			// TransferLocalRef; a Java null comes back as a null string.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_extractFirmwareVersion_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_firmwareVersionsDontMatch_Ljava_io_InputStream_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUtil']/method[@name='firmwareVersionsDontMatch' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("firmwareVersionsDontMatch", "(Ljava/io/InputStream;Lcom/zebra/sdk/comm/Connection;)Z", "")]
		public new static unsafe bool FirmwareVersionsDontMatch (global::Java.IO.InputStream p0, global::Com.Zebra.Sdk.Comm.IConnection p1)
		{
			if (id_firmwareVersionsDontMatch_Ljava_io_InputStream_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_firmwareVersionsDontMatch_Ljava_io_InputStream_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "firmwareVersionsDontMatch", "(Ljava/io/InputStream;Lcom/zebra/sdk/comm/Connection;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Stream and connection are passed by their Java peer handles, and the boolean comes
			// back as a value, so there is nothing to free.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_firmwareVersionsDontMatch_Ljava_io_InputStream_Lcom_zebra_sdk_comm_Connection_, __args);
			return __ret;
		}

		static IntPtr id_firmwareVersionsDontMatch_Ljava_io_InputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUtil']/method[@name='firmwareVersionsDontMatch' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String']]"
		[Register ("firmwareVersionsDontMatch", "(Ljava/io/InputStream;Ljava/lang/String;)Z", "")]
		public new static unsafe bool FirmwareVersionsDontMatch (global::Java.IO.InputStream p0, string p1)
		{
			if (id_firmwareVersionsDontMatch_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_firmwareVersionsDontMatch_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "firmwareVersionsDontMatch", "(Ljava/io/InputStream;Ljava/lang/String;)Z");
			// Only the version string needs a local reference, and it is deleted before the result
			// is returned.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_firmwareVersionsDontMatch_Ljava_io_InputStream_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_firmwareVersionsMatch_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUtil']/method[@name='firmwareVersionsMatch' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("firmwareVersionsMatch", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public new static unsafe bool FirmwareVersionsMatch (string p0, string p1)
		{
			if (id_firmwareVersionsMatch_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_firmwareVersionsMatch_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "firmwareVersionsMatch", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings become local references passed in argument order, p0 first and p1
			// second; each is deleted after the Java call, and a null argument reaches Java as
			// null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_firmwareVersionsMatch_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static IntPtr id_getFWVersionFromPrinterConnection_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareUtil']/method[@name='getFWVersionFromPrinterConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("getFWVersionFromPrinterConnection", "(Lcom/zebra/sdk/comm/Connection;)Ljava/lang/String;", "")]
		public new static unsafe string GetFWVersionFromPrinterConnection (global::Com.Zebra.Sdk.Comm.IConnection p0)
		{
			if (id_getFWVersionFromPrinterConnection_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_getFWVersionFromPrinterConnection_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getFWVersionFromPrinterConnection", "(Lcom/zebra/sdk/comm/Connection;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The version read over the connection returns as a local string reference, converted
			// to a .NET string and released; a Java null gives null.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFWVersionFromPrinterConnection_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
