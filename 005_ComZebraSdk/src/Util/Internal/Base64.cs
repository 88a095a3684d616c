/*
 * Binds the Java Base64 helper class to C#. It exposes the helper's option flag constants and a
 * lazily cached JNI class reference. The static method ID fields stay zero until something
 * resolves them.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='Base64']"
	[global::Android.Runtime.Register("com/zebra/sdk/util/internal/Base64", DoNotGenerateAcw=true)]
	public partial class Base64 : global::Java.Lang.Object {

		/// <summary>
		/// Option values are distinct bits (0, 1, 2, 8), so an OR of several, such as Encode | Gzip
		/// = 3, still keeps each flag apart.
		/// </summary>
		[global::Android.Runtime.Register ("DONT_BREAK_LINES")]
		public const int DontBreakLines = 8;

		[global::Android.Runtime.Register ("ENCODE")]
		public const int Encode = 1;

		[global::Android.Runtime.Register ("GZIP")]
		public const int Gzip = 2;

		[global::Android.Runtime.Register ("NO_OPTIONS")]
		public const int NoOptions = 0;

		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused afterwards, so the class
		/// is looked up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/Base64", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and C# type at this binding's
		/// boundary, which the runtime uses to choose between virtual and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Base64); }
		}

		/// <summary>
		/// Wraps an existing Java instance when a Java Base64 reference crosses into C#.
		/// </summary>
		protected Base64 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID caches, one per Java overload, each with its JNI parameter signature in its
		/// name; zero means not yet resolved.
		/// </summary>
		static IntPtr id_decode_arrayBII;
		static IntPtr id_decode_Ljava_lang_String_;
		static IntPtr id_decode_Ljava_lang_String_Z;
		static IntPtr id_decodeFromFile_Ljava_lang_String_;
		static IntPtr id_decodeToFile_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_decodeToObject_Ljava_lang_String_;
		static IntPtr id_encodeBytes_arrayB;
		static IntPtr id_encodeBytes_arrayBI;
		static IntPtr id_encodeBytes_arrayBII;
		static IntPtr id_encodeBytes_arrayBIII;
		static IntPtr id_encodeFromFile_Ljava_lang_String_;
		static IntPtr id_encodeObject_Ljava_io_Serializable_;
		static IntPtr id_encodeObject_Ljava_io_Serializable_I;
		static IntPtr id_encodeToFile_arrayBLjava_lang_String_;
	}
}
