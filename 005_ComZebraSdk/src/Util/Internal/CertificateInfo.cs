/*
 * Binds the Java CertificateInfo class, which holds a certificate string and a list of result
 * message strings and has a no-argument constructor. Reads and writes go to the Java object
 * through JNI. Each read or write converts between C# string or IList<string> and Java String or
 * List, and any local reference it creates is released after the call. C# subclasses can override
 * Certificate and ResultMessages; Java calls then arrive through the n_ callbacks, which convert
 * arguments and invoke the managed properties.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateInfo']"
	[global::Android.Runtime.Register("com/zebra/sdk/util/internal/CertificateInfo", DoNotGenerateAcw=true)]
	public class CertificateInfo : global::Java.Lang.Object {

		/// <summary>
		/// Filled by FindClass on the first class_ref read and shared by every method and field
		/// lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/CertificateInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CertificateInfo); }
		}

		/// <summary>
		/// Wraps an existing Java CertificateInfo handed across from Java.
		/// </summary>
		protected CertificateInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when the wrapper is exactly
		/// CertificateInfo.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateInfo']/constructor[@name='CertificateInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CertificateInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set when the Java side created the object first; then only the
			// wrapper is being built and no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass gets its Java instance from its own Java peer type, so Java calls
				// reach its overrides; the exact type instead uses the cached constructor ID on
				// class_ref.
				if (GetType () != typeof (CertificateInfo)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates and SetHandle binds the handle before
				// FinishCreateInstance runs the Java constructor, so the wrapper already exists if
				// that constructor calls back into C#.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate behind the getCertificate registration, built on first request.
		/// </summary>
		static Delegate cb_getCertificate;
#pragma warning disable 0169
		static Delegate GetGetCertificateHandler ()
		{
			if (cb_getCertificate == null)
				cb_getCertificate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificate);
			return cb_getCertificate;
		}

		static IntPtr n_GetCertificate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed property value into a new Java string local reference that is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.Certificate);
		}
#pragma warning restore 0169

		static Delegate cb_setCertificate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCertificate_Ljava_lang_String_Handler ()
		{
			if (cb_setCertificate_Ljava_lang_String_ == null)
				cb_setCertificate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCertificate_Ljava_lang_String_);
			return cb_setCertificate_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# setter entry for a subclass that overrides Certificate.
		/// </summary>
		static void n_SetCertificate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string with DoNotTransfer because the caller still owns the argument
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Certificate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the Certificate getter and setter, each resolved on the first use
		/// of its accessor.
		/// </summary>
		static IntPtr id_getCertificate;
		static IntPtr id_setCertificate_Ljava_lang_String_;
		public virtual unsafe string Certificate {
			[global::Android.Runtime.Register ("getCertificate", "()Ljava/lang/String;", "GetGetCertificateHandler")]
			get {
				if (id_getCertificate == IntPtr.Zero)
					id_getCertificate = JNIEnv.GetMethodID (class_ref, "getCertificate", "()Ljava/lang/String;");
				try {
					// The exact type calls virtually; a subclass calls nonvirtually on
					// ThresholdClass. In both cases TransferLocalRef lets the string conversion
					// take over the returned local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCertificate), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCertificate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCertificate", "(Ljava/lang/String;)V", "GetSetCertificate_Ljava_lang_String_Handler")]
			set {
				if (id_setCertificate_Ljava_lang_String_ == IntPtr.Zero)
					id_setCertificate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCertificate", "(Ljava/lang/String;)V");
				// Created before the try so that finally releases this local reference whether the
				// Java call returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCertificate_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCertificate", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getResultMessages callback.
		/// </summary>
		static Delegate cb_getResultMessages;
#pragma warning disable 0169
		static Delegate GetGetResultMessagesHandler ()
		{
			if (cb_getResultMessages == null)
				cb_getResultMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResultMessages);
			return cb_getResultMessages;
		}

		static IntPtr n_GetResultMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a List local reference made from the managed property value.
			return JavaList<string>.ToLocalJniHandle (__this.ResultMessages);
		}
#pragma warning restore 0169

		static Delegate cb_setResultMessages_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetResultMessages_Ljava_util_List_Handler ()
		{
			if (cb_setResultMessages_Ljava_util_List_ == null)
				cb_setResultMessages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResultMessages_Ljava_util_List_);
			return cb_setResultMessages_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-C# setter entry for a subclass that overrides ResultMessages.
		/// </summary>
		static void n_SetResultMessages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Util.Internal.CertificateInfo __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.CertificateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java List argument to IList<string> and leaves ownership of the
			// argument reference with the caller.
			IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResultMessages = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the ResultMessages getter and setter.
		/// </summary>
		static IntPtr id_getResultMessages;
		static IntPtr id_setResultMessages_Ljava_util_List_;
		public virtual unsafe global::System.Collections.Generic.IList<string> ResultMessages {
			[global::Android.Runtime.Register ("getResultMessages", "()Ljava/util/List;", "GetGetResultMessagesHandler")]
			get {
				if (id_getResultMessages == IntPtr.Zero)
					id_getResultMessages = JNIEnv.GetMethodID (class_ref, "getResultMessages", "()Ljava/util/List;");
				try {
					// The returned list reference is passed with TransferLocalRef, so the JavaList
					// conversion takes ownership of it.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle(JNIEnv.CallObjectMethod (Handle, id_getResultMessages), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResultMessages", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setResultMessages", "(Ljava/util/List;)V", "GetSetResultMessages_Ljava_util_List_Handler")]
			set {
				if (id_setResultMessages_Ljava_util_List_ == IntPtr.Zero)
					id_setResultMessages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setResultMessages", "(Ljava/util/List;)V");
				// The managed list becomes a Java List local reference, is passed as the single
				// argument, and is deleted in finally after the call.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setResultMessages_Ljava_util_List_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResultMessages", "(Ljava/util/List;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
