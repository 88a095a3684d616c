/*
 * Wraps a Java exception class so it can appear in .NET as a subclass of Java.Lang.Exception;
 * class_ref caches the Java class handle, and the protected constructor wraps an existing Java
 * reference.
 */
using System;

using Android.Runtime;

namespace Com.Zebra.Sdk.Weblink {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='ZebraWeblinkException']"
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/weblink/ZebraWeblinkException", DoNotGenerateAcw=true)]
	public class ZebraWeblinkException : global::Java.Lang.Exception {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/weblink/ZebraWeblinkException", ref java_class_handle);
			}
		}

		protected ZebraWeblinkException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base wrapper this exception's Java class and
		/// .NET type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraWeblinkException); }
		}

		static IntPtr id_ctor_Ljava_lang_Exception_;

		static IntPtr id_ctor_Ljava_lang_String_;
	}
}
