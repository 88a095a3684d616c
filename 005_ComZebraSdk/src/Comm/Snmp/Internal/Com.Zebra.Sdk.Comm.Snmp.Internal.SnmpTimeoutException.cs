/*
 * Wraps the Java SnmpTimeoutException, a direct subtype of Java.Lang.Exception. The parameterless
 * constructor creates a new Java instance, either of this class or of a managed subclass, and
 * binds the wrapper to it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm.Snmp.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpTimeoutException']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/SnmpTimeoutException", DoNotGenerateAcw=true)]
	public class SnmpTimeoutException : global::Java.Lang.Exception {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/snmp/internal/SnmpTimeoutException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SnmpTimeoutException); }
		}

		protected SnmpTimeoutException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI ID of the Java no-argument constructor after its first lookup.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpTimeoutException']/constructor[@name='SnmpTimeoutException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SnmpTimeoutException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the runtime has already bound this wrapper to a Java object,
			// so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object must be created from the subclass's own
				// Java type. The code starts from GetType() with the "()V" signature instead of
				// using class_ref.
				if (GetType () != typeof (SnmpTimeoutException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps. StartCreateInstance allocates the object and
					// SetHandle binds it to this wrapper, and only then does FinishCreateInstance
					// run the Java constructor.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is resolved once against class_ref and then reused for every
				// plain SnmpTimeoutException.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated just above.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
	}
}
