/*
 * Overrides the members of FormatUtilA for FormatUtilZpl by forwarding each one to the matching
 * Java method. Every method follows the same order. It fills the cached method ID if it is still
 * IntPtr.Zero, converts the arguments to local JNI references, and calls Java. The call is virtual
 * for an exact FormatUtilZpl and nonvirtual for a managed subclass. It then converts any result
 * and deletes the argument references.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {
	partial class FormatUtilZpl {

		/// <summary>
		/// Per its signature, the Java method returns an array of FormatUtil$FieldDescriptionData.
		/// </summary>
		public override FieldDescriptionData[] GetVariableFields (String format)
		{
			if (id_getVariableFields_Ljava_lang_String_ == IntPtr.Zero)
				id_getVariableFields_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getVariableFields", "(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FormatUtil$FieldDescriptionData;");
			IntPtr native_format = JNIEnv.NewString (format);
			FieldDescriptionData[] __ret;
			// JNIEnv.GetArray copies the returned Java array into a FieldDescriptionData[] and,
			// with TransferLocalRef, releases the returned reference. The cast is needed because
			// GetArray returns Array.
			if (((object)this).GetType () == ThresholdType)
				__ret = (FieldDescriptionData[])JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getVariableFields_Ljava_lang_String_, new JValue (native_format)), JniHandleOwnership.TransferLocalRef, typeof (FieldDescriptionData));
			else
				__ret = (FieldDescriptionData[])JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVariableFields", "(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FormatUtil$FieldDescriptionData;"), new JValue (native_format)), JniHandleOwnership.TransferLocalRef, typeof (FieldDescriptionData));
			// Freed after the call; the result array has no reference left to free.
			JNIEnv.DeleteLocalRef (native_format);
			return __ret;
		}

		/// <summary>
		/// Sends the format and field data to Java. Afterwards, for a non-null map, it refreshes
		/// fieldData from the Java map before deleting that reference.
		/// </summary>
		public override void PrintStoredFormat (String format, IDictionary<Java.Lang.Integer, String> fieldData)
		{
			if (id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_format = JNIEnv.NewString (format);
			IntPtr native_fieldData = JavaDictionary<Java.Lang.Integer, String>.ToLocalJniHandle (fieldData);
			if (((object)this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_, new JValue (native_format), new JValue (native_fieldData));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;)V"), new JValue (native_format), new JValue (native_fieldData));
			JNIEnv.DeleteLocalRef (native_format);

			// A null fieldData skips the copy-back, so a caller passing null gets nothing back
			// from the Java side.
			if (fieldData != null) {
				JavaDictionary<Java.Lang.Integer, String>.UpdateFromLocalJniHandle (native_fieldData, fieldData);
				JNIEnv.DeleteLocalRef (native_fieldData);
			}
		}

		/// <summary>
		/// Same as the two-argument form plus a label string, which gets its own local reference.
		/// </summary>
		public override void PrintStoredFormat (String format, IDictionary<Java.Lang.Integer, String> fieldData, String label)
		{
			if (id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_format = JNIEnv.NewString (format);
			IntPtr native_fieldData = JavaDictionary<Java.Lang.Integer, String>.ToLocalJniHandle (fieldData);
			IntPtr native_label = JNIEnv.NewString (label);
			if (((object)this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, new JValue (native_format), new JValue (native_fieldData), new JValue (native_label));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V"), new JValue (native_format), new JValue (native_fieldData), new JValue (native_label));
			JNIEnv.DeleteLocalRef (native_format);

			if (fieldData != null) {
				JavaDictionary<Java.Lang.Integer, String>.UpdateFromLocalJniHandle (native_fieldData, fieldData);
				JNIEnv.DeleteLocalRef (native_fieldData);
			}
			// The label reference is released last, after the map copy-back.
			JNIEnv.DeleteLocalRef (native_label);
		}

		/// <summary>
		/// Lets the Java method write into the caller's Stream; nothing is returned.
		/// </summary>
		public override void RetrieveFormatFromPrinter (Stream outputStream, String formatName)
		{
			if (id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V");
			// OutputStreamAdapter.ToLocalJniHandle wraps the .NET Stream in a Java OutputStream
			// local reference, so writes made on the Java side go to outputStream.
			IntPtr native_outputStream = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (outputStream);
			IntPtr native_formatName = JNIEnv.NewString (formatName);
			if (((object)this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_, new JValue (native_outputStream), new JValue (native_formatName));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V"), new JValue (native_outputStream), new JValue (native_formatName));
			// Both argument references are deleted after the call.
			JNIEnv.DeleteLocalRef (native_outputStream);
			JNIEnv.DeleteLocalRef (native_formatName);
		}

		/// <summary>
		/// Returns the Java String[] as a managed string[]; GetArray with TransferLocalRef releases
		/// the returned array reference.
		/// </summary>
		public override string [] RetrieveFormatFromPrinter (string formatName)
		{
			if (id_retrieveFormatFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveFormatFromPrinter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveFormatFromPrinter", "(Ljava/lang/String;)[Ljava/lang/String;");
			IntPtr native_formatName = JNIEnv.NewString (formatName);
			string[] __ret;
			if (((object)this).GetType () == ThresholdType)
				__ret = (string[])JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_retrieveFormatFromPrinter_Ljava_lang_String_, new JValue (native_formatName)), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				__ret = (string[])JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveFormatFromPrinter", "(Ljava/lang/String;)[Ljava/lang/String;"), new JValue (native_formatName)), JniHandleOwnership.TransferLocalRef, typeof (string));
			JNIEnv.DeleteLocalRef (native_formatName);
			return __ret;
		}
	}
}
