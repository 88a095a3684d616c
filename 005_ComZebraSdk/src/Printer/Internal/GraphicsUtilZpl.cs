/*
 * Exposes the Java object's protected printerConnection field as a managed property, reading and
 * writing it through JNI with the class reference that the other part of this partial class keeps.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal
{
	public partial class GraphicsUtilZpl
	{
		/// <summary>
		/// Holds the field ID for printerConnection. It is looked up on the first get or set and
		/// reused after that; IntPtr.Zero means it has not been resolved yet.
		/// </summary>
		static IntPtr printerConnection_jfieldId;

		[Register ("printerConnection")]
		protected Com.Zebra.Sdk.Comm.IConnection PrinterConnection {
			get {
				if (printerConnection_jfieldId == IntPtr.Zero) {
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, printerConnection_jfieldId);
				return Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.IConnection> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, printerConnection_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
