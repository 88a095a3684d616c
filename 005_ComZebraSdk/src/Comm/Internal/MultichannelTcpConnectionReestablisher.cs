/*
 * Managed proxy for the Java MultichannelTcpConnectionReestablisher class, sitting under the
 * TcpConnectionReestablisher proxy. The protected constructor wraps an existing Java object, while
 * the public one creates a new Java object from a MultichannelConnection and a long. Managed
 * subclasses are created through the runtime's type-based path; the exact type uses a cached
 * constructor ID on the class found through class_ref.
 */
using System;
using Android.Runtime;


namespace Com.Zebra.Sdk.Comm.Internal {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/comm/internal/MultichannelTcpConnectionReestablisher", DoNotGenerateAcw=true)]
	public partial class MultichannelTcpConnectionReestablisher : global::Com.Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload of FindClass stores the class handle in java_class_handle, so
				// later reads can reuse it.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/MultichannelTcpConnectionReestablisher", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; no Java constructor is run.
		/// </summary>
		protected MultichannelTcpConnectionReestablisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_MultichannelConnection_J;
		[Register (".ctor", "(Lcom/zebra/sdk/comm/MultichannelConnection;J)V", "")]
		public MultichannelTcpConnectionReestablisher (global::Com.Zebra.Sdk.Comm.MultichannelConnection p0, long p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object was already bound to a Java instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue[] __args = new JValue[] { new JValue (p0), new JValue (p1) };
			// For a managed subclass, the Java object is created from the managed type, so the
			// subclass's own Java peer class is instantiated rather than this exact class.
			if (GetType () != typeof (MultichannelTcpConnectionReestablisher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/MultichannelConnection;J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/MultichannelConnection;J)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_comm_MultichannelConnection_J == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_MultichannelConnection_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/MultichannelConnection;J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_MultichannelConnection_J, __args),
					JniHandleOwnership.TransferLocalRef);
			// The handle is set between StartCreateInstance and FinishCreateInstance, so the
			// managed peer is already bound when the Java constructor runs.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_MultichannelConnection_J, __args);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MultichannelTcpConnectionReestablisher); }
		}
	}
}
