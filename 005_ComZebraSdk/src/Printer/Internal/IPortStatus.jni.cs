/*
 * Gives managed code a static call to a Java port-status lookup that takes a connection and a
 * string and returns a DetectedPort wrapper. The code resolves the class, caches the static method
 * ID on the first call and marshals the arguments. Apart from the handle constructor the runtime
 * uses, it exposes no constructor.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PortStatus']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/PortStatus", DoNotGenerateAcw=true)]
	public partial class PortStatus : Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/PortStatus", ref java_class_handle);
			}
		}

		protected PortStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PortStatus); }
		}

		/// <summary>
		/// Static method ID, fetched once with GetStaticMethodID and reused by every later call.
		/// </summary>
		static IntPtr id_getPortStatus_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='PortStatus']/method[@name='getPortStatus' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPortStatus", "(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/DetectedPort;", "")]
		public static unsafe Com.Zebra.Sdk.Printer.Internal.DetectedPort GetPortStatus (Com.Zebra.Sdk.Comm.IConnection p0, string p1)
		{
			if (id_getPortStatus_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_ == IntPtr.Zero)
				id_getPortStatus_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPortStatus", "(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/DetectedPort;");
			// The string argument becomes a Java local reference, which is deleted after the
			// result has been wrapped.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The returned local reference goes to the wrapper with TransferLocalRef, so it needs
			// no separate delete here.
			Com.Zebra.Sdk.Printer.Internal.DetectedPort __ret = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Printer.Internal.DetectedPort> (JNIEnv.CallStaticObjectMethod (class_ref, id_getPortStatus_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
