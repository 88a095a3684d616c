/*
 * Binds an abstract Java callback class so .NET code can receive configuration-state and progress
 * updates. Calls from Java arrive in the static n_ methods; the handler getters wrap each of them
 * in a delegate, built once and cached. Each n_ method finds the managed object for the Java this
 * reference and calls the virtual UpdateState or ProgressUpdate, so a .NET override runs. Going
 * the other way, ProgressUpdate and the invoker's UpdateState call the Java object through its
 * handle. The public constructor creates the Java peer. The invoker class is a concrete type that
 * can wrap a Java handle to this abstract class and forwards UpdateState to Java.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Zebra.Sdk.Weblink {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/weblink/WeblinkConfigurationStateUpdater", DoNotGenerateAcw=true)]
	public abstract partial class WeblinkConfigurationStateUpdater : global::Java.Lang.Object {

		/// <summary>
		/// The third Register argument names the handler getter below, which supplies the delegate
		/// that Java calls to reach a .NET override of this method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateState", "(Lcom/zebra/sdk/weblink/WeblinkConfigurationState;)V", "GetUpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_Handler")]
		public abstract void UpdateState (global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationState p0);

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/weblink/WeblinkConfigurationStateUpdater", ref java_class_handle);
			}
		}

		protected WeblinkConfigurationStateUpdater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WeblinkConfigurationStateUpdater); }
		}

		/// <summary>
		/// Method ID for progressUpdate; zero until ProgressUpdate first runs, then reused.
		/// </summary>
		static IntPtr id_progressUpdate_Ljava_lang_String_;
		static Delegate cb_progressUpdate_Ljava_lang_String_;
		/// <summary>
		/// Builds the delegate on first use and caches it, so every request gets the same instance;
		/// JNINativeWrapper.CreateDelegate wraps the target for calls that come in from native
		/// code.
		/// </summary>
		private static Delegate GetProgressUpdate_Ljava_lang_String_Handler ()
		{
			if (cb_progressUpdate_Ljava_lang_String_ == null)
				cb_progressUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProgressUpdate_Ljava_lang_String_);
			return cb_progressUpdate_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to progressUpdate. DoNotTransfer leaves both incoming
		/// references owned by the caller. The Java string is converted to a .NET string, and the
		/// virtual call lets an override run.
		/// </summary>
		private static void n_ProgressUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProgressUpdate (p0);
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up only on the path for an exact
		/// instance of this class.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.weblink']/class[@name='WeblinkConfigurationStateUpdater']/constructor[@name='WeblinkConfigurationStateUpdater' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WeblinkConfigurationStateUpdater () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a subclass, the Java instance is created for the type GetType reports rather
				// than for this class, and FinishCreateInstance completes it with the "()V"
				// signature.
				if (GetType () != typeof (WeblinkConfigurationStateUpdater)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looks up <init> with signature ()V once and keeps it in id_ctor for later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to updateState, built by the handler getter that the
		/// abstract UpdateState's Register attribute names.
		/// </summary>
		static Delegate cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_;
		private static Delegate GetUpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_Handler ()
		{
			if (cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ == null)
				cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_);
			return cb_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_;
		}

		/// <summary>
		/// Entry point for Java calls to updateState; it wraps the state argument without taking
		/// its reference and passes it to the managed override.
		/// </summary>
		private static void n_UpdateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationState p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateState (p0);
		}

		[Register ("progressUpdate", "(Ljava/lang/String;)V", "GetProgressUpdate_Ljava_lang_String_Handler")]
		public virtual void ProgressUpdate (string p0)
		{
			if (id_progressUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_progressUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "progressUpdate", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// An exact instance uses a virtual Java call. For a .NET subclass the call is
				// non-virtual against ThresholdClass, with the method ID looked up each time, so a
				// subclass that calls base.ProgressUpdate reaches the Java method instead of
				// looping back into its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_progressUpdate_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "progressUpdate", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// The string made by NewString is a local reference owned here, so it is deleted
				// even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/weblink/WeblinkConfigurationStateUpdater", DoNotGenerateAcw=true)]
	internal partial class WeblinkConfigurationStateUpdaterInvoker : WeblinkConfigurationStateUpdater {

		/// <summary>
		/// Method ID for updateState, looked up once against the abstract class and shared by every
		/// invoker instance.
		/// </summary>
		static IntPtr id_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_;

		/// <summary>
		/// Wraps an existing Java handle; transfer says whether the wrapper takes over that
		/// reference.
		/// </summary>
		public WeblinkConfigurationStateUpdaterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType equal ThresholdType, so ProgressUpdate on
		/// an invoker takes the virtual-call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WeblinkConfigurationStateUpdaterInvoker); }
		}

		[Register ("updateState", "(Lcom/zebra/sdk/weblink/WeblinkConfigurationState;)V", "")]
		public override void UpdateState (global::Com.Zebra.Sdk.Weblink.WeblinkConfigurationState p0)
		{
			if (id_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ == IntPtr.Zero)
				id_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_ = JNIEnv.GetMethodID (class_ref, "updateState", "(Lcom/zebra/sdk/weblink/WeblinkConfigurationState;)V");
			// Always a virtual Java call, so the Java object's own updateState runs; the state
			// wrapper is passed as its handle.
			JNIEnv.CallVoidMethod (Handle, id_updateState_Lcom_zebra_sdk_weblink_WeblinkConfigurationState_, new JValue (p0));
		}
	}
}
