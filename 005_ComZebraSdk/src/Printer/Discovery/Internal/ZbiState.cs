/*
 * Wraps a Java enum with RUNNING and STOPPED constants, which the properties fetch through JNI.
 * Value returns the integer the Java constant reports, and Values returns the constants in an
 * array. The class reference and the ids are cached statically after the first lookup.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/ZbiState", DoNotGenerateAcw=true)]
	public sealed class ZbiState : global::Java.Lang.Enum
	{
		const string JniSignature = "Lcom/zebra/sdk/printer/discovery/internal/ZbiState;";

		static IntPtr RUNNING_jfieldId;
		static IntPtr STOPPED_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_intToEnum_I;
		static IntPtr id_value;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		internal ZbiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolves the field id once per constant through the ref parameter. TransferLocalRef lets
		/// the wrapper own and free the local reference that GetStaticObjectField returns.
		/// </summary>
		static ZbiState ReadStaticField (ref IntPtr fieldId, string fieldName)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID (class_ref, fieldName, JniSignature);
			IntPtr value = JNIEnv.GetStaticObjectField (class_ref, fieldId);
			return global::Java.Lang.Object.GetObject<ZbiState> (value, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("RUNNING")]
		public static ZbiState Running {
			get { return ReadStaticField (ref RUNNING_jfieldId, "RUNNING"); }
		}

		[global::Android.Runtime.Register ("STOPPED")]
		public static ZbiState Stopped {
			get { return ReadStaticField (ref STOPPED_jfieldId, "STOPPED"); }
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/ZbiState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZbiState); }
		}

		/// <summary>
		/// Calls the instance method value(), which is separate from the static values(). Both
		/// constants share the one cached id because JNI method ids belong to the class.
		/// </summary>
		[Register ("value", "()I", "")]
		public int Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_value);
			} finally {
			}
		}

		[Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/ZbiState;", "")]
		public static ZbiState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[" + JniSignature);
			try {
				IntPtr array = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
				// Java's values() yields the constants in declaration order, and GetArray turns
				// that Java array into managed ZbiState wrappers.
				return (ZbiState[]) JNIEnv.GetArray (array, JniHandleOwnership.TransferLocalRef, typeof (ZbiState));
			} finally {
			}
		}
	}
}
