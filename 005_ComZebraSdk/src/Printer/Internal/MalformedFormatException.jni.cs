/*
 * Binds a Java exception type so managed code can construct it with a message and catch it as a
 * Java.Lang.Exception. It exposes only the string constructor and the handle constructor that the
 * runtime uses.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MalformedFormatException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/MalformedFormatException", DoNotGenerateAcw=true)]
	public partial class MalformedFormatException : Java.Lang.Exception {
		/// <summary>
		/// Declared new to hide Java.Lang.Exception's own class handle, so this type resolves and
		/// caches its own Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/MalformedFormatException", ref java_class_handle);
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='MalformedFormatException']/constructor[@name='MalformedFormatException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MalformedFormatException (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message string becomes a Java local reference before the argument array is
			// built.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The finally deletes the string reference on every path: the early return for a
			// subclass, normal completion, or an exception thrown during creation.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass is created by signature from its own Java type; the exact
				// type uses the cached constructor ID.
				if (GetType () != typeof (MalformedFormatException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		protected MalformedFormatException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MalformedFormatException); }
		}

	}
}
