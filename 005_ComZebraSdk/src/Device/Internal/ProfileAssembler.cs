/*
 * Exposes a Java object to .NET code through JNI. Each public method looks up its Java method ID
 * once, turns .NET streams, strings or dictionaries into local JNI references, calls the Java
 * method, and then releases those references. The static n_ methods run the other way: Java calls
 * them when a managed subclass overrides a method, and they wrap the Java arguments as .NET
 * objects before invoking the virtual .NET method. Cached class handles, method IDs and delegates
 * are static and shared by all instances. The wrapper forwards each call as it arrives and does
 * not track which methods have already been called.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.Zebra.Sdk.Device.Internal {

	[global::Android.Runtime.Register ("com/zebra/sdk/device/internal/ProfileAssembler", DoNotGenerateAcw=true)]
	public partial class ProfileAssembler : global::Java.Lang.Object {
		/// <summary>
		/// Filled in by JNIEnv.FindClass on the first use of class_ref and reused afterwards, so
		/// the class is looked up by name only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The constructor and every method ID lookup below go through this property, so it must
		/// resolve before any Java call can be made.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/device/internal/ProfileAssembler", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell each wrapper method whether the object is
		/// exactly this class or a managed subclass. When GetType() differs from ThresholdType,
		/// calls go nonvirtually to this Java class, so an override that calls base does not bounce
		/// back into itself through Java virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProfileAssembler); }
		}

		/// <summary>
		/// Used when an existing Java object is handed to .NET; transfer says whether the wrapper
		/// takes over the reference in javaReference or leaves it with the caller.
		/// </summary>
		protected ProfileAssembler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on the first direct
		/// construction and shared by all later ones.
		/// </summary>
		static IntPtr id_ctor;

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ProfileAssembler ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this object, construction stops here so that
			// no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance must be of that subclass's own
				// registered Java type, so creation uses GetType() with the "()V" signature
				// instead of the cached constructor of this class.
				if (GetType () != typeof (ProfileAssembler)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to SetHandle, which takes
				// ownership of it; FinishCreateInstance then runs the Java constructor on the
				// allocated object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the addAlerts callback delegate, built once by its getter; the static field keeps
		/// it referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_addAlerts_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddAlerts. The runtime calls it to get the native
		/// entry point when a managed subclass overrides AddAlerts, and the wrapped delegate is
		/// created only on the first request.
		/// </summary>
		static Delegate GetAddAlerts_Ljava_io_InputStream_Handler ()
		{
			if (cb_addAlerts_Ljava_io_InputStream_ == null)
				cb_addAlerts_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAlerts_Ljava_io_InputStream_);
			return cb_addAlerts_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Entry point from Java: it recovers the .NET wrapper for native__this, wraps the Java
		/// InputStream native_p0 as a .NET Stream, and dispatches to the virtual AddAlerts so that
		/// an override receives the call.
		/// </summary>
		static void n_AddAlerts_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming references with the JNI call, so the
			// wrappers made here neither take them over nor delete them.
			Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddAlerts (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached Java method ID for addAlerts; it stays zero until AddAlerts first runs.
		/// </summary>
		static IntPtr id_addAlerts_Ljava_io_InputStream_;

		static Delegate cb_addFiles_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetAddFiles_Ljava_util_Map_Handler ()
		{
			if (cb_addFiles_Ljava_util_Map_ == null)
				cb_addFiles_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFiles_Ljava_util_Map_);
			return cb_addFiles_Ljava_util_Map_;
		}

		static void n_AddFiles_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java Map is presented to the override as an IDictionary with string
			// keys and Stream values.
			global::System.Collections.Generic.IDictionary<string, global::System.IO.Stream> p0 = global::Android.Runtime.JavaDictionary<string, global::System.IO.Stream>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddFiles (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addFiles_Ljava_util_Map_;

		static Delegate cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetAddFirmware_Ljava_lang_String_Ljava_io_InputStream_Handler ()
		{
			if (cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_ == null)
				cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddFirmware_Ljava_lang_String_Ljava_io_InputStream_);
			return cb_addFirmware_Ljava_lang_String_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Connector for addFirmware with two arguments: the Java String becomes a .NET string
		/// through JNIEnv.GetString, the InputStream becomes a Stream, and both go to AddFirmware
		/// in that order.
		/// </summary>
		static void n_AddFirmware_Ljava_lang_String_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddFirmware (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_addFirmware_Ljava_lang_String_Ljava_io_InputStream_;

		static Delegate cb_addSettings_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetAddSettings_Ljava_io_InputStream_Handler ()
		{
			if (cb_addSettings_Ljava_io_InputStream_ == null)
				cb_addSettings_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSettings_Ljava_io_InputStream_);
			return cb_addSettings_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Same shape as the addAlerts connector; the only difference is which virtual method
		/// receives the Stream.
		/// </summary>
		static void n_AddSettings_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSettings (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addSettings_Ljava_io_InputStream_;

		static Delegate cb_addSupplement_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetAddSupplement_Ljava_io_InputStream_Handler ()
		{
			if (cb_addSupplement_Ljava_io_InputStream_ == null)
				cb_addSupplement_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSupplement_Ljava_io_InputStream_);
			return cb_addSupplement_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Same shape again, dispatching the wrapped Stream to AddSupplement.
		/// </summary>
		static void n_AddSupplement_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSupplement (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addSupplement_Ljava_io_InputStream_;

		static Delegate cb_begin_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetBegin_Ljava_io_OutputStream_Handler ()
		{
			if (cb_begin_Ljava_io_OutputStream_ == null)
				cb_begin_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Begin_Ljava_io_OutputStream_);
			return cb_begin_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Unlike the other stream connectors, begin receives a Java OutputStream, so
		/// OutputStreamInvoker wraps it to give the override a writable Stream.
		/// </summary>
		static void n_Begin_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Begin (p0);
		}
#pragma warning restore 0169

		static IntPtr id_begin_Ljava_io_OutputStream_;

		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_End);
			return cb_end;
		}

		/// <summary>
		/// The end connector takes no arguments beyond the receiver, so it only resolves
		/// native__this and calls the virtual End.
		/// </summary>
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			Com.Zebra.Sdk.Device.Internal.ProfileAssembler __this = global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Device.Internal.ProfileAssembler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
#pragma warning restore 0169

		static IntPtr id_end;
		/// <summary>
		/// The third Register argument names GetEndHandler, which links the Java end method to
		/// n_End when a managed subclass overrides End.
		/// </summary>
		[global::Android.Runtime.Register ("end", "()V", "GetEndHandler")]
		public virtual void End ()
		{
			// The method ID is looked up on the first call and cached in the static field for
			// every instance.
			if (id_end == IntPtr.Zero)
				id_end = JNIEnv.GetMethodID (class_ref, "end", "()V");
			try {
				// Objects of the exact type use normal Java virtual dispatch with the cached ID.
				// Subclasses get a nonvirtual call to this class's Java end, and that branch looks
				// its method ID up again on every call instead of using id_end.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_end);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "end", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Forwards a dictionary of named streams to the Java addFiles as a java.util.Map.
		/// </summary>
		[Register ("addFiles", "(Ljava/util/Map;)V", "GetAddFiles_Ljava_util_Map_Handler")]
		public virtual void AddFiles (global::System.Collections.Generic.IDictionary<string, global::System.IO.Stream> p0)
		{
			if (id_addFiles_Ljava_util_Map_ == IntPtr.Zero)
				id_addFiles_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "addFiles", "(Ljava/util/Map;)V");
			// ToLocalJniHandle builds a local reference to a Java Map for p0; the reference lives
			// only until the finally block deletes it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::System.IO.Stream>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addFiles_Ljava_util_Map_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFiles", "(Ljava/util/Map;)V"), new JValue (native_p0));
			} finally {
				// Deleting in finally releases the local reference even if the Java call throws,
				// so repeated calls do not pile up local references in the JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("addFirmware", "(Ljava/lang/String;Ljava/io/InputStream;)V", "GetAddFirmware_Ljava_lang_String_Ljava_io_InputStream_Handler")]
		public virtual void AddFirmware (string p0, global::System.IO.Stream p1)
		{
			if (id_addFirmware_Ljava_lang_String_Ljava_io_InputStream_ == IntPtr.Zero)
				id_addFirmware_Ljava_lang_String_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "addFirmware", "(Ljava/lang/String;Ljava/io/InputStream;)V");
			// p0 becomes a new Java String and p1 is adapted to a Java InputStream; each is a
			// separate local reference, and the finally block deletes both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addFirmware_Ljava_lang_String_Ljava_io_InputStream_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFirmware", "(Ljava/lang/String;Ljava/io/InputStream;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// AddSettings, AddSupplement and AddAlerts each follow the same steps with one Stream:
		/// adapt it to a Java InputStream, call the Java method of the same lower-case name, then
		/// delete the local reference.
		/// </summary>
		[Register ("addSettings", "(Ljava/io/InputStream;)V", "GetAddSettings_Ljava_io_InputStream_Handler")]
		public virtual void AddSettings (global::System.IO.Stream p0)
		{
			if (id_addSettings_Ljava_io_InputStream_ == IntPtr.Zero)
				id_addSettings_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "addSettings", "(Ljava/io/InputStream;)V");
			// The adapter exposes the .NET Stream p0 to Java as a java.io.InputStream; this local
			// reference stays valid until the finally block deletes it.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addSettings_Ljava_io_InputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSettings", "(Ljava/io/InputStream;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("addSupplement", "(Ljava/io/InputStream;)V", "GetAddSupplement_Ljava_io_InputStream_Handler")]
		public virtual void AddSupplement (global::System.IO.Stream p0)
		{
			if (id_addSupplement_Ljava_io_InputStream_ == IntPtr.Zero)
				id_addSupplement_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "addSupplement", "(Ljava/io/InputStream;)V");
			// Same adapt, call and release sequence as AddSettings, using the addSupplement method
			// ID.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addSupplement_Ljava_io_InputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSupplement", "(Ljava/io/InputStream;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Passes a .NET Stream to the Java begin as a java.io.OutputStream, using
		/// OutputStreamAdapter rather than the InputStream adapter that the other stream methods
		/// use.
		/// </summary>
		[Register ("begin", "(Ljava/io/OutputStream;)V", "GetBegin_Ljava_io_OutputStream_Handler")]
		public virtual void Begin (global::System.IO.Stream p0)
		{
			if (id_begin_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_begin_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "begin", "(Ljava/io/OutputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_begin_Ljava_io_OutputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "begin", "(Ljava/io/OutputStream;)V"), new JValue (native_p0));
			} finally {
				// Releases the OutputStream reference whether or not begin succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("addAlerts", "(Ljava/io/InputStream;)V", "GetAddAlerts_Ljava_io_InputStream_Handler")]
		public virtual void AddAlerts (global::System.IO.Stream p0)
		{
			if (id_addAlerts_Ljava_io_InputStream_ == IntPtr.Zero)
				id_addAlerts_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "addAlerts", "(Ljava/io/InputStream;)V");
			// Same adapt, call and release sequence as AddSettings, using the addAlerts method ID.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addAlerts_Ljava_io_InputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAlerts", "(Ljava/io/InputStream;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
