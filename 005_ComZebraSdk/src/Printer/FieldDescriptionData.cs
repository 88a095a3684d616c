/*
 * Exposes the Java object's `fieldName` and `fieldNumber` fields as .NET properties, reading and
 * writing them through JNI. `class_ref` looks up the Java class handle and caches it in
 * `java_class_handle`. Each field ID is resolved on the first get or set and then reused.
 * `ThresholdClass` and `ThresholdType` feed the dispatch check in `CompareTo`.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/FieldDescriptionData", DoNotGenerateAcw = true)]
	public partial class FieldDescriptionData {
		static IntPtr fieldName_jfieldId;
		static IntPtr fieldNumber_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_ILjava_lang_String_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/FieldDescriptionData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FieldDescriptionData); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and `transfer` states whether this wrapper takes
		/// ownership of it.
		/// </summary>
		protected FieldDescriptionData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute ("fieldName")]
		public string FieldName {

			get {
				if (fieldName_jfieldId == IntPtr.Zero)
					fieldName_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (this.Handle, fieldName_jfieldId);
				// `TransferLocalRef` lets the conversion release the local reference that
				// `GetObjectField` returned.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (fieldName_jfieldId == IntPtr.Zero)
					fieldName_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldName", "Ljava/lang/String;");
				// `NewString` creates a local Java string, and the `finally` deletes it even if
				// `SetField` throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, fieldName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("fieldNumber")]
		public int FieldNumber {

			get {
				if (fieldNumber_jfieldId == IntPtr.Zero)
					fieldNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldNumber", "I");
				// The field signature `I` is a Java int, so the value maps directly onto the C#
				// `int`.
				return JNIEnv.GetIntField (Handle, fieldNumber_jfieldId);
			}
			set {
				if (fieldNumber_jfieldId == IntPtr.Zero)
					fieldNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldNumber", "I");
				JNIEnv.SetField (Handle, fieldNumber_jfieldId, value);
			}
		}
	}
}
