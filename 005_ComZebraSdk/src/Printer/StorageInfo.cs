/*
 * Mirrors a Java value object that has four public fields and a no-argument constructor. Each
 * property reads or writes the Java field directly through JNI, so no managed copy exists and
 * every access crosses to Java. Field IDs are resolved lazily against class_ref and cached in
 * static fields shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Zebra.Sdk.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/StorageInfo", DoNotGenerateAcw=true)]
	public class StorageInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached field ID for bytesFree; the JNI type J is a 64-bit long, matching the C# long.
		/// </summary>
		static IntPtr bytesFree_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']/field[@name='bytesFree']"
		[Register ("bytesFree")]
		public long BytesFree {
			get {
				if (bytesFree_jfieldId == IntPtr.Zero)
					bytesFree_jfieldId = JNIEnv.GetFieldID (class_ref, "bytesFree", "J");
				return JNIEnv.GetLongField (Handle, bytesFree_jfieldId);
			}
			set {
				if (bytesFree_jfieldId == IntPtr.Zero)
					bytesFree_jfieldId = JNIEnv.GetFieldID (class_ref, "bytesFree", "J");
				try {
					JNIEnv.SetField (Handle, bytesFree_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field type C is a 16-bit Java char, matching the C# char.
		/// </summary>
		static IntPtr driveLetter_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']/field[@name='driveLetter']"
		[Register ("driveLetter")]
		public char DriveLetter {
			get {
				if (driveLetter_jfieldId == IntPtr.Zero)
					driveLetter_jfieldId = JNIEnv.GetFieldID (class_ref, "driveLetter", "C");
				return JNIEnv.GetCharField (Handle, driveLetter_jfieldId);
			}
			set {
				if (driveLetter_jfieldId == IntPtr.Zero)
					driveLetter_jfieldId = JNIEnv.GetFieldID (class_ref, "driveLetter", "C");
				try {
					JNIEnv.SetField (Handle, driveLetter_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr driveType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']/field[@name='driveType']"
		[Register ("driveType")]
		public global::Com.Zebra.Sdk.Printer.DriveType DriveType {
			get {
				if (driveType_jfieldId == IntPtr.Zero)
					driveType_jfieldId = JNIEnv.GetFieldID (class_ref, "driveType", "Lcom/zebra/sdk/printer/DriveType;");
				// The object field comes back as a local reference. The wrapper takes it over
				// through TransferLocalRef, so the reference is not left behind.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, driveType_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.DriveType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (driveType_jfieldId == IntPtr.Zero)
					driveType_jfieldId = JNIEnv.GetFieldID (class_ref, "driveType", "Lcom/zebra/sdk/printer/DriveType;");
				// A temporary local reference to value is made for SetField and deleted in
				// finally; after the call the Java field holds its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, driveType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']/constructor[@name='StorageInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public StorageInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here. If a handle is
			// already present, a Java object exists and no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs an instance of its own Java counterpart type, so
				// creation goes through GetType() with the ()V signature instead of the
				// StorageInfo class.
				if (GetType () != typeof (StorageInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

				// StartCreateInstance allocates the Java object and SetHandle binds it to this
				// peer before FinishCreateInstance runs the <init> constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Z is the JNI code for a Java boolean.
		/// </summary>
		static IntPtr isPersistent_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']/field[@name='isPersistent']"
		[Register ("isPersistent")]
		public bool IsPersistent {
			get {
				if (isPersistent_jfieldId == IntPtr.Zero)
					isPersistent_jfieldId = JNIEnv.GetFieldID (class_ref, "isPersistent", "Z");
				return JNIEnv.GetBooleanField (Handle, isPersistent_jfieldId);
			}
			set {
				if (isPersistent_jfieldId == IntPtr.Zero)
					isPersistent_jfieldId = JNIEnv.GetFieldID (class_ref, "isPersistent", "Z");
				try {
					JNIEnv.SetField (Handle, isPersistent_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']"
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolved on first use and cached in java_class_handle; every field and constructor ID
		/// above is looked up against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/StorageInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StorageInfo); }
		}

		/// <summary>
		/// Wraps an existing Java StorageInfo reference; transfer decides whether this wrapper owns
		/// that reference.
		/// </summary>
		protected StorageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
