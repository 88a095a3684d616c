/*
 * Mirrors the Java enum ConnectionChannel as a sealed managed class and exposes its
 * PRINTING_CHANNEL and STATUS_CHANNEL constants. Each constant property looks up its static field
 * ID once and caches it. It then reads the field on every access and wraps the returned local
 * reference as a managed ConnectionChannel. Values calls the Java static values() method the same
 * way and converts the Java array it returns into a managed array. Every lookup goes through
 * class_ref, which resolves the Java class handle on first use and caches it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='ConnectionChannel']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionChannel", DoNotGenerateAcw=true)]
	public sealed class ConnectionChannel : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='ConnectionChannel']/field[@name='PRINTING_CHANNEL']"
		[Register ("PRINTING_CHANNEL")]
		public static global::Com.Zebra.Sdk.Comm.ConnectionChannel PrintingChannel {
			get {
				// The field ID is looked up by name and type signature only while the cache is
				// zero, and later reads reuse it.
				if (PRINTING_CHANNEL_jfieldId == IntPtr.Zero)
					PRINTING_CHANNEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTING_CHANNEL", "Lcom/zebra/sdk/comm/ConnectionChannel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTING_CHANNEL_jfieldId);
				// GetObject takes ownership of the local reference through TransferLocalRef and
				// returns a managed ConnectionChannel for the Java constant.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionChannel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PRINTING_CHANNEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='ConnectionChannel']/field[@name='STATUS_CHANNEL']"
		[Register ("STATUS_CHANNEL")]
		public static global::Com.Zebra.Sdk.Comm.ConnectionChannel StatusChannel {
			get {
				if (STATUS_CHANNEL_jfieldId == IntPtr.Zero)
					STATUS_CHANNEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATUS_CHANNEL", "Lcom/zebra/sdk/comm/ConnectionChannel;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATUS_CHANNEL_jfieldId);
				// Same pattern as PrintingChannel, with the STATUS_CHANNEL field and its own
				// cached ID.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionChannel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STATUS_CHANNEL_jfieldId;

		/// <summary>
		/// Being internal, this constructor leaves code outside this assembly to obtain instances
		/// through PrintingChannel, StatusChannel or Values.
		/// </summary>
		internal ConnectionChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/ConnectionChannel", ref java_class_handle);
			}
		}
		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// Cached method ID for the static values() method, filled by the first Values call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='ConnectionChannel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/comm/ConnectionChannel;", "")]
		public static unsafe global::Com.Zebra.Sdk.Comm.ConnectionChannel[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/comm/ConnectionChannel;");
			try {
				// GetArray takes the returned array reference and builds a ConnectionChannel[]
				// with one wrapper per Java element, in the declaration order that values()
				// returns.
				return (global::Com.Zebra.Sdk.Comm.ConnectionChannel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Comm.ConnectionChannel));
			} finally {
			}
		}

		/// <summary>
		/// Returns the same handle that class_ref resolves, so the base class and the static
		/// lookups share one Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionChannel); }
		}

	}
}
