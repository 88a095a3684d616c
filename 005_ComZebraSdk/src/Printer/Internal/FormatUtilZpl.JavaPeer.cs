/*
 * Managed peer for a Java class that derives from FormatUtilA and is built from an IConnection. An
 * instance is created either by the runtime around an existing Java object or by the public
 * constructor, which creates the Java object and binds its handle to this peer. The static fields
 * cache the class reference, method IDs and callback delegates. The n_ methods and their
 * Get...Handler factories let Java reach managed overrides of GetVariableFields, PrintStoredFormat
 * and RetrieveFormatFromPrinter. The overriding bodies of those methods use the cached IDs
 * declared here.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Android.Runtime;

using Com.Zebra.Sdk.Comm;

namespace Com.Zebra.Sdk.Printer.Internal {
	[Register ("com/zebra/sdk/printer/internal/FormatUtilZpl", DoNotGenerateAcw = true)]
	public partial class FormatUtilZpl : FormatUtilA
	{
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each IntPtr below is a JNI method ID, left at IntPtr.Zero until it is looked up. Each
		/// Delegate is a cached callback for calls from Java.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_extractDFName_Ljava_lang_String_;
		static IntPtr id_generateStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		static IntPtr id_generateStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static Delegate cb_getVariableFields_Ljava_lang_String_;
		static IntPtr id_getVariableFields_Ljava_lang_String_;
		static IntPtr id_getVariableFieldsS_Ljava_lang_String_;
		static Delegate cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		static IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		static Delegate cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static Delegate cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		static IntPtr id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		static Delegate cb_retrieveFormatFromPrinter_Ljava_lang_String_;
		static IntPtr id_retrieveFormatFromPrinter_Ljava_lang_String_;

		/// <summary>
		/// Runtime-facing constructor for wrapping an existing Java object with the given ownership
		/// transfer.
		/// </summary>
		protected FormatUtilZpl (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes IntPtr.Zero to the base so no Java object is attached yet; the body then creates
		/// one.
		/// </summary>
		public FormatUtilZpl (IConnection connection)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java side is constructing this peer and has already
			// attached its object, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor, which takes one Connection argument and
			// returns void.
			const string __id = "(Lcom/zebra/sdk/comm/Connection;)V";
			try {
				// A managed subclass needs a Java object of its own generated Java type. Creation
				// therefore goes by GetType() and the signature instead of the cached
				// FormatUtilZpl constructor ID.
				if (GetType () != typeof (FormatUtilZpl)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id,
								new JValue (connection)),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the object and FinishCreateInstance runs the
					// constructor with the connection. The handle is set between the two steps, so
					// callbacks made during construction can find this peer. With
					// TransferLocalRef, SetHandle takes over the new local reference.
					JNIEnv.FinishCreateInstance (Handle, __id, new JValue (connection));
					return;
				}

				// For FormatUtilZpl itself, the constructor ID is looked up once and cached.
				if (id_ctor_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, new JValue (connection)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, new JValue (connection));
			} finally {
			}
		}

		/// <summary>
		/// Class reference for FormatUtilZpl, resolved lazily through java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FormatUtilZpl", ref java_class_handle); }
		}

		/// <summary>
		/// These overrides make the dispatch checks in this class compare against FormatUtilZpl
		/// rather than FormatUtilA.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (FormatUtilZpl); }
		}

		/// <summary>
		/// Builds the getVariableFields callback once. The Func returns IntPtr because the Java
		/// method returns an array reference.
		/// </summary>
		static Delegate GetGetVariableFields_Ljava_lang_String_Handler ()
		{
			if (cb_getVariableFields_Ljava_lang_String_ == null)
				cb_getVariableFields_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetVariableFields_Ljava_lang_String_));
			return cb_getVariableFields_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the string handle, calls the virtual GetVariableFields and returns a new Java
		/// array built from the managed result. That local reference goes back to the Java caller.
		/// </summary>
		static IntPtr n_GetVariableFields_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FormatUtilZpl __this = Java.Lang.Object.GetObject<FormatUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			String format = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray<FieldDescriptionData> (__this.GetVariableFields (format));
			return __ret;
		}

		/// <summary>
		/// Callback factory for printStoredFormat(String, Map).
		/// </summary>
		static Delegate GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_));
			return cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Reads the format and the field-data map without taking ownership, then calls the virtual
		/// PrintStoredFormat.
		/// </summary>
		static void n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			FormatUtilZpl __this = Java.Lang.Object.GetObject<FormatUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			String format = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary<Java.Lang.Integer, String> fieldData = JavaDictionary<Java.Lang.Integer, String>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormat (format, fieldData);
		}

		static Delegate GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_));
			return cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Three-argument variant; native_p2 is read as the label string.
		/// </summary>
		static void n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			FormatUtilZpl __this = Java.Lang.Object.GetObject<FormatUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			String format = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IDictionary<Java.Lang.Integer, String> fieldData = JavaDictionary<Java.Lang.Integer, String>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			String label = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormat (format, fieldData, label);
		}

		/// <summary>
		/// Callback factory for the stream-writing retrieveFormatFromPrinter.
		/// </summary>
		static Delegate GetRetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_RetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_));
			return cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		static void n_RetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			FormatUtilZpl __this = Java.Lang.Object.GetObject<FormatUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker.FromJniHandle presents the Java OutputStream as a .NET Stream,
			// so a managed override writes through to the Java stream.
			Stream outputStream = OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			String formatName = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveFormatFromPrinter (outputStream, formatName);
		}

		static Delegate GetRetrieveFormatFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveFormatFromPrinter_Ljava_lang_String_ == null)
				cb_retrieveFormatFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_RetrieveFormatFromPrinter_Ljava_lang_String_));
			return cb_retrieveFormatFromPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// String-returning variant. The managed string array is turned into a new Java array, and
		/// that local reference is returned to Java.
		/// </summary>
		static IntPtr n_RetrieveFormatFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FormatUtilZpl __this = Java.Lang.Object.GetObject<FormatUtilZpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			String formatName = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.RetrieveFormatFromPrinter (formatName));
			return __ret;
		}

		/// <summary>
		/// Neither virtual nor backed by a callback, so subclasses cannot override it from managed
		/// code.
		/// </summary>
		public String ExtractDFName (String format)
		{
			if (id_extractDFName_Ljava_lang_String_ == IntPtr.Zero)
				id_extractDFName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extractDFName", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_format = JNIEnv.NewString (format);
			String __ret;
			// Same exact-type check as the other members. The returned Java string is converted
			// with TransferLocalRef, which releases the returned local reference.
			if (((object)this).GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_extractDFName_Ljava_lang_String_, new JValue (native_format)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractDFName", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_format)), JniHandleOwnership.TransferLocalRef);
			// Only the argument reference is left to free; GetString has already released the
			// result reference.
			JNIEnv.DeleteLocalRef (native_format);
			return __ret;
		}
	}
}
