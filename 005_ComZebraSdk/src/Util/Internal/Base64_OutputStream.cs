/*
 * Binds the nested Java Base64$OutputStream so C# can call flushBase64, resumeEncoding and
 * suspendEncoding, and so C# subclasses can override them. Each method goes two ways. C# calls go
 * out through JNI with a lazily cached method ID. Java calls on a C# subclass come back through a
 * cached delegate returned by a Get…Handler method to an n_ static, which finds the managed object
 * and invokes the virtual method.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	public partial class Base64
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='Base64.OutputStream']"
		[global::Android.Runtime.Register("com/zebra/sdk/util/internal/Base64$OutputStream", DoNotGenerateAcw=true)]
		public class OutputStream : global::Java.IO.FilterOutputStream {

			/// <summary>
			/// Hides the outer Base64 class reference so this nested class resolves its own Java
			/// class for ThresholdClass and method lookups.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/sdk/util/internal/Base64$OutputStream", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OutputStream); }
			}

			protected OutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_io_OutputStream_;
			static IntPtr id_ctor_Ljava_io_OutputStream_I;

			/// <summary>
			/// Created once and kept, so the handler named in the Register attribute returns the
			/// same delegate on every call.
			/// </summary>
			static Delegate cb_flushBase64;
#pragma warning disable 0169
			/// <summary>
			/// Found by name through FlushBase64's Register attribute when native methods are
			/// registered for a C# subclass, not through direct calls.
			/// </summary>
			static Delegate GetFlushBase64Handler ()
			{
				if (cb_flushBase64 == null)
					cb_flushBase64 = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushBase64);
				return cb_flushBase64;
			}

			/// <summary>
			/// Java-to-C# entry: maps the Java this handle to its managed wrapper with
			/// DoNotTransfer, leaving the caller's reference alone, then calls the virtual
			/// FlushBase64 so any override runs.
			/// </summary>
			static void n_FlushBase64 (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Sdk.Util.Internal.Base64.OutputStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Base64.OutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.FlushBase64 ();
			}
#pragma warning restore 0169

			static IntPtr id_flushBase64;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='Base64.OutputStream']/method[@name='flushBase64' and count(parameter)=0]"
			[global::Android.Runtime.Register ("flushBase64", "()V", "GetFlushBase64Handler")]
			public virtual unsafe void FlushBase64 ()
			{
				// Resolves the ID on the exact Java class once; later calls reuse it.
				if (id_flushBase64 == IntPtr.Zero)
					id_flushBase64 = JNIEnv.GetMethodID (class_ref, "flushBase64", "()V");
				try {

					// For the exact binding type a normal virtual JNI call is made. For a C#
					// subclass the call is nonvirtual on ThresholdClass, so a subclass calling
					// base reaches the Java implementation instead of looping back into its own
					// override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_flushBase64);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushBase64", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Same lazily built delegate as cb_flushBase64, here for resumeEncoding.
			/// </summary>
			static Delegate cb_resumeEncoding;
#pragma warning disable 0169
			static Delegate GetResumeEncodingHandler ()
			{
				if (cb_resumeEncoding == null)
					cb_resumeEncoding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeEncoding);
				return cb_resumeEncoding;
			}

			/// <summary>
			/// Callback from Java that looks up the managed object as n_FlushBase64 does and runs
			/// the possibly overridden ResumeEncoding.
			/// </summary>
			static void n_ResumeEncoding (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Sdk.Util.Internal.Base64.OutputStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Base64.OutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ResumeEncoding ();
			}
#pragma warning restore 0169

			static IntPtr id_resumeEncoding;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='Base64.OutputStream']/method[@name='resumeEncoding' and count(parameter)=0]"
			[global::Android.Runtime.Register ("resumeEncoding", "()V", "GetResumeEncodingHandler")]
			public virtual unsafe void ResumeEncoding ()
			{
				if (id_resumeEncoding == IntPtr.Zero)
					id_resumeEncoding = JNIEnv.GetMethodID (class_ref, "resumeEncoding", "()V");
				try {

					// Same dispatch choice as FlushBase64: virtual for the exact type, nonvirtual
					// on ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_resumeEncoding);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resumeEncoding", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the suspendEncoding callback, built on first request.
			/// </summary>
			static Delegate cb_suspendEncoding;
#pragma warning disable 0169
			static Delegate GetSuspendEncodingHandler ()
			{
				if (cb_suspendEncoding == null)
					cb_suspendEncoding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SuspendEncoding);
				return cb_suspendEncoding;
			}

			/// <summary>
			/// Callback from Java for suspendEncoding; it wraps the handle without taking
			/// ownership.
			/// </summary>
			static void n_SuspendEncoding (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Sdk.Util.Internal.Base64.OutputStream __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Base64.OutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SuspendEncoding ();
			}
#pragma warning restore 0169

			static IntPtr id_suspendEncoding;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='Base64.OutputStream']/method[@name='suspendEncoding' and count(parameter)=0]"
			[global::Android.Runtime.Register ("suspendEncoding", "()V", "GetSuspendEncodingHandler")]
			public virtual unsafe void SuspendEncoding ()
			{
				// The cached ID serves only the virtual path; the subclass path looks its ID up
				// again on ThresholdClass each call.
				if (id_suspendEncoding == IntPtr.Zero)
					id_suspendEncoding = JNIEnv.GetMethodID (class_ref, "suspendEncoding", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_suspendEncoding);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "suspendEncoding", "()V"));
				} finally {
				}
			}

		}
	}
}
