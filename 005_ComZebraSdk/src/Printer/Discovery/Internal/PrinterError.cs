using Android.Runtime;
using Java.Interop;
using Java.Lang;

using System;
using System.Runtime.CompilerServices;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal
{
	/// <summary>
	/// <para>Enum that represents the current state of the printer.</para>
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/printer/discovery/internal/PrinterError", DoNotGenerateAcw = true)]
	public sealed class PrinterError : global::Java.Lang.Enum
	{

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over and
		/// releases the JNI reference it is given.
		/// </summary>
		internal PrinterError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Zero means the field ID has not been looked up yet. The first read of the property fills
		/// it and later reads reuse it.
		/// </summary>
		static IntPtr BASIC_FORCED_jfieldId;

		/// <summary>
		///  Represents the printer state where a "basic forced" error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("BASIC_FORCED")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError BasicForced
		{
			// The signature string must match the Java field's declared type exactly or the field
			// lookup fails. The same applies to every constant below.
			get
			{
				if (BASIC_FORCED_jfieldId == IntPtr.Zero)
					BASIC_FORCED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "BASIC_FORCED", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				// Each read fetches the constant from Java again rather than keeping a managed
				// copy.
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, BASIC_FORCED_jfieldId);
				// The JNI call hands back a local reference. TransferLocalRef gives that reference
				// to the wrapper so it is released there and not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BASIC_RUNTIME_ERROR_jfieldId;

		/// <summary>
		///  Represents the printer state where a "basic runtime" error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("BASIC_RUNTIME_ERROR")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError BasicRuntimeError
		{
			get
			{
				if (BASIC_RUNTIME_ERROR_jfieldId == IntPtr.Zero)
					BASIC_RUNTIME_ERROR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "BASIC_RUNTIME_ERROR", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, BASIC_RUNTIME_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HEAD_OPEN_jfieldId;

		/// <summary>
		///  Represents the printer state where a "head open" error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HEAD_OPEN")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError HeadOpen
		{
			get
			{
				if (HEAD_OPEN_jfieldId == IntPtr.Zero)
					HEAD_OPEN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "HEAD_OPEN", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, HEAD_OPEN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INVALID_HEAD_jfieldId;

		/// <summary>
		///  Represents the printer state where an "invalid head" error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("INVALID_HEAD")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError InvalidHead
		{
			get
			{
				if (INVALID_HEAD_jfieldId == IntPtr.Zero)
					INVALID_HEAD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "INVALID_HEAD", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, INVALID_HEAD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MEDIA_OUT_jfieldId;

		/// <summary>
		///  Represents the printer state where a "media out" error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("MEDIA_OUT")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError MediaOut
		{
			get
			{
				if (MEDIA_OUT_jfieldId == IntPtr.Zero)
					MEDIA_OUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "MEDIA_OUT", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, MEDIA_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MOTOR_OVERTEMP_jfieldId;

		/// <summary>
		///  Represents the printer state where a "motor overtemp" error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("MOTOR_OVERTEMP")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError MotorOvertemp
		{
			get
			{
				if (MOTOR_OVERTEMP_jfieldId == IntPtr.Zero)
					MOTOR_OVERTEMP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "MOTOR_OVERTEMP", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, MOTOR_OVERTEMP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the state with no error active. Its bit field value is compared like any other
		/// constant, not assumed to be zero.
		/// </summary>
		static IntPtr NONE_jfieldId;

		/// <summary>
		///  Represents the printer state where no error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("NONE")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError None
		{
			get
			{
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "NONE", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PAPER_FEED_ERROR_jfieldId;

		/// <summary>
		///  Represents the printer state where a "paper feed error" error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("PAPER_FEED_ERROR")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError PaperFeedError
		{
			get
			{
				if (PAPER_FEED_ERROR_jfieldId == IntPtr.Zero)
					PAPER_FEED_ERROR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "PAPER_FEED_ERROR", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, PAPER_FEED_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PAUSED_jfieldId;

		/// <summary>
		///  Represents the printer state where a "paused" error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("PAUSED")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError Paused
		{
			get
			{
				if (PAUSED_jfieldId == IntPtr.Zero)
					PAUSED_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "PAUSED", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, PAUSED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PRINTHEAD_SHUTDOWN_jfieldId;

		/// <summary>
		///  Represents the printer state where a "printhead shutdown" error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("PRINTHEAD_SHUTDOWN")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError PrintheadShutdown
		{
			get
			{
				if (PRINTHEAD_SHUTDOWN_jfieldId == IntPtr.Zero)
					PRINTHEAD_SHUTDOWN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "PRINTHEAD_SHUTDOWN", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, PRINTHEAD_SHUTDOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RIBBON_OUT_jfieldId;

		/// <summary>
		///  Represents the printer state where a "ribbon out" error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("RIBBON_OUT")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError RibbonOut
		{
			get
			{
				if (RIBBON_OUT_jfieldId == IntPtr.Zero)
					RIBBON_OUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "RIBBON_OUT", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, RIBBON_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr THERMISTOR_FAULT_jfieldId;

		/// <summary>
		///  Represents the printer state where a "thermistor fault" error is active.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("THERMISTOR_FAULT")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError ThermistorFault
		{
			get
			{
				if (THERMISTOR_FAULT_jfieldId == IntPtr.Zero)
					THERMISTOR_FAULT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "THERMISTOR_FAULT", "Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, THERMISTOR_FAULT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the resolved class in java_class_handle through the ref argument, so
		/// only the first access does the lookup. Every field, method and array call here goes
		/// through this class reference.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/zebra/sdk/printer/discovery/internal/PrinterError", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides report this binding's Java class and managed type to the base class,
		/// which uses them when dispatching members on this instance.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof (PrinterError); }
		}

		/// <summary>
		/// Like the field IDs above, a zero method ID means it has not been looked up yet.
		/// </summary>
		static IntPtr id_bitFieldValue;
		/// <summary>
		/// <para>Gets the value of the error state. This is a bit field value.
		/// </para>
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("bitFieldValue", "()I", "")]
		public int BitFieldValue()
		{
			// The "()I" signature means no arguments and an int result. It must match the Java
			// method or the lookup fails.
			if (id_bitFieldValue == IntPtr.Zero)
				id_bitFieldValue = JNIEnv.GetMethodID(class_ref, "bitFieldValue", "()I");
			try
			{
				// The call uses this instance's Handle, so the wrapper must not have been
				// disposed. Several errors can be OR-ed into one status mask. Testing (mask &
				// e.BitFieldValue()) != 0 shows whether error e is set in that mask.
				return JNIEnv.CallIntMethod(Handle, id_bitFieldValue);
			}
			finally
			{
			}
		}

		static IntPtr id_segment;
		/// <summary>
		///  Gets the segment, or offset, that the bit is created from.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("segment", "()I", "")]
		public int Segment()
		{
			// This is looked up once and cached in the same way as id_bitFieldValue.
			if (id_segment == IntPtr.Zero)
				id_segment = JNIEnv.GetMethodID(class_ref, "segment", "()I");
			try
			{
				// The value is read from Java on every call, not cached.
				return JNIEnv.CallIntMethod(Handle, id_segment);
			}
			finally
			{
			}
		}

		static IntPtr id_values;
		/// <summary>
		/// Returns an array containing the constants of this enum type, in
		/// the order they're declared.
		/// </summary>
		/// <returns>
		/// an array containing the constants of this enum type, in the order they're declared
		/// </returns>
		[global::Android.Runtime.RegisterAttribute("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterError;", "")]
		public static global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError[] Values()
		{
			// The signature says the method returns a Java array of this enum type. The cast below
			// relies on that.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrinterError;");
			try
			{
				// The Java array comes back as a local reference, and TransferLocalRef releases it
				// once it is copied. The result is a new managed array on every call, so changing
				// it does not change the enum's constants.
				return (PrinterError[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.Discovery.Internal.PrinterError));
			}
			finally
			{
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_intToEnum_II;
		static IntPtr id_getEnumSetFromBitmask_II;
	}
}
