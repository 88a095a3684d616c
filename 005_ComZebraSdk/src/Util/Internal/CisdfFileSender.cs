/*
 * Binds the Java CisdfFileSender class to C#, giving it a cached class lookup and a constructor
 * that wraps an existing Java object. Its JNI ID fields for the constructor taking a Connection
 * and a List, and for the two send overloads, start at zero.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CisdfFileSender']"
	[global::Android.Runtime.Register("com/zebra/sdk/util/internal/CisdfFileSender", DoNotGenerateAcw=true)]
	public class CisdfFileSender : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first class_ref read and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/CisdfFileSender", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CisdfFileSender); }
		}

		/// <summary>
		/// Wraps an existing Java CisdfFileSender passed from Java.
		/// </summary>
		protected CisdfFileSender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID caches for the constructor and each send overload, one per JNI signature; zero
		/// until resolved.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_Ljava_util_List_;
		static IntPtr id_send_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_util_internal_PrinterFileDescriptor_;
		static IntPtr id_send_Lcom_zebra_sdk_comm_Connection_Ljava_util_List_;
	}
}
