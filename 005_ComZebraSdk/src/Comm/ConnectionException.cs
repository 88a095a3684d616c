/*
 * Wraps the Java exception class com/zebra/sdk/comm/ConnectionException as a managed
 * Java.Lang.Exception subclass, so that such Java exceptions can be handled as managed objects.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='ConnectionException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionException", DoNotGenerateAcw=true)]
	public class ConnectionException : global::Java.Lang.Exception {

		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// Resolves the Java class on first use and caches its handle in java_class_handle.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/ConnectionException", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java exception reference; transfer states whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected ConnectionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor_Ljava_lang_String_;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionException); }
		}
	}
}
