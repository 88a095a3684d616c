/*
 * Managed proxy for a Java exception class under Java.Lang.Exception, constructed from a single
 * message string. The public constructor converts the message to a Java string, creates the Java
 * exception through a type-based path for managed subclasses or through a cached constructor ID
 * for this exact type, and frees the temporary string reference whichever path runs.
 */
using System;
using Android.Runtime;


namespace Com.Zebra.Sdk.Comm.Internal {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/comm/internal/NotMyConnectionDataException", DoNotGenerateAcw=true)]
	public partial class NotMyConnectionDataException : global::Java.Lang.Exception {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/internal/NotMyConnectionDataException", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java exception object without constructing a new one.
		/// </summary>
		protected NotMyConnectionDataException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public NotMyConnectionDataException (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference that is passed to the Java
			// constructor.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue[] { new JValue (native_p0) };
				// A managed subclass is created from its own type, so its Java peer class is the
				// one instantiated.
				if (GetType () != typeof (NotMyConnectionDataException)) {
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
				// Runs on every exit, including the early return after subclass creation and any
				// exception thrown during creation, so the temporary string reference is always
				// freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotMyConnectionDataException); }
		}
	}
}
