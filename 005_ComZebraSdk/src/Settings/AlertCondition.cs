/*
 * Maps the constants of the Java enum com.zebra.sdk.settings.AlertCondition into C# through JNI.
 * Each static property looks up its JNI field ID on first read and caches it. It then reads the
 * Java static field and wraps the result as a managed AlertCondition. Every lookup first goes
 * through class_ref, which finds and caches the Java class handle, so the class is found before
 * any field or method ID is requested. Values() calls the Java enum's values() method and turns
 * the returned Java array into a managed array.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Settings {
	/// <summary>
	/// Register ties this managed type to the Java class path given here. DoNotGenerateAcw stops
	/// the build from emitting a Java callable wrapper, because this type only mirrors an existing
	/// Java class.
	/// </summary>
	[Register ("com/zebra/sdk/settings/AlertCondition", DoNotGenerateAcw=true)]
	public sealed class AlertCondition : global::Java.Lang.Enum {

		/// <summary>
		/// Holds the JNI field ID for ALL_MESSAGES. IntPtr.Zero means it has not been looked up
		/// yet, and each property below keeps its own slot with the same zero-means-unresolved
		/// rule.
		/// </summary>
		static IntPtr ALL_MESSAGES_jfieldId;

		/// <summary>
		/// The Register string names the Java static field this property reads. The C# property
		/// name can change freely, but this string must match the Java field exactly.
		/// </summary>
		[Register ("ALL_MESSAGES")]
		public static Com.Zebra.Sdk.Settings.AlertCondition AllMessages {
			get {
				// The lookup runs only while the cached ID is zero, so only the first read pays
				// for GetStaticFieldID. The descriptor is 'L' plus the slash-separated class path
				// plus ';', which says the field's type is AlertCondition itself.
				if (ALL_MESSAGES_jfieldId == IntPtr.Zero)
					ALL_MESSAGES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_MESSAGES", "Lcom/zebra/sdk/settings/AlertCondition;");
				// The static field is read again on every access rather than cached, and the
				// result is a JNI local reference to the enum constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_MESSAGES_jfieldId);
				// TransferLocalRef lets GetObject take over the local reference and release it, so
				// repeated reads do not pile up entries in the JNI local reference table.
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field IDs identify one field, not a class, so each constant needs its own cached slot
		/// rather than sharing one.
		/// </summary>
		static IntPtr BATTERY_LOW_jfieldId;

		[Register ("BATTERY_LOW")]
		public static Com.Zebra.Sdk.Settings.AlertCondition BatteryLow {
			get {
				// The name and descriptor strings are not checked by the C# compiler. A typo here
				// still builds and only shows up when BatteryLow is first read at run time.
				if (BATTERY_LOW_jfieldId == IntPtr.Zero)
					BATTERY_LOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BATTERY_LOW", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BATTERY_LOW_jfieldId);
				// The wrapper is built from the fetched reference. Ownership passes to the binding
				// in the same way as for AllMessages.
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for CLEAN_PRINTHEAD, filled on the first CleanPrinthead read.
		/// </summary>
		static IntPtr CLEAN_PRINTHEAD_jfieldId;

		[Register ("CLEAN_PRINTHEAD")]
		public static Com.Zebra.Sdk.Settings.AlertCondition CleanPrinthead {
			get {
				// Zero check and lookup follow the same lazy pattern, so the cost of resolving the
				// field is paid once per process for this constant.
				if (CLEAN_PRINTHEAD_jfieldId == IntPtr.Zero)
					CLEAN_PRINTHEAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLEAN_PRINTHEAD", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLEAN_PRINTHEAD_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for COLD_START, resolved on first use by ColdStart.
		/// </summary>
		static IntPtr COLD_START_jfieldId;

		[Register ("COLD_START")]
		public static Com.Zebra.Sdk.Settings.AlertCondition ColdStart {
			get {
				if (COLD_START_jfieldId == IntPtr.Zero)
					COLD_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COLD_START", "Lcom/zebra/sdk/settings/AlertCondition;");
				// Reading the field through the cached ID skips the name lookup. Only the object
				// fetch crosses into Java here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COLD_START_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for COUNTRY_CODE_ERROR. The property name drops the underscores and switches
		/// to Pascal case, while the Register string keeps the Java spelling.
		/// </summary>
		static IntPtr COUNTRY_CODE_ERROR_jfieldId;

		[Register ("COUNTRY_CODE_ERROR")]
		public static Com.Zebra.Sdk.Settings.AlertCondition CountryCodeError {
			get {
				if (COUNTRY_CODE_ERROR_jfieldId == IntPtr.Zero)
					COUNTRY_CODE_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COUNTRY_CODE_ERROR", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COUNTRY_CODE_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for CUTTER_JAMMED, filled on the first CutterJammed read.
		/// </summary>
		static IntPtr CUTTER_JAMMED_jfieldId;

		[Register ("CUTTER_JAMMED")]
		public static Com.Zebra.Sdk.Settings.AlertCondition CutterJammed {
			get {
				if (CUTTER_JAMMED_jfieldId == IntPtr.Zero)
					CUTTER_JAMMED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CUTTER_JAMMED", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CUTTER_JAMMED_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for HEAD_COLD. Its getter follows the same three steps: resolve the ID if it
		/// is zero, read the static field, then wrap the local reference.
		/// </summary>
		static IntPtr HEAD_COLD_jfieldId;

		[Register ("HEAD_COLD")]
		public static Com.Zebra.Sdk.Settings.AlertCondition HeadCold {
			get {
				if (HEAD_COLD_jfieldId == IntPtr.Zero)
					HEAD_COLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEAD_COLD", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HEAD_COLD_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for HEAD_ELEMENT_BAD, resolved on first use.
		/// </summary>
		static IntPtr HEAD_ELEMENT_BAD_jfieldId;

		[Register ("HEAD_ELEMENT_BAD")]
		public static Com.Zebra.Sdk.Settings.AlertCondition HeadElementBad {
			get {
				if (HEAD_ELEMENT_BAD_jfieldId == IntPtr.Zero)
					HEAD_ELEMENT_BAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEAD_ELEMENT_BAD", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HEAD_ELEMENT_BAD_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for HEAD_OPEN, resolved on first use.
		/// </summary>
		static IntPtr HEAD_OPEN_jfieldId;

		[Register ("HEAD_OPEN")]
		public static Com.Zebra.Sdk.Settings.AlertCondition HeadOpen {
			get {
				if (HEAD_OPEN_jfieldId == IntPtr.Zero)
					HEAD_OPEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEAD_OPEN", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HEAD_OPEN_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for HEAD_TOO_HOT, resolved on first use.
		/// </summary>
		static IntPtr HEAD_TOO_HOT_jfieldId;

		[Register ("HEAD_TOO_HOT")]
		public static Com.Zebra.Sdk.Settings.AlertCondition HeadTooHot {
			get {
				if (HEAD_TOO_HOT_jfieldId == IntPtr.Zero)
					HEAD_TOO_HOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEAD_TOO_HOT", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HEAD_TOO_HOT_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for INVALID_HEAD, resolved on first use.
		/// </summary>
		static IntPtr INVALID_HEAD_jfieldId;

		[Register ("INVALID_HEAD")]
		public static Com.Zebra.Sdk.Settings.AlertCondition InvalidHead {
			get {
				if (INVALID_HEAD_jfieldId == IntPtr.Zero)
					INVALID_HEAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_HEAD", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INVALID_HEAD_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for LABEL_READY, resolved on first use.
		/// </summary>
		static IntPtr LABEL_READY_jfieldId;

		[Register ("LABEL_READY")]
		public static Com.Zebra.Sdk.Settings.AlertCondition LabelReady {
			get {
				if (LABEL_READY_jfieldId == IntPtr.Zero)
					LABEL_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LABEL_READY", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LABEL_READY_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for MCR_RESULT_READY. The C# name keeps MCR as the word Mcr without expanding
		/// it.
		/// </summary>
		static IntPtr MCR_RESULT_READY_jfieldId;

		[Register ("MCR_RESULT_READY")]
		public static Com.Zebra.Sdk.Settings.AlertCondition McrResultReady {
			get {
				if (MCR_RESULT_READY_jfieldId == IntPtr.Zero)
					MCR_RESULT_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MCR_RESULT_READY", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MCR_RESULT_READY_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for MEDIA_LOW, resolved on first use.
		/// </summary>
		static IntPtr MEDIA_LOW_jfieldId;

		[Register ("MEDIA_LOW")]
		public static Com.Zebra.Sdk.Settings.AlertCondition MediaLow {
			get {
				if (MEDIA_LOW_jfieldId == IntPtr.Zero)
					MEDIA_LOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEDIA_LOW", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MEDIA_LOW_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for MOTOR_OVERTEMP, resolved on first use.
		/// </summary>
		static IntPtr MOTOR_OVERTEMP_jfieldId;

		[Register ("MOTOR_OVERTEMP")]
		public static Com.Zebra.Sdk.Settings.AlertCondition MotorOvertemp {
			get {
				if (MOTOR_OVERTEMP_jfieldId == IntPtr.Zero)
					MOTOR_OVERTEMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOTOR_OVERTEMP", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MOTOR_OVERTEMP_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the Java constant NONE. The property holds a real enum object fetched from
		/// Java, not a C# null.
		/// </summary>
		static IntPtr NONE_jfieldId;

		[Register ("NONE")]
		public static Com.Zebra.Sdk.Settings.AlertCondition None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for NO_READER_PRESENT, resolved on first use.
		/// </summary>
		static IntPtr NO_READER_PRESENT_jfieldId;

		[Register ("NO_READER_PRESENT")]
		public static Com.Zebra.Sdk.Settings.AlertCondition NoReaderPresent {
			get {
				if (NO_READER_PRESENT_jfieldId == IntPtr.Zero)
					NO_READER_PRESENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_READER_PRESENT", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NO_READER_PRESENT_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for PAPER_OUT, resolved on first use.
		/// </summary>
		static IntPtr PAPER_OUT_jfieldId;

		[Register ("PAPER_OUT")]
		public static Com.Zebra.Sdk.Settings.AlertCondition PaperOut {
			get {
				if (PAPER_OUT_jfieldId == IntPtr.Zero)
					PAPER_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAPER_OUT", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAPER_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for PMCU_DOWNLOAD, resolved on first use.
		/// </summary>
		static IntPtr PMCU_DOWNLOAD_jfieldId;

		[Register ("PMCU_DOWNLOAD")]
		public static Com.Zebra.Sdk.Settings.AlertCondition PmcuDownload {
			get {
				if (PMCU_DOWNLOAD_jfieldId == IntPtr.Zero)
					PMCU_DOWNLOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PMCU_DOWNLOAD", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PMCU_DOWNLOAD_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for POWER_ON, resolved on first use.
		/// </summary>
		static IntPtr POWER_ON_jfieldId;

		[Register ("POWER_ON")]
		public static Com.Zebra.Sdk.Settings.AlertCondition PowerOn {
			get {
				if (POWER_ON_jfieldId == IntPtr.Zero)
					POWER_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POWER_ON", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POWER_ON_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for POWER_SUPPLY_OVER_TEMP, resolved on first use.
		/// </summary>
		static IntPtr POWER_SUPPLY_OVER_TEMP_jfieldId;

		[Register ("POWER_SUPPLY_OVER_TEMP")]
		public static Com.Zebra.Sdk.Settings.AlertCondition PowerSupplyOverTemp {
			get {
				if (POWER_SUPPLY_OVER_TEMP_jfieldId == IntPtr.Zero)
					POWER_SUPPLY_OVER_TEMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POWER_SUPPLY_OVER_TEMP", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, POWER_SUPPLY_OVER_TEMP_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for PQ_JOB_COMPLETED, resolved on first use.
		/// </summary>
		static IntPtr PQ_JOB_COMPLETED_jfieldId;

		[Register ("PQ_JOB_COMPLETED")]
		public static Com.Zebra.Sdk.Settings.AlertCondition PqJobCompleted {
			get {
				if (PQ_JOB_COMPLETED_jfieldId == IntPtr.Zero)
					PQ_JOB_COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PQ_JOB_COMPLETED", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PQ_JOB_COMPLETED_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for PRINTER_PAUSED, resolved on first use.
		/// </summary>
		static IntPtr PRINTER_PAUSED_jfieldId;

		[Register ("PRINTER_PAUSED")]
		public static Com.Zebra.Sdk.Settings.AlertCondition PrinterPaused {
			get {
				if (PRINTER_PAUSED_jfieldId == IntPtr.Zero)
					PRINTER_PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_PAUSED", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTER_PAUSED_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for PRINTHEAD_SHUTDOWN, resolved on first use.
		/// </summary>
		static IntPtr PRINTHEAD_SHUTDOWN_jfieldId;

		[Register ("PRINTHEAD_SHUTDOWN")]
		public static Com.Zebra.Sdk.Settings.AlertCondition PrintheadShutdown {
			get {
				if (PRINTHEAD_SHUTDOWN_jfieldId == IntPtr.Zero)
					PRINTHEAD_SHUTDOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTHEAD_SHUTDOWN", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRINTHEAD_SHUTDOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for REPLACE_HEAD, resolved on first use.
		/// </summary>
		static IntPtr REPLACE_HEAD_jfieldId;

		[Register ("REPLACE_HEAD")]
		public static Com.Zebra.Sdk.Settings.AlertCondition ReplaceHead {
			get {
				if (REPLACE_HEAD_jfieldId == IntPtr.Zero)
					REPLACE_HEAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REPLACE_HEAD", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REPLACE_HEAD_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for RESTARTING, resolved on first use.
		/// </summary>
		static IntPtr RESTARTING_jfieldId;

		[Register ("RESTARTING")]
		public static Com.Zebra.Sdk.Settings.AlertCondition Restarting {
			get {
				if (RESTARTING_jfieldId == IntPtr.Zero)
					RESTARTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESTARTING", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RESTARTING_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for REWIND_FULL, resolved on first use.
		/// </summary>
		static IntPtr REWIND_FULL_jfieldId;

		[Register ("REWIND_FULL")]
		public static Com.Zebra.Sdk.Settings.AlertCondition RewindFull {
			get {
				if (REWIND_FULL_jfieldId == IntPtr.Zero)
					REWIND_FULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REWIND_FULL", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REWIND_FULL_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for RFID_ERROR, resolved on first use.
		/// </summary>
		static IntPtr RFID_ERROR_jfieldId;

		[Register ("RFID_ERROR")]
		public static Com.Zebra.Sdk.Settings.AlertCondition RfidError {
			get {
				if (RFID_ERROR_jfieldId == IntPtr.Zero)
					RFID_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RFID_ERROR", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RFID_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for RIBBON_IN_WARNING, resolved on first use.
		/// </summary>
		static IntPtr RIBBON_IN_WARNING_jfieldId;

		[Register ("RIBBON_IN_WARNING")]
		public static Com.Zebra.Sdk.Settings.AlertCondition RibbonInWarning {
			get {
				if (RIBBON_IN_WARNING_jfieldId == IntPtr.Zero)
					RIBBON_IN_WARNING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIBBON_IN_WARNING", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIBBON_IN_WARNING_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for RIBBON_LOW, resolved on first use.
		/// </summary>
		static IntPtr RIBBON_LOW_jfieldId;

		[Register ("RIBBON_LOW")]
		public static Com.Zebra.Sdk.Settings.AlertCondition RibbonLow {
			get {
				if (RIBBON_LOW_jfieldId == IntPtr.Zero)
					RIBBON_LOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIBBON_LOW", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIBBON_LOW_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for RIBBON_OUT, resolved on first use.
		/// </summary>
		static IntPtr RIBBON_OUT_jfieldId;

		[Register ("RIBBON_OUT")]
		public static Com.Zebra.Sdk.Settings.AlertCondition RibbonOut {
			get {
				if (RIBBON_OUT_jfieldId == IntPtr.Zero)
					RIBBON_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIBBON_OUT", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIBBON_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for SGD_SET, resolved on first use.
		/// </summary>
		static IntPtr SGD_SET_jfieldId;

		[Register ("SGD_SET")]
		public static Com.Zebra.Sdk.Settings.AlertCondition SgdSet {
			get {
				if (SGD_SET_jfieldId == IntPtr.Zero)
					SGD_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SGD_SET", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SGD_SET_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for SHUTTING_DOWN, resolved on first use.
		/// </summary>
		static IntPtr SHUTTING_DOWN_jfieldId;

		[Register ("SHUTTING_DOWN")]
		public static Com.Zebra.Sdk.Settings.AlertCondition ShuttingDown {
			get {
				if (SHUTTING_DOWN_jfieldId == IntPtr.Zero)
					SHUTTING_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHUTTING_DOWN", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SHUTTING_DOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for THERMISTOR_FAULT, resolved on first use.
		/// </summary>
		static IntPtr THERMISTOR_FAULT_jfieldId;

		[Register ("THERMISTOR_FAULT")]
		public static Com.Zebra.Sdk.Settings.AlertCondition ThermistorFault {
			get {
				if (THERMISTOR_FAULT_jfieldId == IntPtr.Zero)
					THERMISTOR_FAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THERMISTOR_FAULT", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, THERMISTOR_FAULT_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for ZBI_BASIC_FORCED_ERROR, resolved on first use.
		/// </summary>
		static IntPtr ZBI_BASIC_FORCED_ERROR_jfieldId;

		[Register ("ZBI_BASIC_FORCED_ERROR")]
		public static Com.Zebra.Sdk.Settings.AlertCondition ZbiBasicForcedError {
			get {
				if (ZBI_BASIC_FORCED_ERROR_jfieldId == IntPtr.Zero)
					ZBI_BASIC_FORCED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZBI_BASIC_FORCED_ERROR", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZBI_BASIC_FORCED_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for ZBI_BASIC_RUNTIME_ERROR, the last constant property in this type.
		/// </summary>
		static IntPtr ZBI_BASIC_RUNTIME_ERROR_jfieldId;

		[Register ("ZBI_BASIC_RUNTIME_ERROR")]
		public static Com.Zebra.Sdk.Settings.AlertCondition ZbiBasicRuntimeError {
			get {
				if (ZBI_BASIC_RUNTIME_ERROR_jfieldId == IntPtr.Zero)
					ZBI_BASIC_RUNTIME_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZBI_BASIC_RUNTIME_ERROR", "Lcom/zebra/sdk/settings/AlertCondition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZBI_BASIC_RUNTIME_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertCondition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FindClass fills this slot on first use. Passing it by ref lets later calls return the
		/// stored handle instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this type goes through this getter. The Java class is
		/// therefore resolved lazily, on the first member access of any kind.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The class path uses slashes, as JNI expects, and must match the Register
				// attribute on the type.
				return JNIEnv.FindClass ("com/zebra/sdk/settings/AlertCondition", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base compares ThresholdClass and ThresholdType with the runtime
		/// type to decide how to dispatch calls. Returning this class's handle and this type keeps
		/// the two in step.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Because the class is sealed, the threshold type here is simply AlertCondition.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AlertCondition); }
		}

		/// <summary>
		/// The binding runtime uses this constructor to wrap an existing Java reference, with
		/// transfer saying who owns the handle. Because it is internal, outside code gets instances
		/// only from the static properties or Values(), not by constructing them.
		/// </summary>
		internal AlertCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_createAlertCondition_Ljava_lang_String_;

		static IntPtr id_valueOf_Ljava_lang_String_;

		/// <summary>
		/// Cached method ID for the static values() method, resolved on the first Values() call.
		/// </summary>
		static IntPtr id_values;

		/// <summary>
		/// The JNI signature means the method takes no arguments and returns an array of
		/// AlertCondition.
		/// </summary>
		[Register ("values", "()[Lcom/zebra/sdk/settings/AlertCondition;", "")]
		public static Com.Zebra.Sdk.Settings.AlertCondition[] Values ()
		{
			// The method ID is cached with the same zero check as the field IDs, so the method
			// lookup happens only once.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/settings/AlertCondition;");
			// Java's enum values() returns every constant in declaration order, here as a local
			// reference to a Java array.
			IntPtr __ret = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
			// GetArray builds a managed AlertCondition[] from the Java array, and TransferLocalRef
			// lets it release the array's local reference. The cast is needed because GetArray
			// returns a general Array.
			return (Com.Zebra.Sdk.Settings.AlertCondition[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (Com.Zebra.Sdk.Settings.AlertCondition));
		}
	}
}
