/*
 * Wraps an abstract Java class that implements IFormatUtil and forwards each managed call over JNI
 * to the Java object behind Handle. Each method follows one path. It looks up and caches its Java
 * method ID on first use. It converts its arguments into JNI local references and calls Java
 * either virtually or non-virtually, depending on whether the runtime type is exactly FormatUtilA.
 * Where there is a result, it converts the returned Java array to a managed one. Finally, it
 * releases the argument references in a finally block. The class reference and method IDs are
 * static and shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {
	[Register ("com/zebra/sdk/printer/internal/FormatUtilA", DoNotGenerateAcw=true)]
	public abstract partial class FormatUtilA : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IFormatUtil {
		/// <summary>
		/// Shared by all instances and filled once by FindClass, so later lookups skip the class
		/// search.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class resolves against this reference, so the string must
		/// name the same Java class given in the Register attribute.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FormatUtilA", ref java_class_handle); }
		}

		/// <summary>
		/// Java.Lang.Object uses ThresholdClass together with ThresholdType to decide which Java
		/// class a non-virtual call targets.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (FormatUtilA); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer argument
		/// tells the base class whether to take over the reference it is given.
		/// </summary>
		protected FormatUtilA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero until the first call. Each such field caches the Java method ID for exactly one
		/// overload, identified by its JNI signature.
		/// </summary>
		static IntPtr id_getVariableFields_Ljava_lang_String_;
		[Register ("getVariableFields", "(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FormatUtil$FieldDescriptionData;", "")]
		public virtual global::Com.Zebra.Sdk.Printer.FieldDescriptionData[] GetVariableFields (string p0)
		{
			// GetMethodID runs only while the cached ID is still zero, so after the first call the
			// lookup is skipped.
			if (id_getVariableFields_Ljava_lang_String_ == IntPtr.Zero)
				id_getVariableFields_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getVariableFields", "(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FormatUtil$FieldDescriptionData;");
			// The string becomes a JNI local reference that has to be released; the finally block
			// below does that whether or not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// When the runtime type is exactly ThresholdType, the call goes through the cached
				// ID with normal Java virtual dispatch. For any managed subclass, the code calls
				// FormatUtilA's Java implementation non-virtually, so a subclass override that
				// calls base does not re-enter itself through Java. That branch fetches the method
				// ID on every call instead of caching it. GetArray with TransferLocalRef takes
				// over the returned array reference, converts it to FieldDescriptionData[] and
				// releases it.
				if (GetType () == ThresholdType)
					return (global::Com.Zebra.Sdk.Printer.FieldDescriptionData[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getVariableFields_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.FieldDescriptionData));
				else
					return (global::Com.Zebra.Sdk.Printer.FieldDescriptionData[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVariableFields", "(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FormatUtil$FieldDescriptionData;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.FieldDescriptionData));
			} finally {
				// Only the argument reference is freed here, because the reference to the returned
				// array was already handed to GetArray.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the two-argument Map overload. Each overload keeps its own field because JNI
		/// method IDs differ by signature.
		/// </summary>
		static IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		[Register ("printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public virtual void PrintStoredFormat (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			if (id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// ToLocalJniHandle builds a Java Map local reference from the dictionary so it can be
			// passed as a JValue.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The map reference from ToLocalJniHandle is a local reference, so it is freed
				// here the same way as the string.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The three-argument Map overload takes the same path as the one above, with a second
		/// string passed last.
		/// </summary>
		static IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		[Register ("printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "")]
		public virtual void PrintStoredFormat (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			if (id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			// Each converted argument adds one local reference, three in this method, and the
			// finally block deletes all of them.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// The string[] overload converts its array argument with NewArray instead of the
		/// dictionary conversion used by the map overloads.
		/// </summary>
		static IntPtr id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_;
		[Register ("printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public virtual void PrintStoredFormat (string p0, string[] p1)
		{
			if (id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray creates a Java String[] local reference that holds the elements of p1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The same as the two-argument array overload, with an extra string passed last.
		/// </summary>
		static IntPtr id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		[Register ("printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V", "")]
		public virtual void PrintStoredFormat (string p0, string[] p1, string p2)
		{
			if (id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cache for the stream overload, whose Java side takes an OutputStream.
		/// </summary>
		static IntPtr id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		[Register ("retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V", "")]
		public virtual void RetrieveFormatFromPrinter (global::System.IO.Stream p0, string p1)
		{
			if (id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V");
			// OutputStreamAdapter.ToLocalJniHandle wraps the managed Stream as a Java OutputStream
			// local reference, so output written by Java lands in the managed stream.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// The adapter's local reference is deleted once the Java call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// This overload returns a string array. It shares its Java name with the stream overload
		/// and is distinguished by signature.
		/// </summary>
		static IntPtr id_retrieveFormatFromPrinter_Ljava_lang_String_;
		[Register ("retrieveFormatFromPrinter", "(Ljava/lang/String;)[Ljava/lang/String;", "")]
		public virtual string[] RetrieveFormatFromPrinter (string p0)
		{
			if (id_retrieveFormatFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveFormatFromPrinter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveFormatFromPrinter", "(Ljava/lang/String;)[Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetArray turns the returned Java String[] into a managed string[] of the same
				// length (for example, three Java strings become string[3]) and releases the
				// reference through TransferLocalRef.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_retrieveFormatFromPrinter_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveFormatFromPrinter", "(Ljava/lang/String;)[Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
