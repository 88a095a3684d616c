/*
 * Managed view of the Java Connection interface: opening and closing, writing bytes or streams,
 * reading, and send-and-wait exchanges. Each Register attribute ties a member to a Java name and a
 * JNI signature. Java stream parameters appear as System.IO.Stream. Property accessors map
 * separately, so a get and its set each name their own Java method.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	[Register ("com/zebra/sdk/comm/Connection", DoNotGenerateAcw=true)]
	public partial interface IConnection : IJavaObject {

		/// <summary>
		/// The JNI descriptor ()Z marks a Java boolean result.
		/// </summary>
		bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")] get;
		}

		int MaxTimeoutForRead {
			[Register ("getMaxTimeoutForRead", "()I", "GetGetMaxTimeoutForReadHandler")] get;
			[Register ("setMaxTimeoutForRead", "(I)V", "GetSetMaxTimeoutForRead_IHandler")] set;
		}

		string SimpleConnectionName {
			[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")] get;
		}

		int TimeToWaitForMoreData {
			[Register ("getTimeToWaitForMoreData", "()I", "GetGetTimeToWaitForMoreDataHandler")] get;
			[Register ("setTimeToWaitForMoreData", "(I)V", "GetSetTimeToWaitForMoreData_IHandler")] set;
		}

		[Register ("bytesAvailable", "()I", "GetBytesAvailableHandler")]
		int BytesAvailable ();

		[Register ("close", "()V", "GetCloseHandler")]
		void Close ();

		/// <summary>
		/// (J) means the argument is a Java long. The result comes back as a plain
		/// Java.Lang.Object, not as a typed reestablisher.
		/// </summary>
		[Register ("getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;", "GetGetConnectionReestablisher_JHandler")]
		global::Java.Lang.Object GetConnectionReestablisher (long p0);

		[Register ("open", "()V", "GetOpenHandler")]
		void Open ();

		/// <summary>
		/// Of the two read overloads, ()[B returns a byte array. The Stream overload hands its
		/// stream to Java as an OutputStream and returns nothing.
		/// </summary>
		[Register ("read", "()[B", "GetReadHandler")]
		byte[] Read ();

		[Register ("read", "(Ljava/io/OutputStream;)V", "GetRead_Ljava_io_OutputStream_Handler")]
		void Read (global::System.IO.Stream p0);

		[Register ("readChar", "()I", "GetReadCharHandler")]
		int ReadChar ();

		/// <summary>
		/// Worked signature: ([BIILjava/lang/String;)[B reads as byte array, int, int and String
		/// in, byte array out, matching the four C# parameters in order.
		/// </summary>
		[Register ("sendAndWaitForResponse", "([BIILjava/lang/String;)[B", "GetSendAndWaitForResponse_arrayBIILjava_lang_String_Handler")]
		byte[] SendAndWaitForResponse (byte[] p0, int p1, int p2, string p3);

		[Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_Handler")]
		void SendAndWaitForResponse (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2, int p3, string p4);

		[Register ("sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B", "GetSendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_Handler")]
		byte[] SendAndWaitForValidResponse (byte[] p0, int p1, int p2, global::Com.Zebra.Sdk.Comm.IResponseValidator p3);

		[Register ("sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V", "GetSendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_Handler")]
		void SendAndWaitForValidResponse (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2, int p3, global::Com.Zebra.Sdk.Comm.IResponseValidator p4);

		[Register ("waitForData", "(I)V", "GetWaitForData_IHandler")]
		void WaitForData (int p0);

		[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
		void Write (byte[] p0);

		/// <summary>
		/// ([BII)V takes a byte array followed by two Java ints, carried by p1 and p2.
		/// </summary>
		[Register ("write", "([BII)V", "GetWrite_arrayBIIHandler")]
		void Write (byte[] p0, int p1, int p2);

		[Register ("write", "(Ljava/io/InputStream;)V", "GetWrite_Ljava_io_InputStream_Handler")]
		void Write (global::System.IO.Stream p0);
	}
}
