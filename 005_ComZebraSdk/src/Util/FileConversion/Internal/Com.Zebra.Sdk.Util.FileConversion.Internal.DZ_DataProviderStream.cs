/*
 * Binds a Java InputStream subclass that, besides a single-byte Read, reports a
 * DataFormatSpecifier, a file name string, an underlying source stream and an int byte total. Each
 * getter and Read caches its JNI method ID on first use and then calls into Java. The call is
 * virtual for an exact instance and nonvirtual for a managed subclass, so the Java body runs. Each
 * member also has a Get...Handler method that gives Java a delegate to its n_ callback. Through
 * that callback, a managed subclass that overrides the member receives Java's calls, and the
 * result is converted back to a JNI value.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/DZ_DataProviderStream", DoNotGenerateAcw=true)]
	public class DZ_DataProviderStream : global::Java.IO.InputStream {

		static IntPtr java_class_handle;
		/// <summary>
		/// Declared new to hide the InputStream base class_ref, so every method lookup below
		/// targets this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/DZ_DataProviderStream", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with ThresholdType to pick the virtual or the nonvirtual call path in each
		/// getter.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DZ_DataProviderStream); }
		}

		/// <summary>
		/// Wraps an existing Java object; no public constructor is declared here.
		/// </summary>
		protected DZ_DataProviderStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		/// <summary>
		/// Cached delegate for the DataFormatSpecifier connector, created on first request.
		/// </summary>
		static Delegate cb_getDataFormatSpecifier;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name in the Register attribute on the getter. It builds the delegate once
		/// and returns the cached copy afterwards.
		/// </summary>
		static Delegate GetGetDataFormatSpecifierHandler ()
		{
			if (cb_getDataFormatSpecifier == null)
				cb_getDataFormatSpecifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataFormatSpecifier);
			return cb_getDataFormatSpecifier;
		}

		/// <summary>
		/// Java calls this for an object whose managed type overrides DataFormatSpecifier. It looks
		/// up the managed wrapper for the Java this without taking ownership.
		/// </summary>
		static IntPtr n_GetDataFormatSpecifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed enum wrapper back into a local JNI reference that Java receives.
			return JNIEnv.ToLocalJniHandle (__this.DataFormatSpecifier);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDataFormatSpecifier, cached on first use from class_ref.
		/// </summary>
		static IntPtr id_getDataFormatSpecifier;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']/method[@name='getDataFormatSpecifier' and count(parameter)=0]"
		public virtual unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier DataFormatSpecifier {
			[Register ("getDataFormatSpecifier", "()Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;", "GetGetDataFormatSpecifierHandler")]
			get {
				if (id_getDataFormatSpecifier == IntPtr.Zero)
					id_getDataFormatSpecifier = JNIEnv.GetMethodID (class_ref, "getDataFormatSpecifier", "()Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;");
				try {

					// The exact type calls virtually. A managed subclass calls nonvirtually so it
					// does not re-enter its own override, and it resolves the ID each time.
					// TransferLocalRef gives the returned enum reference to the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier> (JNIEnv.CallObjectMethod (Handle, id_getDataFormatSpecifier), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataFormatSpecifier", "()Lcom/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector delegate for FilenameOnPrinter, built lazily by the handler below.
		/// </summary>
		static Delegate cb_getFilenameOnPrinter;
#pragma warning disable 0169
		static Delegate GetGetFilenameOnPrinterHandler ()
		{
			if (cb_getFilenameOnPrinter == null)
				cb_getFilenameOnPrinter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilenameOnPrinter);
			return cb_getFilenameOnPrinter;
		}

		/// <summary>
		/// Java lands here when a managed override of FilenameOnPrinter exists.
		/// </summary>
		static IntPtr n_GetFilenameOnPrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString converts the managed string into a Java string reference for the caller.
			return JNIEnv.NewString (__this.FilenameOnPrinter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFilenameOnPrinter, cached on first use.
		/// </summary>
		static IntPtr id_getFilenameOnPrinter;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']/method[@name='getFilenameOnPrinter' and count(parameter)=0]"
		public virtual unsafe string FilenameOnPrinter {
			[Register ("getFilenameOnPrinter", "()Ljava/lang/String;", "GetGetFilenameOnPrinterHandler")]
			get {
				if (id_getFilenameOnPrinter == IntPtr.Zero)
					id_getFilenameOnPrinter = JNIEnv.GetMethodID (class_ref, "getFilenameOnPrinter", "()Ljava/lang/String;");
				try {

					// GetString turns the returned Java string into a managed string.
					// TransferLocalRef lets it release the local reference afterwards.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFilenameOnPrinter), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilenameOnPrinter", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector delegate for SourceStream, built lazily by GetGetSourceStreamHandler.
		/// </summary>
		static Delegate cb_getSourceStream;
#pragma warning disable 0169
		static Delegate GetGetSourceStreamHandler ()
		{
			if (cb_getSourceStream == null)
				cb_getSourceStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSourceStream);
			return cb_getSourceStream;
		}

		/// <summary>
		/// Runs a managed override of SourceStream when Java calls getSourceStream.
		/// </summary>
		static IntPtr n_GetSourceStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter wraps the managed Stream so Java receives it as a
			// java.io.InputStream.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.SourceStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSourceStream, cached on first use.
		/// </summary>
		static IntPtr id_getSourceStream;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']/method[@name='getSourceStream' and count(parameter)=0]"
		public virtual unsafe global::System.IO.Stream SourceStream {
			[Register ("getSourceStream", "()Ljava/io/InputStream;", "GetGetSourceStreamHandler")]
			get {
				if (id_getSourceStream == IntPtr.Zero)
					id_getSourceStream = JNIEnv.GetMethodID (class_ref, "getSourceStream", "()Ljava/io/InputStream;");
				try {

					// InputStreamInvoker.FromJniHandle wraps the returned Java InputStream as a
					// System.IO.Stream, so callers read it with managed stream methods.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSourceStream), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSourceStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector delegate for TotalBytesInData, typed to return int, not a reference.
		/// </summary>
		static Delegate cb_getTotalBytesInData;
#pragma warning disable 0169
		static Delegate GetGetTotalBytesInDataHandler ()
		{
			if (cb_getTotalBytesInData == null)
				cb_getTotalBytesInData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalBytesInData);
			return cb_getTotalBytesInData;
		}

		/// <summary>
		/// Runs a managed override of TotalBytesInData when Java calls getTotalBytesInData.
		/// </summary>
		static int n_GetTotalBytesInData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A C# int maps directly to a Java int, so no conversion or reference handling is
			// needed.
			return __this.TotalBytesInData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTotalBytesInData, cached on first use.
		/// </summary>
		static IntPtr id_getTotalBytesInData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']/method[@name='getTotalBytesInData' and count(parameter)=0]"
		public virtual unsafe int TotalBytesInData {
			[Register ("getTotalBytesInData", "()I", "GetGetTotalBytesInDataHandler")]
			get {
				if (id_getTotalBytesInData == IntPtr.Zero)
					id_getTotalBytesInData = JNIEnv.GetMethodID (class_ref, "getTotalBytesInData", "()I");
				try {

					// CallIntMethod returns the Java int as is, with no wrapper or local reference
					// to release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getTotalBytesInData);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalBytesInData", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector delegate for Read, built lazily by GetReadHandler.
		/// </summary>
		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		/// <summary>
		/// Runs a managed override of Read when Java calls read() on this object.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the no-argument read(), cached on first use.
		/// </summary>
		static IntPtr id_read;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DZ_DataProviderStream']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			// Under the java.io.InputStream contract, read() yields the next byte as 0 to 255, or
			// -1 at end of stream. The int passes through unchanged.
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {
				// A managed subclass calls nonvirtually, so read() runs the Java body rather than
				// recursing into this override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			} finally {
			}
		}

	}
} // Com.Zebra.Sdk.Util.FileConversion.Internal
