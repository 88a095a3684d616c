/*
 * Exposes the Java enum com/zebra/sdk/weblink/ConfigurationStatus to .NET through JNI. Four static
 * properties each read one constant, and Values returns the enum's full array. Each property
 * caches only its JNI field ID and reads the Java static field again on every access, then wraps
 * the returned reference as a ConfigurationStatus. Every lookup resolves through class_ref.
 */
using System;

using Android.Runtime;
using Android.Bluetooth;
using Com.Zebra.Sdk.Comm;
using Com.Zebra.Sdk.Device;
using Com.Zebra.Sdk.Printer;
using Com.Zebra.Sdk.Printer.Discovery;

namespace Com.Zebra.Sdk.Weblink {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']"
	[global::Android.Runtime.Register ("com/zebra/sdk/weblink/ConfigurationStatus", DoNotGenerateAcw=true)]
	public sealed class ConfigurationStatus : global::Java.Lang.Enum {

		/// <summary>
		/// Caches the JNI field ID of CONFIGURATION_FAILED, where IntPtr.Zero means it has not been
		/// looked up yet. The same pattern repeats for the other three constants.
		/// </summary>
		static IntPtr CONFIGURATION_FAILED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']/field[@name='CONFIGURATION_FAILED']"
		[Register ("CONFIGURATION_FAILED")]
		public static global::Com.Zebra.Sdk.Weblink.ConfigurationStatus ConfigurationFailed {
			get {
				// The type in the signature has to match the Java field's declared type, here
				// ConfigurationStatus itself.
				if (CONFIGURATION_FAILED_jfieldId == IntPtr.Zero)
					CONFIGURATION_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONFIGURATION_FAILED", "Lcom/zebra/sdk/weblink/ConfigurationStatus;");
				// Reads the field on every access; only the field ID is cached.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONFIGURATION_FAILED_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to
				// GetObject, which returns the managed wrapper and releases that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.ConfigurationStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr IN_PROCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']/field[@name='IN_PROCESS']"
		[Register ("IN_PROCESS")]
		public static global::Com.Zebra.Sdk.Weblink.ConfigurationStatus InProcess {
			get {
				if (IN_PROCESS_jfieldId == IntPtr.Zero)
					IN_PROCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IN_PROCESS", "Lcom/zebra/sdk/weblink/ConfigurationStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IN_PROCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.ConfigurationStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NOT_STARTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']/field[@name='NOT_STARTED']"
		[Register ("NOT_STARTED")]
		public static global::Com.Zebra.Sdk.Weblink.ConfigurationStatus NotStarted {
			get {
				if (NOT_STARTED_jfieldId == IntPtr.Zero)
					NOT_STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_STARTED", "Lcom/zebra/sdk/weblink/ConfigurationStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_STARTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.ConfigurationStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SUCCESSFULLY_COMPLETED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']/field[@name='SUCCESSFULLY_COMPLETED']"
		[Register ("SUCCESSFULLY_COMPLETED")]
		public static global::Com.Zebra.Sdk.Weblink.ConfigurationStatus SuccessfullyCompleted {
			get {
				if (SUCCESSFULLY_COMPLETED_jfieldId == IntPtr.Zero)
					SUCCESSFULLY_COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESSFULLY_COMPLETED", "Lcom/zebra/sdk/weblink/ConfigurationStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUCCESSFULLY_COMPLETED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.ConfigurationStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Shared by every property and by Values, so all field and method lookups resolve against
		/// this Java enum. The resolved class is stored in java_class_handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/weblink/ConfigurationStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigurationStatus); }
		}

		/// <summary>
		/// Internal, so outside code cannot create new values; an instance only wraps an existing
		/// Java enum constant through its handle.
		/// </summary>
		internal ConfigurationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ConfigurationStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/weblink/ConfigurationStatus;", "")]
		public static unsafe global::Com.Zebra.Sdk.Weblink.ConfigurationStatus[] Values ()
		{
			// Looks up the static values method once and keeps its ID in id_values.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/weblink/ConfigurationStatus;");
			try {
			    // GetArray converts the returned Java array into a managed ConfigurationStatus[],
			    // wrapping each element, and TransferLocalRef releases the array reference.
			    return (global::Com.Zebra.Sdk.Weblink.ConfigurationStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Weblink.ConfigurationStatus));
			} finally {
			}
		}

	}
}
