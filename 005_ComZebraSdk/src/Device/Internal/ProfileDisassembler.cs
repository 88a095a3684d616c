/*
 * Wraps a Java class with one operation, Disassemble, which hands a .NET input Stream and an
 * IProfileComponentHandler to the Java disassemble method. The class handle, constructor and
 * threshold logic follow the same JNI pattern as the assembler wrapper: method IDs are cached
 * lazily, the exact type gets virtual calls, and managed subclasses get nonvirtual calls. The n_
 * connector lets Java reach a managed override of Disassemble.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Device.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/device/internal/ProfileDisassembler", DoNotGenerateAcw=true)]
	public partial class ProfileDisassembler : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the class reference, filled on the first access to class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/device/internal/ProfileDisassembler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProfileDisassembler); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper owns javaReference.
		/// </summary>
		protected ProfileDisassembler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ProfileDisassembler ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, construction stops here so that no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses get a Java instance of their own registered type; only the
				// exact type uses the cached no-argument constructor ID.
				if (GetType () != typeof (ProfileDisassembler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches, on first request, the native callback delegate named in the Register
		/// attribute on Disassemble.
		/// </summary>
		static Delegate GetDisassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_Handler ()
		{
			if (cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ == null)
				cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_);
			return cb_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_;
		}

		static void n_Disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Zebra.Sdk.Device.Internal.ProfileDisassembler __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Internal.ProfileDisassembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Recovers the handler argument as the .NET IProfileComponentHandler bound to
			// native_p1, without taking ownership of that reference.
			Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler p1 = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Disassemble (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_;

		/// <summary>
		/// Forwards the stream and the handler to the Java disassemble; p1 is passed through JValue
		/// as an existing Java object reference.
		/// </summary>
		[Register ("disassemble", "(Ljava/io/InputStream;Lcom/zebra/sdk/device/internal/ProfileComponentHandler;)V", "GetDisassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_Handler")]
		public virtual void Disassemble (global::System.IO.Stream p0, global::Com.Zebra.Sdk.Device.Internal.IProfileComponentHandler p1)
		{
			if (id_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ == IntPtr.Zero)
				id_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_ = JNIEnv.GetMethodID (class_ref, "disassemble", "(Ljava/io/InputStream;Lcom/zebra/sdk/device/internal/ProfileComponentHandler;)V");
			// Only the stream needs a new local reference. p1 already has a JNI handle, so the
			// finally block deletes native_p0 alone.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				// Calls on the exact type use the cached method ID with virtual dispatch. For
				// subclasses the ID is looked up again and the call is nonvirtual, so a base call
				// from an override does not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_disassemble_Ljava_io_InputStream_Lcom_zebra_sdk_device_internal_ProfileComponentHandler_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disassemble", "(Ljava/io/InputStream;Lcom/zebra/sdk/device/internal/ProfileComponentHandler;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
