/*
 * Declares five sendAndWaitForResponse overloads of the Java PrinterCommand interface, each taking
 * an IConnection. Three return the reply as bytes. The two with a Stream pass it to Java as an
 * OutputStream and return nothing. Each connector string names the handler, then, after the colon,
 * the invoker type and the ZebraPrinterDriver assembly where that handler is found.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm.Internal {
	[Register ("com/zebra/sdk/comm/internal/PrinterCommand", DoNotGenerateAcw=true)]
	public partial interface IPrinterCommand : IJavaObject {

		[Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_Handler:Com.Zebra.Sdk.Comm.Internal.IPrinterCommandInvoker, ZebraPrinterDriver")]
		byte[] SendAndWaitForResponse (global::Com.Zebra.Sdk.Comm.IConnection p0);

		/// <summary>
		/// The (Lcom/zebra/sdk/comm/Connection;II)[B descriptor adds two Java ints after the
		/// connection, carried by p1 and p2.
		/// </summary>
		[Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;II)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IIHandler:Com.Zebra.Sdk.Comm.Internal.IPrinterCommandInvoker, ZebraPrinterDriver")]
		byte[] SendAndWaitForResponse (global::Com.Zebra.Sdk.Comm.IConnection p0, int p1, int p2);

		[Register ("sendAndWaitForResponse", "(Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)[B", "GetSendAndWaitForResponse_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler:Com.Zebra.Sdk.Comm.Internal.IPrinterCommandInvoker, ZebraPrinterDriver")]
		byte[] SendAndWaitForResponse (global::Com.Zebra.Sdk.Comm.IConnection p0, int p1, int p2, string p3);

		/// <summary>
		/// Unlike the byte-returning overloads, the stream comes before the connection here.
		/// </summary>
		[Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_Handler:Com.Zebra.Sdk.Comm.Internal.IPrinterCommandInvoker, ZebraPrinterDriver")]
		void SendAndWaitForResponse (global::System.IO.Stream p0, global::Com.Zebra.Sdk.Comm.IConnection p1);

		[Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Lcom/zebra/sdk/comm/Connection;IILjava/lang/String;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Lcom_zebra_sdk_comm_Connection_IILjava_lang_String_Handler:Com.Zebra.Sdk.Comm.Internal.IPrinterCommandInvoker, ZebraPrinterDriver")]
		void SendAndWaitForResponse (global::System.IO.Stream p0, global::Com.Zebra.Sdk.Comm.IConnection p1, int p2, int p3, string p4);
	}
}
