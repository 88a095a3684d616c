/*
 * Wraps the Java TcpStatusConnection, a subtype of TcpConnection, and adds no calls of its own.
 * The getters it inherits compare GetType() with this class's ThresholdType. On a plain
 * TcpStatusConnection they therefore make virtual calls.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpStatusConnection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/TcpStatusConnection", DoNotGenerateAcw=true)]
	public class TcpStatusConnection : global::Com.Zebra.Sdk.Comm.TcpConnection, global::Com.Zebra.Sdk.Comm.IStatusConnection {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='TcpStatusConnection']/field[@name='DEFAULT_STATUS_TCP_PORT']"
		[global::Android.Runtime.Register ("DEFAULT_STATUS_TCP_PORT")]
		public const int DefaultStatusTcpPort = (int) 9200;
		/// <summary>
		/// Hides TcpConnection's cached class, so this type resolves and stores its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/TcpStatusConnection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TcpStatusConnection); }
		}

		/// <summary>
		/// Wraps an existing Java object handle and passes it on to the TcpConnection constructor.
		/// </summary>
		protected TcpStatusConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_III;
		static IntPtr id_ctor_Ljava_lang_String_I;
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_;
	}
}
