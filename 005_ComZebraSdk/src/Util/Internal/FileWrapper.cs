/*
 * Binds a Java class that offers four constants and one static method returning bytes; its only
 * constructor is protected and wraps an existing reference, so managed code cannot create a
 * FileWrapper directly. The constants are C# const values, so they are copied into calling code at
 * compile time and are not read from Java at run time; changing one needs a rebuild of its
 * callers. GetCisdfTrailer goes through class_ref and a cached method ID.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FileWrapper']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/FileWrapper", DoNotGenerateAcw=true)]
	public class FileWrapper : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FileWrapper']/field[@name='CPCL_CRC16_FILE_HEADER_FOR_FLASH']"
		[Register ("CPCL_CRC16_FILE_HEADER_FOR_FLASH")]
		public const string CpclCrc16FileHeaderForFlash = (string) "! CISDFCRC16";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FileWrapper']/field[@name='CPCL_CRC16_FILE_HEADER_FOR_RAM']"
		[Register ("CPCL_CRC16_FILE_HEADER_FOR_RAM")]
		public const string CpclCrc16FileHeaderForRam = (string) "! CISDFRCRC16";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FileWrapper']/field[@name='SIZE_OF_DZ_HEADER']"
		[Register ("SIZE_OF_DZ_HEADER")]
		public const int SizeOfDzHeader = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FileWrapper']/field[@name='SIZE_OF_LINKOS_DZ_HEADER']"
		[Register ("SIZE_OF_LINKOS_DZ_HEADER")]
		public const int SizeOfLinkosDzHeader = (int) 24;
		/// <summary>
		/// Looks the Java class up once and keeps the handle in java_class_handle.
		/// </summary>
		internal new static global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/FileWrapper", ref java_class_handle);
			}
		}
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The only constructor; it attaches an existing Java reference, with transfer saying who
		/// owns it.
		/// </summary>
		protected FileWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileWrapper); }
		}

		/// <summary>
		/// Static method ID for getCisdfTrailer, zero until the first call resolves it.
		/// </summary>
		static IntPtr id_getCisdfTrailer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='FileWrapper']/method[@name='getCisdfTrailer' and count(parameter)=0]"
		[Register ("getCisdfTrailer", "()[B", "")]
		public static byte[] GetCisdfTrailer ()
		{
			if (id_getCisdfTrailer == IntPtr.Zero)
				id_getCisdfTrailer = JNIEnv.GetStaticMethodID (class_ref, "getCisdfTrailer", "()[B");
			try {
				// GetArray copies the returned Java byte array into a new managed byte[] and takes
				// over the local reference, so each call yields a fresh array that the caller may
				// change without affecting Java.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCisdfTrailer), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
	}
}
