/*
 * Wraps a Java object of class com/zebra/sdk/util/internal/PrinterFileMetadata for .NET code
 * through JNI. Each constructor and each property read or write is forwarded to the matching Java
 * method. Every accessor resolves the Java class through class_ref and caches a method ID in a
 * static field. It then calls Java virtually, or non-virtually when the instance is a managed
 * subclass. Static n_ callbacks, built lazily by the Get...Handler methods named in the Register
 * attributes, let Java code reach managed overrides of the same properties. Strings and streams
 * cross as JNI local references that are released after use.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	/// <summary>
	/// Binds this type to an existing Java class by its JNI name; DoNotGenerateAcw means no Java
	/// wrapper class is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/util/internal/PrinterFileMetadata", DoNotGenerateAcw=true)]
	public class PrinterFileMetadata : global::Java.Lang.Object, global::Java.IO.ISerializable
	{

		/// <summary>
		/// Cached reference to the Java class, zero until class_ref first runs; FindClass then
		/// stores the result here through its ref argument.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;

		/// <summary>
		/// Every method-ID lookup and the plain constructor path go through this property, so the
		/// class lookup result is kept and reused.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/util/internal/PrinterFileMetadata", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this wrapper's own Java class sits;
		/// accessors compare the runtime type with ThresholdType to choose between a virtual and a
		/// non-virtual JNI call.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterFileMetadata); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PrinterFileMetadata (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	/// <summary>
	/// Delegate for Java-to-managed calls of getCheckSum, plus the JNI method ID used for
	/// managed-to-Java calls of the same method.
	/// </summary>
	static Delegate cb_getCheckSum;
	static IntPtr id_getCheckSum;
		/// <summary>
		/// Named in the Register attribute on the CheckSum getter, so the runtime asks it for a
		/// callback when a managed subclass overrides the property; the null check means one
		/// delegate is built and then reused.
		/// </summary>
		static Delegate GetGetCheckSumHandler ()
		{
			if (cb_getCheckSum == null)
				cb_getCheckSum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCheckSum);
			return cb_getCheckSum;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed peer for native__this without taking
		/// ownership of that reference, then reads CheckSum so that a managed override runs. The
		/// text goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetCheckSum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.CheckSum);
		}

		/// <summary>
		/// Reads getCheckSum on the Java object and turns the returned Java string into a .NET
		/// string; TransferLocalRef lets GetString release the local reference.
		/// </summary>
		public virtual unsafe string CheckSum {
			[global::Android.Runtime.RegisterAttribute ("getCheckSum", "()Ljava/lang/String;", "GetGetCheckSumHandler")]
			get {
				// The method ID is looked up on first use only, and later reads reuse the static
				// field.
				if (id_getCheckSum == IntPtr.Zero)
					id_getCheckSum = JNIEnv.GetMethodID (class_ref, "getCheckSum", "()Ljava/lang/String;");
				try {

					// For a managed subclass, a virtual JNI call would dispatch to the subclass's
					// Java wrapper and back into its override, so base.CheckSum would recurse. The
					// non-virtual call instead runs this Java class's own getCheckSum. That path
					// looks up its method ID on ThresholdClass on every call instead of using the
					// cache.
					if (((object) this).GetType () != ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCheckSum", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCheckSum), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	/// <summary>
	/// Same pattern as CheckSum: a callback delegate and a cached method ID, here for getCrc16.
	/// </summary>
	static Delegate cb_getCrc16;
	static IntPtr id_getCrc16;
		static Delegate GetGetCrc16Handler ()
		{
			// Built on the first request only; the delegate type takes the JNI environment and
			// receiver and returns a Java string reference.
			if (cb_getCrc16 == null)
				cb_getCrc16 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCrc16);
			return cb_getCrc16;
		}

		static IntPtr n_GetCrc16 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Crc16);
		}

		/// <summary>
		/// Returns the Java getCrc16 result as a .NET string, using the same virtual or non-virtual
		/// choice as CheckSum.
		/// </summary>
		public virtual unsafe string Crc16 {
			[global::Android.Runtime.RegisterAttribute ("getCrc16", "()Ljava/lang/String;", "GetGetCrc16Handler")]
			get {
				if (id_getCrc16 == IntPtr.Zero)
					id_getCrc16 = JNIEnv.GetMethodID (class_ref, "getCrc16", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () != ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCrc16", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCrc16), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	/// <summary>
	/// Callback delegate for getFileName. FileName also has a setter, so a second delegate and
	/// handler follow for setFileName.
	/// </summary>
	static Delegate cb_getFileName;
#pragma warning disable 0169
	static Delegate GetGetFileNameHandler ()
	{
		if (cb_getFileName == null)
			cb_getFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileName);
		return cb_getFileName;
	}

	/// <summary>
	/// Java-to-managed getter path; it reads FileName on the managed peer and returns a fresh Java
	/// string.
	/// </summary>
	static IntPtr n_GetFileName (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JNIEnv.NewString (__this.FileName);
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback delegate for setFileName; the name's suffix spells out the Java parameter type
	/// String.
	/// </summary>
	static Delegate cb_setFileName_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetFileName_Ljava_lang_String_Handler ()
	{
		if (cb_setFileName_Ljava_lang_String_ == null)
			cb_setFileName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileName_Ljava_lang_String_);
		return cb_setFileName_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed path for setFileName. It turns both the receiver and the string argument
	/// into managed values, then assigns FileName so that a managed override of the setter runs.
	/// </summary>
	static void n_SetFileName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// DoNotTransfer because the argument reference belongs to the Java caller's frame, not to
		// this method.
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.FileName = p0;
	}
#pragma warning restore 0169

	static IntPtr id_getFileName;
	static IntPtr id_setFileName_Ljava_lang_String_;
		/// <summary>
		/// Read and write access to the Java file name. The getter follows the CheckSum pattern,
		/// and the setter converts the value to a Java string before calling.
		/// </summary>
		public virtual unsafe string FileName {
			[global::Android.Runtime.RegisterAttribute ("getFileName", "()Ljava/lang/String;", "GetGetFileNameHandler")]
			get {
				if (id_getFileName == IntPtr.Zero)
					id_getFileName = JNIEnv.GetMethodID (class_ref, "getFileName", "()Ljava/lang/String;");
				try {

					if (((object) this).GetType () != ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFileName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The third Register argument names the handler the runtime uses to hook a managed
			// override of this setter.
			[global::Android.Runtime.RegisterAttribute ("setFileName", "(Ljava/lang/String;)V", "GetSetFileName_Ljava_lang_String_Handler")]
			set {
				if (id_setFileName_Ljava_lang_String_ == IntPtr.Zero)
					id_setFileName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFileName", "(Ljava/lang/String;)V");
				// The Java string is made before the try so the finally can release it whether or
				// not the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					// Same dispatch choice as the getters; the argument passed is the Java string
					// reference, not the .NET string.
					if (((object) this).GetType () != ThresholdType)
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileName", "(Ljava/lang/String;)V"), new JValue (native_value));
					else
						JNIEnv.CallVoidMethod  (Handle, id_setFileName_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Frees the local reference created for the value; without this, each
					// assignment would hold a local reference until the JNI frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	/// <summary>
	/// The file size has only a getter, so a single callback delegate is kept.
	/// </summary>
	static Delegate cb_getFileSize;
#pragma warning disable 0169
	static Delegate GetGetFileSizeHandler ()
	{
		if (cb_getFileSize == null)
			cb_getFileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFileSize);
		return cb_getFileSize;
	}

	static long n_GetFileSize (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// A long crosses JNI as a primitive, so it is returned directly with no reference
		// handling.
		return __this.FileSize;
	}
#pragma warning restore 0169

	static IntPtr id_getFileSize;
		/// <summary>
		/// The JNI signature ()J means no arguments and a long result, which maps to .NET long; a
		/// Java value of 1024 reads back as 1024L with no conversion.
		/// </summary>
		public virtual unsafe long FileSize {
			[global::Android.Runtime.RegisterAttribute ("getFileSize", "()J", "GetGetFileSizeHandler")]
			get {
				if (id_getFileSize == IntPtr.Zero)
					id_getFileSize = JNIEnv.GetMethodID (class_ref, "getFileSize", "()J");
				try {

					// Primitive results need no GetString or GetObject step, so the call result is
					// returned as is on both paths.
					if (((object) this).GetType () != ThresholdType)
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileSize", "()J"));
					else
						return JNIEnv.CallLongMethod  (Handle, id_getFileSize);
				} finally {
				}
			}
		}

	/// <summary>
	/// Callback delegates for reading and writing PrinterFileType, each built on demand by its
	/// handler.
	/// </summary>
	static Delegate cb_getPrinterFileType;
	static Delegate cb_setPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_;
#pragma warning disable 0169
	static Delegate GetGetPrinterFileTypeHandler ()
	{
		if (cb_getPrinterFileType == null)
			cb_getPrinterFileType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterFileType);
		return cb_getPrinterFileType;
	}

	/// <summary>
	/// Returns a new local reference to the Java object behind the managed PrinterFileType, so Java
	/// receives a Java object rather than a .NET wrapper.
	/// </summary>
	static IntPtr n_GetPrinterFileType (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PrinterFileType);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_Handler ()
	{
		if (cb_setPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_ == null)
			cb_setPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_);
		return cb_setPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_;
	}

	static void n_SetPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Finds the managed PrinterFileType wrapper for the Java argument without taking over the
		// caller's reference.
		global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.PrinterFileType = p0;
	}
#pragma warning restore 0169

	static IntPtr id_getPrinterFileType;
	static IntPtr id_setPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_;
		/// <summary>
		/// Exposes the Java PrinterFileType of this metadata; reads return a managed wrapper of the
		/// Java object, and writes pass the wrapper's Java handle.
		/// </summary>
		public virtual unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType PrinterFileType {
			[global::Android.Runtime.RegisterAttribute ("getPrinterFileType", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;", "GetGetPrinterFileTypeHandler")]
			get {
				if (id_getPrinterFileType == IntPtr.Zero)
					id_getPrinterFileType = JNIEnv.GetMethodID (class_ref, "getPrinterFileType", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;");
				try {

					// TransferLocalRef hands the returned local reference to GetObject, so it is
					// not released separately here.
					if (((object) this).GetType () != ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterFileType", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;")), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterFileType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter passes the wrapper in a JValue, which carries its Java handle; no local
			// reference is created, so there is nothing to free afterwards.
			[global::Android.Runtime.RegisterAttribute ("setPrinterFileType", "(Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;)V", "GetSetPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_Handler")]
			set {
				if (id_setPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_ == IntPtr.Zero)
					id_setPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_ = JNIEnv.GetMethodID (class_ref, "setPrinterFileType", "(Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;)V");
				try {

					if (((object) this).GetType () != ThresholdType)
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrinterFileType", "(Lcom/zebra/sdk/util/fileConversion/internal/PrinterFileType;)V"), new JValue (value));
					else
						JNIEnv.CallVoidMethod  (Handle, id_setPrinterFileType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterFileType_, new JValue (value));
				} finally {
				}
			}
		}

	/// <summary>
	/// PrinterWrappingType uses the same get and set pattern as PrinterFileType, with its own
	/// callbacks and method IDs.
	/// </summary>
	static Delegate cb_getPrinterWrappingType;
	static Delegate cb_setPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_;
#pragma warning disable 0169
	static Delegate GetGetPrinterWrappingTypeHandler ()
	{
		if (cb_getPrinterWrappingType == null)
			cb_getPrinterWrappingType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterWrappingType);
		return cb_getPrinterWrappingType;
	}

	static IntPtr n_GetPrinterWrappingType (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PrinterWrappingType);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	static Delegate GetSetPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_Handler ()
	{
		if (cb_setPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_ == null)
			cb_setPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_);
		return cb_setPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_;
	}

	static void n_SetPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.PrinterWrappingType = p0;
	}
#pragma warning restore 0169

	static IntPtr id_getPrinterWrappingType;
	static IntPtr id_setPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_;
		/// <summary>
		/// Managed view of the Java wrapping type. Reads wrap the returned Java object, and writes
		/// send the wrapper's Java handle.
		/// </summary>
		public virtual unsafe global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType PrinterWrappingType {
			[global::Android.Runtime.RegisterAttribute ("getPrinterWrappingType", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "GetGetPrinterWrappingTypeHandler")]
			get {
				if (id_getPrinterWrappingType == IntPtr.Zero)
					id_getPrinterWrappingType = JNIEnv.GetMethodID (class_ref, "getPrinterWrappingType", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;");
				try {

					if (((object) this).GetType () != ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterWrappingType", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;")), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterWrappingType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.RegisterAttribute ("setPrinterWrappingType", "(Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;)V", "GetSetPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_Handler")]
			set {
				if (id_setPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_ == IntPtr.Zero)
					id_setPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_ = JNIEnv.GetMethodID (class_ref, "setPrinterWrappingType", "(Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;)V");
				try {

					// Non-virtual for managed subclasses so that a base call from an override
					// reaches Java's setPrinterWrappingType rather than looping back.
					if (((object) this).GetType () != ThresholdType)
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrinterWrappingType", "(Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;)V"), new JValue (value));
					else
						JNIEnv.CallVoidMethod  (Handle, id_setPrinterWrappingType_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_, new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID of the Java constructor that takes an InputStream; it is cached only on the
		/// path for plain PrinterFileMetadata.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_InputStream_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe PrinterFileMetadata (global::System.IO.Stream p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, as when Java created the object and the runtime
			// built this managed side, no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET Stream as a local reference to a Java InputStream so the Java
			// constructor can read from it.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				// A managed subclass must instantiate its own Java wrapper class, found from the
				// runtime type, instead of PrinterFileMetadata.
				if (((object) this).GetType () != typeof (PrinterFileMetadata)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/io/InputStream;)V", new JValue (native_p0)),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two so that SetHandle binds this managed object before
					// the Java constructor runs; callbacks made during construction can then find
					// it.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;)V", new JValue (native_p0));
					return;
				}

				// For plain PrinterFileMetadata, the constructor ID is looked up once on the Java
				// class and then reused.
				if (id_ctor_Ljava_io_InputStream_ == IntPtr.Zero)
					id_ctor_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_, new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_, new JValue (native_p0));
			} finally {
				// Releases the stream's local reference on every path, including the early return
				// taken for subclasses.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Constructor ID for (long, String, String, String), matching the J and three String
		/// entries of its JNI signature.
		/// </summary>
		static IntPtr id_ctor_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PrinterFileMetadata (long p0, string p1, string p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a Java local reference before the branch, so both paths share
			// one conversion and one cleanup.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Same subclass test as the stream constructor, but here both branches fall through to
			// the shared cleanup instead of returning.
			if (((object) this).GetType () != typeof (PrinterFileMetadata)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
			} else {
				if (id_ctor_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
			}
			// Frees the three string references once the Java object exists; p0 needs no release
			// because a long is passed by value.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Constructor ID for (long, String, String). A call such as new PrinterFileMetadata(100,
		/// a, b) sends 100 as J and the two strings as local references.
		/// </summary>
		static IntPtr id_ctor_JLjava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(JLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PrinterFileMetadata (long p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The subclass path creates the subclass's Java wrapper; otherwise the cached
			// constructor ID on this class is used.
			if (((object) this).GetType () != typeof (PrinterFileMetadata)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(JLjava/lang/String;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(JLjava/lang/String;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			} else {
				if (id_ctor_JLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_JLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/lang/String;Ljava/lang/String;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_JLjava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLjava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			}
			// Releases both string references after construction has finished on either path.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
