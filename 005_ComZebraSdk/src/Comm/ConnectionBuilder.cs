/*
 * Exposes the Java class com/zebra/sdk/comm/ConnectionBuilder to managed code as a
 * Java.Lang.Object subclass, resolving its JNI class handle on demand; instances are made by
 * wrapping an existing Java reference through the protected constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='ConnectionBuilder']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionBuilder", DoNotGenerateAcw=true)]
	public class ConnectionBuilder : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass resolves the class by its JNI name when java_class_handle is still
				// zero, stores the result there and returns the cached handle on later calls.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/ConnectionBuilder", ref java_class_handle);
			}
		}
		static IntPtr id_addConnectionType_Ljava_lang_Class_;
		static IntPtr id_build_Ljava_lang_String_;

		protected ConnectionBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Together with ThresholdType, reports to the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionBuilder); }
		}
	}
}
