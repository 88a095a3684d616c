/*
 * Exposes a Java printer implementation object to managed code through JNI. Every property, method
 * and constructor forwards to the Java field, method or constructor whose name and descriptor it
 * registers, running against the Java object held in Handle; strings, arrays, streams, lists and
 * maps are converted on the way in and wrapped or copied on the way out. Field, method and
 * constructor IDs are looked up on first use and kept in static fields shared by all instances,
 * and the Java class reference is cached the same way through class_ref. Before each call the code
 * checks whether the object is exactly this type. If it is, it makes a normal virtual call; if it
 * is a managed subclass, it calls this class's Java code nonvirtually, so an override can reach
 * the base behaviour without re-entering itself. The static n_ callbacks carry calls the other
 * way, from Java into managed overrides, through delegates that the Get…Handler methods named in
 * each Register attribute create once and cache.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl", DoNotGenerateAcw=true)]
	public partial class ZebraPrinterLinkOsImpl : Java.Lang.Object, global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs, global::Com.Zebra.Sdk.Device.IDevice, global::Com.Zebra.Sdk.Device.IFileUtilLinkOs, global::Com.Zebra.Sdk.Printer.IAlertProvider, global::Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs, global::Com.Zebra.Sdk.Printer.IFontUtil, global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs, global::Com.Zebra.Sdk.Printer.IProfileUtil, global::Com.Zebra.Sdk.Printer.IToolsUtilLinkOs, global::Com.Zebra.Sdk.Printer.IZebraPrinter, global::Com.Zebra.Sdk.Settings.ISettingsProvider, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Zebra.Sdk.Device.IFileUtil, global::Com.Zebra.Sdk.Printer.IFormatUtil, global::Com.Zebra.Sdk.Printer.IGraphicsUtil, global::Com.Zebra.Sdk.Printer.IToolsUtil {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='alerts']"
		[Register ("alerts")]
		protected global::Com.Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs Alerts {
			// Reads the alerts field of the Java instance behind Handle on every access. Nothing
			// is cached on the managed side except the field ID, so if the Java code later
			// replaces the object, the next read sees the new one.
			get {
				// A zero ID means the lookup has not happened yet. The check and the store are not
				// synchronised, so two threads can both call GetFieldID on first use; both store
				// the same ID, because JNI field IDs are fixed for a given class and field.
				if (id_alerts_jfieldId == IntPtr.Zero)
					id_alerts_jfieldId = JNIEnv.GetFieldID (class_ref, "alerts", "Lcom/zebra/sdk/settings/internal/AlertsUtilLinkOs;");
				// GetObjectField returns a new local reference that someone has to release; the
				// next line hands that duty to GetObject.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_alerts_jfieldId);
				// With TransferLocalRef, GetObject takes ownership of the local reference and
				// releases it once it has found or created the managed wrapper, so no finally
				// block is needed in the getter. A null Java field yields a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes value into the Java field, replacing the reference it held. The setter shares
			// its field-ID cache with the getter, so whichever accessor runs first does the
			// lookup.
			set {
				if (id_alerts_jfieldId == IntPtr.Zero)
					id_alerts_jfieldId = JNIEnv.GetFieldID (class_ref, "alerts", "Lcom/zebra/sdk/settings/internal/AlertsUtilLinkOs;");
				// ToLocalJniHandle makes a separate local reference to the Java object behind
				// value. The wrapper's own handle is left untouched, which is why this reference
				// can be deleted below without affecting value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetField stores a reference, not a copy of the object. Afterwards the Java
					// field and value point at the same Java object, so a change made through
					// either is seen through both.
					JNIEnv.SetField (Handle, id_alerts_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so the temporary local reference is always
					// released. The field holds its own reference, so the object stays reachable
					// from the instance after this delete.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for alerts. It is static so every instance shares a single lookup, and it stays
		/// valid while the class is loaded, which the global class reference cached by class_ref
		/// ensures.
		/// </summary>
		static IntPtr id_alerts_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='fileUtil']"
		[Register ("fileUtil")]
		protected global::Com.Zebra.Sdk.Device.IFileUtilLinkOs FileUtil {
			// Follows the same steps as Alerts: the field ID is resolved once and the local
			// reference is handed to GetObject. The JNI descriptor names the Java type
			// FileUtilLinkOs, which reaches managed code as the IFileUtilLinkOs interface, so
			// GetObject returns an object implementing that interface over the stored Java value.
			get {
				// The descriptor string here and the one in the setter must match the Java field's
				// declared type exactly. If they drift from the Java class, GetFieldID fails on
				// the first access.
				if (id_fileUtil_jfieldId == IntPtr.Zero)
					id_fileUtil_jfieldId = JNIEnv.GetFieldID (class_ref, "fileUtil", "Lcom/zebra/sdk/device/FileUtilLinkOs;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_fileUtil_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IFileUtilLinkOs> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Any managed IFileUtilLinkOs can be stored if it is backed by a Java object, because
			// only its Java peer is written into the field.
			set {
				if (id_fileUtil_jfieldId == IntPtr.Zero)
					id_fileUtil_jfieldId = JNIEnv.GetFieldID (class_ref, "fileUtil", "Lcom/zebra/sdk/device/FileUtilLinkOs;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_fileUtil_jfieldId, native_value);
				} finally {
					// Releases the temporary reference whatever SetField did; the reference held
					// by the field is not affected.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Static ID cache for the fileUtil field, shared by both accessors and zero until one of
		/// them runs.
		/// </summary>
		static IntPtr id_fileUtil_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='formatUtil']"
		[Register ("formatUtil")]
		protected global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs FormatUtil {
			// Reads formatUtil with the same cached-ID and ownership-transfer sequence. The Java
			// type FormatUtilLinkOs named in the descriptor is exposed as IFormatUtilLinkOs.
			get {
				if (id_formatUtil_jfieldId == IntPtr.Zero)
					id_formatUtil_jfieldId = JNIEnv.GetFieldID (class_ref, "formatUtil", "Lcom/zebra/sdk/printer/FormatUtilLinkOs;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_formatUtil_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFormatUtilLinkOs> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java object in formatUtil. Passing null makes ToLocalJniHandle produce
			// a null reference, so the field is cleared.
			set {
				if (id_formatUtil_jfieldId == IntPtr.Zero)
					id_formatUtil_jfieldId = JNIEnv.GetFieldID (class_ref, "formatUtil", "Lcom/zebra/sdk/printer/FormatUtilLinkOs;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_formatUtil_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Shared field ID for formatUtil; zero until the first read or write.
		/// </summary>
		static IntPtr id_formatUtil_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='fwDownloader']"
		[Register ("fwDownloader")]
		protected global::Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs FwDownloader {
			// Reads fwDownloader, whose Java type FirmwareUpdaterLinkOs is exposed as
			// IFirmwareUpdaterLinkOs. The returned wrapper refers to the same Java object the
			// field holds, not to a snapshot of it.
			get {
				if (id_fwDownloader_jfieldId == IntPtr.Zero)
					id_fwDownloader_jfieldId = JNIEnv.GetFieldID (class_ref, "fwDownloader", "Lcom/zebra/sdk/printer/FirmwareUpdaterLinkOs;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_fwDownloader_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Overwrites fwDownloader with the Java peer of value, using the same create, set and
			// delete sequence as the other field setters.
			set {
				if (id_fwDownloader_jfieldId == IntPtr.Zero)
					id_fwDownloader_jfieldId = JNIEnv.GetFieldID (class_ref, "fwDownloader", "Lcom/zebra/sdk/printer/FirmwareUpdaterLinkOs;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_fwDownloader_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// ID cache for fwDownloader, filled by whichever accessor runs first.
		/// </summary>
		static IntPtr id_fwDownloader_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='profile']"
		[Register ("profile")]
		protected global::Com.Zebra.Sdk.Printer.IProfileUtil Profile {
			// Reads the profile field; its Java type ProfileUtil is exposed as the IProfileUtil
			// interface.
			get {
				if (id_profile_jfieldId == IntPtr.Zero)
					id_profile_jfieldId = JNIEnv.GetFieldID (class_ref, "profile", "Lcom/zebra/sdk/printer/ProfileUtil;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_profile_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IProfileUtil> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the profile field's reference with the Java peer of value; the temporary
			// local reference is deleted in finally.
			set {
				if (id_profile_jfieldId == IntPtr.Zero)
					id_profile_jfieldId = JNIEnv.GetFieldID (class_ref, "profile", "Lcom/zebra/sdk/printer/ProfileUtil;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_profile_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Shared ID for the profile field; zero means the lookup has not run yet.
		/// </summary>
		static IntPtr id_profile_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='settings']"
		[Register ("settings")]
		public global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection Settings {
			// Unlike the other field accessors this one is public, so code outside the class
			// hierarchy can read and replace the settings object directly. The getter returns the
			// concrete wrapper type named in the descriptor rather than an interface.
			get {
				if (id_settings_jfieldId == IntPtr.Zero)
					id_settings_jfieldId = JNIEnv.GetFieldID (class_ref, "settings", "Lcom/zebra/sdk/settings/internal/ZebraSettingsListFromConnection;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_settings_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a new settings object into the Java field. The managed side keeps no copy of
			// the old one, so later reads through the getter return the newly stored object.
			set {
				if (id_settings_jfieldId == IntPtr.Zero)
					id_settings_jfieldId = JNIEnv.GetFieldID (class_ref, "settings", "Lcom/zebra/sdk/settings/internal/ZebraSettingsListFromConnection;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_settings_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID cache for settings, shared by the public getter and setter.
		/// </summary>
		static IntPtr id_settings_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='toolsUtilHelper']"
		[Register ("toolsUtilHelper")]
		protected global::Com.Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper ToolsUtilHelper {
			// Reads toolsUtilHelper as its concrete wrapper type; the descriptor names a class in
			// the same internal Java package as this class.
			get {
				if (id_toolsUtilHelper_jfieldId == IntPtr.Zero)
					id_toolsUtilHelper_jfieldId = JNIEnv.GetFieldID (class_ref, "toolsUtilHelper", "Lcom/zebra/sdk/printer/internal/ToolsUtilLinkOsHelper;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_toolsUtilHelper_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces toolsUtilHelper with the Java peer of value. Only that peer is stored, so
			// value has to be an object backed by Java.
			set {
				if (id_toolsUtilHelper_jfieldId == IntPtr.Zero)
					id_toolsUtilHelper_jfieldId = JNIEnv.GetFieldID (class_ref, "toolsUtilHelper", "Lcom/zebra/sdk/printer/internal/ToolsUtilLinkOsHelper;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_toolsUtilHelper_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// ID cache for the toolsUtilHelper field; zero until first access.
		/// </summary>
		static IntPtr id_toolsUtilHelper_jfieldId;
		/// <summary>
		/// Global reference to the Java class. It is filled the first time class_ref is read and
		/// reused afterwards, and it is zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor ID in this type is looked up against this class.
		/// FindClass with the ref argument resolves the slash-separated JNI class name only while
		/// java_class_handle is zero, and returns the stored reference on later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation the nonvirtual branches call. It is the same class
		/// that class_ref resolves, so a managed subclass calling into its base ends up in this
		/// Java class's code rather than in its own Java wrapper class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member. Equality means the object is exactly this
		/// wrapper and a plain virtual call is used; any other type is a managed subclass and takes
		/// the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraPrinterLinkOsImpl); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of constructing one, so no Java constructor runs.
		/// The runtime uses it when a Java reference of this type has to appear in managed code;
		/// transfer says whether the new wrapper takes over javaReference or leaves it with the
		/// caller.
		/// </summary>
		protected ZebraPrinterLinkOsImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor that takes a printer, an information object and a
		/// language. It is cached the first time an exact instance of this type is constructed.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/constructor[@name='ZebraPrinterLinkOsImpl' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter'] and parameter[2][@type='com.zebra.sdk.printer.LinkOsInformation'] and parameter[3][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe ZebraPrinterLinkOsImpl (global::Com.Zebra.Sdk.Printer.IZebraPrinter p0, global::Com.Zebra.Sdk.Printer.LinkOsInformation p1, global::Com.Zebra.Sdk.Printer.PrinterLanguage p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so Handle is normally still zero here. It
			// is already set when the runtime activates this managed object for a Java instance
			// that exists; that Java object is kept and no second one is constructed.
			if (Handle != IntPtr.Zero)
				return;

			// Nothing needs releasing in this block. The three arguments are passed as JValue
			// values built from their existing handles, so no local references are created.
			try {

				// A managed subclass is backed by its own Java wrapper class, so the Java object
				// must be created from GetType() rather than from class_ref. Otherwise Java calls
				// to methods the subclass overrides would never reach the managed code.
				if (GetType () != typeof (ZebraPrinterLinkOsImpl)) {
					// StartCreateInstance allocates an object of the subclass's Java class for the
					// given constructor descriptor. SetHandle adopts the returned local reference
					// as this wrapper's handle and takes ownership of it.
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object allocated above, with the same
					// descriptor and arguments. Because SetHandle has already registered the
					// handle, overridden methods that Java calls during construction can find this
					// managed instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", new JValue (p0), new JValue (p1), new JValue (p2));
					// Returning here keeps the exact-type branch below from creating a second Java
					// object.
					return;
				}

				// Exact-type path. The descriptor lists the three parameter types in order and
				// ends in V, the JNI return type of every constructor; if it does not match the
				// Java class, GetMethodID fails.
				if (id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V");
				// NewObject allocates and constructs in one step, since no managed override is
				// involved for an exact instance; SetHandle takes ownership of the local reference
				// it returns.
				SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the second constructor, which receives a connection where the first
		/// receives a printer object. It has its own cache because its descriptor differs.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/constructor[@name='ZebraPrinterLinkOsImpl' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='com.zebra.sdk.printer.LinkOsInformation'] and parameter[3][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe ZebraPrinterLinkOsImpl (global::Com.Zebra.Sdk.Comm.IConnection p0, global::Com.Zebra.Sdk.Printer.LinkOsInformation p1, global::Com.Zebra.Sdk.Printer.PrinterLanguage p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the first constructor: a Java object that is already attached is
			// kept as it is.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Subclass path using the connection-based descriptor. The descriptor strings in
				// the start and finish calls must be identical to each other and to the Register
				// attribute, so that both target the same Java constructor.
				if (GetType () != typeof (ZebraPrinterLinkOsImpl)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
					// Completes construction with the connection, information and language
					// arguments after the handle is in place, mirroring the first constructor.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", new JValue (p0), new JValue (p1), new JValue (p2));
					return;
				}

				// Exact-type path for the connection-based constructor. The ID is looked up once
				// and shared by every later construction through this overload.
				if (id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V");
				// Adopts the newly constructed Java object as this wrapper's handle; the empty
				// finally below has nothing to release.
				SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getAllSettingValues calls arriving from Java. The runtime finds
		/// GetGetAllSettingValuesHandler through the name in the Register attribute on the getter,
		/// and uses it when a managed subclass overrides AllSettingValues.
		/// </summary>
		static Delegate cb_getAllSettingValues;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same instance afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_GetAllSettingValues so that managed exceptions
		/// pass through the runtime's exception handling before control returns to Java.
		/// </summary>
		static Delegate GetGetAllSettingValuesHandler ()
		{
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Static entry point bound to the Java method. jnienv is the calling thread's JNI
		/// environment, and native__this is a reference to the Java object owned by the JNI call
		/// rather than by this method.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves that reference with the JNI frame. GetObject maps it to the
			// managed peer, so the virtual property read on the next line dispatches to the
			// subclass override.
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The dictionary from the override is turned into a Java map and handed back as a
			// local reference, which becomes the Java method's return value.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAllSettingValues, resolved on the first read of the property and shared
		/// by all instances.
		/// </summary>
		static IntPtr id_getAllSettingValues;
		/// <summary>
		/// Forwards to the Java getAllSettingValues method. The result wraps the java.util.Map that
		/// Java returned, so reads and writes on it go through JNI to that map rather than to a
		/// managed copy.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getAllSettingValues' and count(parameter)=0]"
			[Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler")]
			get {
				// The descriptor ()Ljava/util/Map; records only that the method takes no arguments
				// and returns a Map. The String-to-String key and value types come from the
				// managed signature alone.
				if (id_getAllSettingValues == IntPtr.Zero)
					id_getAllSettingValues = JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");

				// The empty finally has nothing to release: the call takes no arguments, and the
				// returned local reference is transferred to the wrapper.
				try {
					// For an exact instance, a normal virtual call lets Java pick the most derived
					// implementation. For a managed subclass, the Java object is an instance of
					// the subclass's Java wrapper, whose getAllSettingValues would call back into
					// the managed override. CallNonvirtualObjectMethod on ThresholdClass runs this
					// class's Java implementation instead, which is what an override calling
					// base.AllSettingValues needs; without it the call would loop between Java and
					// the override.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getAllSettings callbacks. GetGetAllSettingsHandler fills it the first
		/// time the runtime binds an override of AllSettings.
		/// </summary>
		static Delegate cb_getAllSettings;
		#pragma warning disable 0169
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides AllSettings. It looks up the managed
		/// peer, reads the override's dictionary and returns it as a Java map.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The values are Setting wrappers, each backed by a Java object, so the map handed
			// back to Java holds those same Java objects under their string keys.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
		}
		#pragma warning restore 0169

		static IntPtr id_getAllSettings;
		/// <summary>
		/// Like AllSettingValues, except that each string key maps to a Setting object instead of a
		/// string. The map comes from the Java getAllSettings method and is wrapped rather than
		/// copied.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Zebra.Sdk.Settings.Setting> AllSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getAllSettings' and count(parameter)=0]"
			[Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler")]
			get {
				// ID for getAllSettings. Its descriptor is the same as getAllSettingValues', so
				// only the method name tells the two lookups apart.
				if (id_getAllSettings == IntPtr.Zero)
					id_getAllSettings = JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");

				try {
					// Same choice between an exact-type call and a nonvirtual call as
					// AllSettingValues, with the result wrapped as a dictionary of Setting values.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, global::Com.Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getAvailableSettings callbacks, created once by
		/// GetGetAvailableSettingsHandler.
		/// </summary>
		static Delegate cb_getAvailableSettings;
		#pragma warning disable 0169
		static Delegate GetGetAvailableSettingsHandler ()
		{
			if (cb_getAvailableSettings == null)
				cb_getAvailableSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableSettings);
			return cb_getAvailableSettings;
		}

		/// <summary>
		/// Java-to-managed entry for overrides of AvailableSettings; the JNI this reference stays
		/// owned by the caller.
		/// </summary>
		static IntPtr n_GetAvailableSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet.ToLocalJniHandle turns the managed collection from the override into the
			// Java Set that the descriptor promises. Because the result is a set, a name that
			// appears twice in the managed collection appears once in it.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.AvailableSettings);
		}
		#pragma warning restore 0169

		static IntPtr id_getAvailableSettings;
		/// <summary>
		/// Exposed as ICollection because the Java method returns a java.util.Set. The wrapper is a
		/// view of that set, so each element appears at most once and iteration follows the Java
		/// set's order.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> AvailableSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getAvailableSettings' and count(parameter)=0]"
			[Register ("getAvailableSettings", "()Ljava/util/Set;", "GetGetAvailableSettingsHandler")]
			get {
				// Method ID for getAvailableSettings; the descriptor's Set return type is what
				// selects JavaSet below.
				if (id_getAvailableSettings == IntPtr.Zero)
					id_getAvailableSettings = JNIEnv.GetMethodID (class_ref, "getAvailableSettings", "()Ljava/util/Set;");

				try {
					// Exact instances call getAvailableSettings virtually; managed subclasses call
					// this class's Java version nonvirtually, so a base call from an override does
					// not recurse.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAvailableSettings), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getAvailableSettings), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getConfiguredAlerts callbacks from Java.
		/// </summary>
		static Delegate cb_getConfiguredAlerts;
		#pragma warning disable 0169
		static Delegate GetGetConfiguredAlertsHandler ()
		{
			if (cb_getConfiguredAlerts == null)
				cb_getConfiguredAlerts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfiguredAlerts);
			return cb_getConfiguredAlerts;
		}

		/// <summary>
		/// Entry point Java uses when a managed subclass overrides ConfiguredAlerts.
		/// </summary>
		static IntPtr n_GetConfiguredAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JavaList conversion keeps element order, so the Java caller receives the alerts
			// in the order the override lists them.
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (__this.ConfiguredAlerts);
		}
		#pragma warning restore 0169

		static IntPtr id_getConfiguredAlerts;
		/// <summary>
		/// Wraps the java.util.List returned by getConfiguredAlerts as an IList of PrinterAlert.
		/// Indexing and Count go through JNI to that list, and each read of the property makes a
		/// new Java call.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> ConfiguredAlerts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getConfiguredAlerts' and count(parameter)=0]"
			[Register ("getConfiguredAlerts", "()Ljava/util/List;", "GetGetConfiguredAlertsHandler")]
			get {
				// The descriptor promises only a List; the PrinterAlert element type is taken on
				// trust from the managed signature.
				if (id_getConfiguredAlerts == IntPtr.Zero)
					id_getConfiguredAlerts = JNIEnv.GetMethodID (class_ref, "getConfiguredAlerts", "()Ljava/util/List;");

				try {
					// Same virtual-or-nonvirtual choice as the other getters; the result reference
					// is transferred to the JavaList wrapper.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getConfiguredAlerts), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getConfiguredAlerts), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getter half of Connection. The getter and setter are separate
		/// Java methods, so each has its own callback.
		/// </summary>
		static Delegate cb_getConnection;
		#pragma warning disable 0169
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection == null)
				cb_getConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnection);
			return cb_getConnection;
		}

		/// <summary>
		/// Java-to-managed entry for overrides of the Connection getter.
		/// </summary>
		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Java peer of the connection
			// the override returned; a null connection becomes a null reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Connection);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setConnection callbacks. It is separate from cb_getConnection, so a
		/// subclass that overrides only one accessor still binds correctly.
		/// </summary>
		static Delegate cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the setter delegate once; its Action shape matches a void Java method with one
		/// object argument.
		/// </summary>
		static Delegate GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_setConnection_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_setConnection_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnection_Lcom_zebra_sdk_comm_Connection_);
			return cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Entry point for Java calls to setConnection on a managed subclass. native_p0 is the new
		/// connection as a JNI reference owned by the caller.
		/// </summary>
		static void n_SetConnection_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because Java still owns native_p0. GetObject returns a wrapper
			// implementing IConnection over the same Java connection object.
			global::Com.Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property reaches the subclass's setter override, which is why
			// the callback goes through managed code at all.
			__this.Connection = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID of the Java getter. The getter and setter each fill their own ID the first time they
		/// are used.
		/// </summary>
		static IntPtr id_getConnection;
		/// <summary>
		/// ID of the Java setter, resolved with the (Connection)V descriptor on the first
		/// assignment.
		/// </summary>
		static IntPtr id_setConnection_Lcom_zebra_sdk_comm_Connection_;
		/// <summary>
		/// Forwards to the Java getConnection and setConnection methods. The connection object is
		/// shared by reference between the managed wrapper and the Java instance, never copied.
		/// </summary>
		public virtual unsafe global::Com.Zebra.Sdk.Comm.IConnection Connection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getConnection' and count(parameter)=0]"
			[Register ("getConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetConnectionHandler")]
			get {
				// Getter ID lookup; the descriptor's return type names the Java Connection
				// interface that IConnection wraps.
				if (id_getConnection == IntPtr.Zero)
					id_getConnection = JNIEnv.GetMethodID (class_ref, "getConnection", "()Lcom/zebra/sdk/comm/Connection;");

				try {
					// Exact-type virtual call, or a nonvirtual call for subclasses; the returned
					// local reference is transferred to the IConnection wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (JNIEnv.CallObjectMethod  (Handle, id_getConnection), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getConnection), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The Register attribute sits on the setter accessor so the runtime can bind a setter
			// override independently of the getter.
			[Register ("setConnection", "(Lcom/zebra/sdk/comm/Connection;)V", "GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler")]
			set {
				// Setter ID, cached separately from the getter's because it is a different Java
				// method.
				if (id_setConnection_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
					id_setConnection_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "setConnection", "(Lcom/zebra/sdk/comm/Connection;)V");

				// Local reference to the Java peer of value, kept only for the duration of the
				// call and deleted in finally below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// For a subclass, the nonvirtual call runs this class's Java setConnection, so
					// an override that assigns through base.Connection does not re-enter itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setConnection_Lcom_zebra_sdk_comm_Connection_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setConnection_Lcom_zebra_sdk_comm_Connection_, new JValue (native_value));
				} finally {
					// Runs even if the Java call throws, so the temporary reference to the
					// connection is always released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getCurrentStatus callbacks.
		/// </summary>
		static Delegate cb_getCurrentStatus;
		#pragma warning disable 0169
		static Delegate GetGetCurrentStatusHandler ()
		{
			if (cb_getCurrentStatus == null)
				cb_getCurrentStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentStatus);
			return cb_getCurrentStatus;
		}

		/// <summary>
		/// Entry point used when a managed subclass overrides CurrentStatus.
		/// </summary>
		static IntPtr n_GetCurrentStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's status object to Java as a new local reference to its Java
			// peer.
			return JNIEnv.ToLocalJniHandle (__this.CurrentStatus);
		}
		#pragma warning restore 0169

		static IntPtr id_getCurrentStatus;
		/// <summary>
		/// Each read calls the Java getCurrentStatus method again and wraps whatever PrinterStatus
		/// it returns. Nothing is cached between reads, so two reads can give different objects.
		/// </summary>
		public virtual unsafe global::Com.Zebra.Sdk.Printer.PrinterStatus CurrentStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getCurrentStatus' and count(parameter)=0]"
			[Register ("getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;", "GetGetCurrentStatusHandler")]
			get {
				// ID for getCurrentStatus, looked up on the first read.
				if (id_getCurrentStatus == IntPtr.Zero)
					id_getCurrentStatus = JNIEnv.GetMethodID (class_ref, "getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;");

				try {
					// Virtual call for exact instances, nonvirtual for subclasses; ownership of
					// the result reference moves to the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterStatus> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentStatus), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getCurrentStatus), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getGetCommunityName callbacks; the doubled Get prefix comes from the
		/// Java method name and is kept as it stands.
		/// </summary>
		static Delegate cb_getGetCommunityName;
		#pragma warning disable 0169
		static Delegate GetGetGetCommunityNameHandler ()
		{
			if (cb_getGetCommunityName == null)
				cb_getGetCommunityName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGetCommunityName);
			return cb_getGetCommunityName;
		}

		/// <summary>
		/// Java-to-managed entry for overrides of the GetCommunityName getter.
		/// </summary>
		static IntPtr n_GetGetCommunityName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string and returns a local
			// reference to it as the Java method's result.
			return JNIEnv.NewString (__this.GetCommunityName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setter callback setGetCommunityName.
		/// </summary>
		static Delegate cb_setGetCommunityName_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetGetCommunityName_Ljava_lang_String_Handler ()
		{
			if (cb_setGetCommunityName_Ljava_lang_String_ == null)
				cb_setGetCommunityName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGetCommunityName_Ljava_lang_String_);
			return cb_setGetCommunityName_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setGetCommunityName on a managed subclass.
		/// </summary>
		static void n_SetGetCommunityName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the JNI
			// reference with the caller, who still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Routes the copied string through the property so the subclass's setter override
			// runs.
			__this.GetCommunityName = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Getter ID for the GetCommunityName property.
		/// </summary>
		static IntPtr id_getGetCommunityName;
		/// <summary>
		/// Setter ID, paired with the getter above but looked up independently.
		/// </summary>
		static IntPtr id_setGetCommunityName_Ljava_lang_String_;
		/// <summary>
		/// String property over the Java getGetCommunityName and setGetCommunityName pair. Values
		/// cross in both directions as copies, so a string read here is independent of the Java
		/// field it came from.
		/// </summary>
		public virtual unsafe string GetCommunityName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getGetCommunityName' and count(parameter)=0]"
			[Register ("getGetCommunityName", "()Ljava/lang/String;", "GetGetGetCommunityNameHandler")]
			get {
				// The descriptor says the Java method takes no arguments and returns a String.
				if (id_getGetCommunityName == IntPtr.Zero)
					id_getGetCommunityName = JNIEnv.GetMethodID (class_ref, "getGetCommunityName", "()Ljava/lang/String;");

				try {
					// GetString with TransferLocalRef copies the Java result into a managed string
					// and then releases the local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGetCommunityName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getGetCommunityName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Register on the setter accessor binds setter overrides separately from getter
			// overrides.
			[Register ("setGetCommunityName", "(Ljava/lang/String;)V", "GetSetGetCommunityName_Ljava_lang_String_Handler")]
			set {
				// Setter ID lookup with the (String)V descriptor.
				if (id_setGetCommunityName_Ljava_lang_String_ == IntPtr.Zero)
					id_setGetCommunityName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGetCommunityName", "(Ljava/lang/String;)V");

				// NewString makes a fresh Java copy of value; the finally block deletes that local
				// reference after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Exact instances call the setter virtually; subclasses use the nonvirtual
					// form so a base assignment from an override does not loop.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setGetCommunityName_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setGetCommunityName_Ljava_lang_String_, new JValue (native_value));
				} finally {
					// Releases the temporary Java string even if the setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLinkOsInformation callbacks.
		/// </summary>
		static Delegate cb_getLinkOsInformation;
		#pragma warning disable 0169
		static Delegate GetGetLinkOsInformationHandler ()
		{
			if (cb_getLinkOsInformation == null)
				cb_getLinkOsInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLinkOsInformation);
			return cb_getLinkOsInformation;
		}

		/// <summary>
		/// Entry point Java uses when a subclass overrides LinkOsInformation.
		/// </summary>
		static IntPtr n_GetLinkOsInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's LinkOsInformation object goes back to Java as a new local reference
			// to its peer.
			return JNIEnv.ToLocalJniHandle (__this.LinkOsInformation);
		}
		#pragma warning restore 0169

		static IntPtr id_getLinkOsInformation;
		/// <summary>
		/// Read-only property over the Java getLinkOsInformation method. Its type is the same as
		/// the second argument of both constructors, and each read wraps the object Java returns.
		/// </summary>
		public virtual unsafe global::Com.Zebra.Sdk.Printer.LinkOsInformation LinkOsInformation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getLinkOsInformation' and count(parameter)=0]"
			[Register ("getLinkOsInformation", "()Lcom/zebra/sdk/printer/LinkOsInformation;", "GetGetLinkOsInformationHandler")]
			get {
				// ID for getLinkOsInformation; zero until the first read.
				if (id_getLinkOsInformation == IntPtr.Zero)
					id_getLinkOsInformation = JNIEnv.GetMethodID (class_ref, "getLinkOsInformation", "()Lcom/zebra/sdk/printer/LinkOsInformation;");

				try {
					// Virtual or nonvirtual call, as chosen by the exact-type check; the wrapper
					// takes over the result reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.LinkOsInformation> (JNIEnv.CallObjectMethod  (Handle, id_getLinkOsInformation), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.LinkOsInformation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getLinkOsInformation), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getPortStatus callbacks.
		/// </summary>
		static Delegate cb_getPortStatus;
		#pragma warning disable 0169
		static Delegate GetGetPortStatusHandler ()
		{
			if (cb_getPortStatus == null)
				cb_getPortStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPortStatus);
			return cb_getPortStatus;
		}

		/// <summary>
		/// Java-to-managed entry for overrides of PortStatus.
		/// </summary>
		static IntPtr n_GetPortStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's list is converted to a Java List local reference, keeping element
			// order.
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.TcpPortStatus>.ToLocalJniHandle (__this.PortStatus);
		}
		#pragma warning restore 0169

		static IntPtr id_getPortStatus;
		/// <summary>
		/// Wraps the Java list of TcpPortStatus entries from getPortStatus; the list is fetched
		/// again on every read of the property.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.TcpPortStatus> PortStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getPortStatus' and count(parameter)=0]"
			[Register ("getPortStatus", "()Ljava/util/List;", "GetGetPortStatusHandler")]
			get {
				// ID for getPortStatus; the List in the descriptor is what selects JavaList for
				// the result.
				if (id_getPortStatus == IntPtr.Zero)
					id_getPortStatus = JNIEnv.GetMethodID (class_ref, "getPortStatus", "()Ljava/util/List;");

				try {
					// Same dispatch as the other getters; the result reference is transferred to
					// the JavaList wrapper.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.TcpPortStatus>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPortStatus), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.TcpPortStatus>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getPortStatus), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getPrinterControlLanguage callbacks.
		/// </summary>
		static Delegate cb_getPrinterControlLanguage;
		#pragma warning disable 0169
		static Delegate GetGetPrinterControlLanguageHandler ()
		{
			if (cb_getPrinterControlLanguage == null)
				cb_getPrinterControlLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterControlLanguage);
			return cb_getPrinterControlLanguage;
		}

		/// <summary>
		/// Entry point for overrides of PrinterControlLanguage.
		/// </summary>
		static IntPtr n_GetPrinterControlLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's language object as a new local reference to its Java peer.
			return JNIEnv.ToLocalJniHandle (__this.PrinterControlLanguage);
		}
		#pragma warning restore 0169

		static IntPtr id_getPrinterControlLanguage;
		/// <summary>
		/// Returns the PrinterLanguage object from the Java getPrinterControlLanguage method; its
		/// type matches the constructors' third argument.
		/// </summary>
		public virtual unsafe global::Com.Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getPrinterControlLanguage' and count(parameter)=0]"
			[Register ("getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;", "GetGetPrinterControlLanguageHandler")]
			get {
				// ID for getPrinterControlLanguage, cached on first use.
				if (id_getPrinterControlLanguage == IntPtr.Zero)
					id_getPrinterControlLanguage = JNIEnv.GetMethodID (class_ref, "getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;");

				try {
					// Exact-type virtual call or subclass nonvirtual call; GetObject wraps the
					// returned reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterLanguage> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterControlLanguage), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterLanguage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getPrinterControlLanguage), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getSettingsConnection callbacks.
		/// </summary>
		static Delegate cb_getSettingsConnection;
		#pragma warning disable 0169
		static Delegate GetGetSettingsConnectionHandler ()
		{
			if (cb_getSettingsConnection == null)
				cb_getSettingsConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSettingsConnection);
			return cb_getSettingsConnection;
		}

		/// <summary>
		/// Java-to-managed entry for overrides of SettingsConnection.
		/// </summary>
		static IntPtr n_GetSettingsConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the override's connection back to Java as a new local reference to its peer.
			return JNIEnv.ToLocalJniHandle (__this.SettingsConnection);
		}
		#pragma warning restore 0169

		static IntPtr id_getSettingsConnection;
		/// <summary>
		/// Read-only: unlike Connection there is no setter or setter callback, so managed code
		/// cannot assign this value through the wrapper. Each read asks Java again.
		/// </summary>
		public virtual unsafe global::Com.Zebra.Sdk.Comm.IConnection SettingsConnection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getSettingsConnection' and count(parameter)=0]"
			[Register ("getSettingsConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetSettingsConnectionHandler")]
			get {
				// ID for getSettingsConnection; the descriptor matches getConnection's apart from
				// the name.
				if (id_getSettingsConnection == IntPtr.Zero)
					id_getSettingsConnection = JNIEnv.GetMethodID (class_ref, "getSettingsConnection", "()Lcom/zebra/sdk/comm/Connection;");

				try {
					// Virtual or nonvirtual call per the exact-type check; the IConnection wrapper
					// takes over the result reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (JNIEnv.CallObjectMethod  (Handle, id_getSettingsConnection), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSettingsConnection), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getStorageInfo callbacks.
		/// </summary>
		static Delegate cb_getStorageInfo;
		#pragma warning disable 0169
		static Delegate GetGetStorageInfoHandler ()
		{
			if (cb_getStorageInfo == null)
				cb_getStorageInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorageInfo);
			return cb_getStorageInfo;
		}

		/// <summary>
		/// Entry point for overrides of StorageInfo.
		/// </summary>
		static IntPtr n_GetStorageInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's list to a Java List, keeping element order.
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (__this.StorageInfo);
		}
		#pragma warning restore 0169

		static IntPtr id_getStorageInfo;
		/// <summary>
		/// Wraps the Java list of StorageInfo entries returned by getStorageInfo; every read makes
		/// a fresh Java call.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo> StorageInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='getStorageInfo' and count(parameter)=0]"
			[Register ("getStorageInfo", "()Ljava/util/List;", "GetGetStorageInfoHandler")]
			get {
				// ID for getStorageInfo, looked up on the first read.
				if (id_getStorageInfo == IntPtr.Zero)
					id_getStorageInfo = JNIEnv.GetMethodID (class_ref, "getStorageInfo", "()Ljava/util/List;");

				try {
					// Same dispatch as the other getters, with the result wrapped as a JavaList.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getStorageInfo), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getStorageInfo), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for calibrate. Its Action&lt;IntPtr, IntPtr&gt; shape matches a void Java
		/// method with no arguments beyond the receiver.
		/// </summary>
		static Delegate cb_calibrate;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the calibrate delegate once; later bindings reuse the same instance.
		/// </summary>
		static Delegate GetCalibrateHandler ()
		{
			if (cb_calibrate == null)
				cb_calibrate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Calibrate);
			return cb_calibrate;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Calibrate; there are no arguments to
		/// convert and nothing to return.
		/// </summary>
		static void n_Calibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the subclass's override runs rather than the base forwarding
			// method.
			__this.Calibrate ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for calibrate, shared by every instance.
		/// </summary>
		static IntPtr id_calibrate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='calibrate' and count(parameter)=0]"
		[Register ("calibrate", "()V", "GetCalibrateHandler")]
		public virtual unsafe void Calibrate ()
		{
			// The ()V descriptor means no parameters and a void return.
			if (id_calibrate == IntPtr.Zero)
				id_calibrate = JNIEnv.GetMethodID (class_ref, "calibrate", "()V");
			// The empty finally has nothing to release because no arguments are marshalled.
			try {
				// Exact instances call calibrate virtually. For subclasses, the nonvirtual call
				// into this class's Java calibrate lets an override that calls base.Calibrate()
				// run the Java implementation once, instead of recursing through the subclass's
				// Java wrapper.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_calibrate);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_calibrate);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for configureAlert callbacks. The managed ConfigureAlert method further
		/// down carries the Register attribute that names this handler.
		/// </summary>
		static Delegate cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request. The three IntPtr parameters are the JNI
		/// environment, the receiver and the alert.
		/// </summary>
		static Delegate GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		/// <summary>
		/// Receives the alert as a JNI reference owned by Java, wraps it, and passes it to the
		/// managed ConfigureAlert, where a subclass override can handle it.
		/// </summary>
		static void n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the managed wrapper for that Java alert; DoNotTransfer leaves the
			// caller's reference alive.
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlert (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for configureAlert, filled the first time the managed ConfigureAlert
		/// runs.
		/// </summary>
		static IntPtr id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;

		/// <summary>
		/// Delegate cache for configureAlerts callbacks, which take a Java List.
		/// </summary>
		static Delegate cb_configureAlerts_Ljava_util_List_;
		#pragma warning disable 0169
		static Delegate GetConfigureAlerts_Ljava_util_List_Handler ()
		{
			if (cb_configureAlerts_Ljava_util_List_ == null)
				cb_configureAlerts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureAlerts_Ljava_util_List_);
			return cb_configureAlerts_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for overrides of ConfigureAlerts.
		/// </summary>
		static void n_ConfigureAlerts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the Java list without taking over its
			// reference. The override sees the caller's own list, so adding or removing items also
			// changes it for Java.
			global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlerts (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for configureAlerts, used only by the managed forwarding method.
		/// </summary>
		static IntPtr id_configureAlerts_Ljava_util_List_;

		/// <summary>
		/// Delegate cache for createBackup callbacks.
		/// </summary>
		static Delegate cb_createBackup_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetCreateBackup_Ljava_lang_String_Handler ()
		{
			if (cb_createBackup_Ljava_lang_String_ == null)
				cb_createBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateBackup_Ljava_lang_String_);
			return cb_createBackup_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for overrides of CreateBackup.
		/// </summary>
		static void n_CreateBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument is copied into a managed string; the caller keeps its JNI
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateBackup (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for createBackup.
		/// </summary>
		static IntPtr id_createBackup_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the createProfile overload that takes an OutputStream.
		/// </summary>
		static Delegate cb_createProfile_Ljava_io_OutputStream_;
		#pragma warning disable 0169
		static Delegate GetCreateProfile_Ljava_io_OutputStream_Handler ()
		{
			if (cb_createProfile_Ljava_io_OutputStream_ == null)
				cb_createProfile_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateProfile_Ljava_io_OutputStream_);
			return cb_createProfile_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Entry point for overrides of CreateProfile(Stream).
		/// </summary>
		static void n_CreateProfile_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker presents the Java OutputStream as a managed Stream. Bytes the
			// override writes go straight to the Java stream, whose reference stays with the
			// caller.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for createProfile(OutputStream); the string overload has its own.
		/// </summary>
		static IntPtr id_createProfile_Ljava_io_OutputStream_;

		/// <summary>
		/// Delegate cache for the createProfile overload that takes a String. It is distinct from
		/// the stream overload because the descriptors differ.
		/// </summary>
		static Delegate cb_createProfile_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetCreateProfile_Ljava_lang_String_Handler ()
		{
			if (cb_createProfile_Ljava_lang_String_ == null)
				cb_createProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateProfile_Ljava_lang_String_);
			return cb_createProfile_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of CreateProfile(string).
		/// </summary>
		static void n_CreateProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument into a managed string before dispatching.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateProfile (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for createProfile(String).
		/// </summary>
		static IntPtr id_createProfile_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for deleteFile callbacks.
		/// </summary>
		static Delegate cb_deleteFile_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetDeleteFile_Ljava_lang_String_Handler ()
		{
			if (cb_deleteFile_Ljava_lang_String_ == null)
				cb_deleteFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteFile_Ljava_lang_String_);
			return cb_deleteFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of DeleteFile.
		/// </summary>
		static void n_DeleteFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The file name arrives as a Java string and is copied into a managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFile (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for deleteFile, filled by the managed DeleteFile method.
		/// </summary>
		static IntPtr id_deleteFile_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the downloadTteFont overload that takes an InputStream and a String.
		/// </summary>
		static Delegate cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of DownloadTteFont(Stream, string).
		/// </summary>
		static void n_DownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the caller's Java InputStream as a readable managed
			// Stream; reads are passed on to the Java stream.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for downloadTteFont(InputStream, String).
		/// </summary>
		static IntPtr id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the two-string downloadTteFont overload.
		/// </summary>
		static Delegate cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of DownloadTteFont(string, string).
		/// </summary>
		static void n_DownloadTteFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both string arguments are copied into managed strings in parameter order before
			// dispatch.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTteFont (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for downloadTteFont(String, String).
		/// </summary>
		static IntPtr id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the downloadTtfFont overload that takes an InputStream.
		/// </summary>
		static Delegate cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of DownloadTtfFont(Stream, string).
		/// </summary>
		static void n_DownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java InputStream as a managed Stream without taking ownership of its
			// reference.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for downloadTtfFont(InputStream, String).
		/// </summary>
		static IntPtr id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the two-string downloadTtfFont overload.
		/// </summary>
		static Delegate cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_);
			return cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of DownloadTtfFont(string, string).
		/// </summary>
		static void n_DownloadTtfFont_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadTtfFont (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for downloadTtfFont(String, String).
		/// </summary>
		static IntPtr id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for getFirmwareDownloader callbacks. The Func shape returns an IntPtr
		/// because the Java method returns an object.
		/// </summary>
		static Delegate cb_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
		#pragma warning disable 0169
		static Delegate GetGetFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Handler ()
		{
			if (cb_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ == null)
				cb_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_);
			return cb_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
		}

		/// <summary>
		/// Entry point for overrides of GetFirmwareDownloader.
		/// </summary>
		static IntPtr n_GetFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument arrives as a Java printer object and is wrapped as the managed
			// interface; it need not be the same object as native__this.
			global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever Java object the override returns is passed back as a new local reference.
			// The Java return type is Object, so any Java-backed value fits.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFirmwareDownloader (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for getFirmwareDownloader.
		/// </summary>
		static IntPtr id_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;

		/// <summary>
		/// Delegate cache for the getObjectFromPrinter overload that writes to an OutputStream.
		/// </summary>
		static Delegate cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_);
			return cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of GetObjectFromPrinter(Stream, string).
		/// </summary>
		static void n_GetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller's OutputStream is wrapped as a managed Stream so the override can write
			// the object's bytes into it.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetObjectFromPrinter (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for getObjectFromPrinter(OutputStream, String).
		/// </summary>
		static IntPtr id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the getObjectFromPrinter overload that returns a byte array.
		/// </summary>
		static Delegate cb_getObjectFromPrinter_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetObjectFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinter_Ljava_lang_String_ == null)
				cb_getObjectFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinter_Ljava_lang_String_);
			return cb_getObjectFromPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of GetObjectFromPrinter(string).
		/// </summary>
		static IntPtr n_GetObjectFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte array into a new Java byte[], so later changes to
			// the managed array are not seen by the Java caller.
			IntPtr __ret = JNIEnv.NewArray (__this.GetObjectFromPrinter (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for getObjectFromPrinter(String).
		/// </summary>
		static IntPtr id_getObjectFromPrinter_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the stream-writing getObjectFromPrinterViaFtp overload.
		/// </summary>
		static Delegate cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_);
			return cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of GetObjectFromPrinterViaFtp(Stream, string, string).
		/// </summary>
		static void n_GetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the destination OutputStream; the two strings that follow are copied in
			// parameter order.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetObjectFromPrinterViaFtp (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for getObjectFromPrinterViaFtp with an OutputStream.
		/// </summary>
		static IntPtr id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the array-returning getObjectFromPrinterViaFtp overload.
		/// </summary>
		static Delegate cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_);
			return cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of GetObjectFromPrinterViaFtp(string, string).
		/// </summary>
		static IntPtr n_GetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The byte array returned by the override is copied into a new Java array for the
			// caller.
			IntPtr __ret = JNIEnv.NewArray (__this.GetObjectFromPrinterViaFtp (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for getObjectFromPrinterViaFtp(String, String).
		/// </summary>
		static IntPtr id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for getPrinterDownloadableObjectFromPrinter callbacks.
		/// </summary>
		static Delegate cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ == null)
				cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_);
			return cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of GetPrinterDownloadableObjectFromPrinter.
		/// </summary>
		static IntPtr n_GetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the returned bytes into a new Java array and returns its local reference.
			IntPtr __ret = JNIEnv.NewArray (__this.GetPrinterDownloadableObjectFromPrinter (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for getPrinterDownloadableObjectFromPrinter.
		/// </summary>
		static IntPtr id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for getSettingRange callbacks.
		/// </summary>
		static Delegate cb_getSettingRange_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of GetSettingRange.
		/// </summary>
		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's string result is copied into a new Java string for the caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingRange (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for getSettingRange.
		/// </summary>
		static IntPtr id_getSettingRange_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for getSettingType callbacks.
		/// </summary>
		static Delegate cb_getSettingType_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of GetSettingType.
		/// </summary>
		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the override's result as a new Java string.
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingType (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for getSettingType.
		/// </summary>
		static IntPtr id_getSettingType_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for getSettingValue callbacks.
		/// </summary>
		static Delegate cb_getSettingValue_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetSettingValue_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingValue_Ljava_lang_String_ == null)
				cb_getSettingValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingValue_Ljava_lang_String_);
			return cb_getSettingValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of GetSettingValue.
		/// </summary>
		static IntPtr n_GetSettingValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a Java string that becomes the return value.
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingValue (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for getSettingValue.
		/// </summary>
		static IntPtr id_getSettingValue_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for getSettingsValues callbacks, which take a List and return a Map.
		/// </summary>
		static Delegate cb_getSettingsValues_Ljava_util_List_;
		#pragma warning disable 0169
		static Delegate GetGetSettingsValues_Ljava_util_List_Handler ()
		{
			if (cb_getSettingsValues_Ljava_util_List_ == null)
				cb_getSettingsValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingsValues_Ljava_util_List_);
			return cb_getSettingsValues_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for overrides of GetSettingsValues.
		/// </summary>
		static IntPtr n_GetSettingsValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list of names is wrapped rather than copied, so the override reads through
			// to the caller's list.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned dictionary into a Java Map local reference,
			// matching the Map return type in the descriptor.
			IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.GetSettingsValues (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for getSettingsValues.
		/// </summary>
		static IntPtr id_getSettingsValues_Ljava_util_List_;

		/// <summary>
		/// Delegate cache for getVariableFields callbacks.
		/// </summary>
		static Delegate cb_getVariableFields_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetVariableFields_Ljava_lang_String_Handler ()
		{
			if (cb_getVariableFields_Ljava_lang_String_ == null)
				cb_getVariableFields_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVariableFields_Ljava_lang_String_);
			return cb_getVariableFields_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of GetVariableFields.
		/// </summary>
		static IntPtr n_GetVariableFields_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java array from the managed FieldDescriptionData array, placing
			// each element's Java peer at the same index.
			IntPtr __ret = JNIEnv.NewArray (__this.GetVariableFields (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for getVariableFields.
		/// </summary>
		static IntPtr id_getVariableFields_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for isSettingReadOnly callbacks.
		/// </summary>
		static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			// The Func's bool result matches the Z return in the Java signature, so the answer
			// crosses JNI by value with no reference to release.
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of IsSettingReadOnly.
		/// </summary>
		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boolean goes back to Java as the return value, unchanged.
			bool __ret = __this.IsSettingReadOnly (p0);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for isSettingReadOnly.
		/// </summary>
		static IntPtr id_isSettingReadOnly_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for isSettingValid callbacks.
		/// </summary>
		static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Two string arguments and a bool result, matching the (String, String)Z descriptor.
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of IsSettingValid.
		/// </summary>
		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Arguments are passed to the override in the order Java supplied them.
			bool __ret = __this.IsSettingValid (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for isSettingValid.
		/// </summary>
		static IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for isSettingWriteOnly callbacks.
		/// </summary>
		static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of IsSettingWriteOnly.
		/// </summary>
		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsSettingWriteOnly (p0);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for isSettingWriteOnly.
		/// </summary>
		static IntPtr id_isSettingWriteOnly_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the one-argument loadBackup overload.
		/// </summary>
		static Delegate cb_loadBackup_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetLoadBackup_Ljava_lang_String_Handler ()
		{
			if (cb_loadBackup_Ljava_lang_String_ == null)
				cb_loadBackup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadBackup_Ljava_lang_String_);
			return cb_loadBackup_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of LoadBackup(string).
		/// </summary>
		static void n_LoadBackup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadBackup (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for loadBackup(String).
		/// </summary>
		static IntPtr id_loadBackup_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the loadBackup overload with an added boolean.
		/// </summary>
		static Delegate cb_loadBackup_Ljava_lang_String_Z;
		#pragma warning disable 0169
		static Delegate GetLoadBackup_Ljava_lang_String_ZHandler ()
		{
			// The trailing bool in the delegate type matches the Z in the Java signature.
			// Primitive arguments arrive by value and need no conversion.
			if (cb_loadBackup_Ljava_lang_String_Z == null)
				cb_loadBackup_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_LoadBackup_Ljava_lang_String_Z);
			return cb_loadBackup_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point for overrides of LoadBackup(string, bool); p1 is already a managed bool.
		/// </summary>
		static void n_LoadBackup_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadBackup (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for loadBackup(String, boolean).
		/// </summary>
		static IntPtr id_loadBackup_Ljava_lang_String_Z;

		/// <summary>
		/// Delegate cache for the one-argument loadProfile overload.
		/// </summary>
		static Delegate cb_loadProfile_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetLoadProfile_Ljava_lang_String_Handler ()
		{
			if (cb_loadProfile_Ljava_lang_String_ == null)
				cb_loadProfile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadProfile_Ljava_lang_String_);
			return cb_loadProfile_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of LoadProfile(string).
		/// </summary>
		static void n_LoadProfile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadProfile (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for loadProfile(String).
		/// </summary>
		static IntPtr id_loadProfile_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the three-argument loadProfile overload.
		/// </summary>
		static Delegate cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		#pragma warning disable 0169
		static Delegate GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler ()
		{
			if (cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == null)
				cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z);
			return cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		}

		/// <summary>
		/// Entry point for overrides of LoadProfile(string, FileDeletionOption, bool).
		/// </summary>
		static void n_LoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FileDeletionOption arrives as a Java object reference, so it is wrapped with
			// GetObject like any other object rather than converted from a number.
			global::Com.Zebra.Sdk.Printer.FileDeletionOption p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.FileDeletionOption> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadProfile (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for loadProfile(String, FileDeletionOption, boolean).
		/// </summary>
		static IntPtr id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;

		/// <summary>
		/// Delegate cache for printConfigurationLabel callbacks.
		/// </summary>
		static Delegate cb_printConfigurationLabel;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the no-argument delegate once and reuses it.
		/// </summary>
		static Delegate GetPrintConfigurationLabelHandler ()
		{
			if (cb_printConfigurationLabel == null)
				cb_printConfigurationLabel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintConfigurationLabel);
			return cb_printConfigurationLabel;
		}

		/// <summary>
		/// Entry point for overrides of PrintConfigurationLabel.
		/// </summary>
		static void n_PrintConfigurationLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the subclass override runs.
			__this.PrintConfigurationLabel ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for printConfigurationLabel, shared by all instances.
		/// </summary>
		static IntPtr id_printConfigurationLabel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='printConfigurationLabel' and count(parameter)=0]"
		[Register ("printConfigurationLabel", "()V", "GetPrintConfigurationLabelHandler")]
		public virtual unsafe void PrintConfigurationLabel ()
		{
			// The ()V descriptor: no parameters, void return.
			if (id_printConfigurationLabel == IntPtr.Zero)
				id_printConfigurationLabel = JNIEnv.GetMethodID (class_ref, "printConfigurationLabel", "()V");
			// The empty finally has nothing to release, since no arguments are marshalled.
			try {
				// Nonvirtual for subclasses, so a base call from an override runs this class's
				// Java method once.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printConfigurationLabel);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_printConfigurationLabel);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for printDirectoryLabel callbacks.
		/// </summary>
		static Delegate cb_printDirectoryLabel;
		#pragma warning disable 0169
		static Delegate GetPrintDirectoryLabelHandler ()
		{
			if (cb_printDirectoryLabel == null)
				cb_printDirectoryLabel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintDirectoryLabel);
			return cb_printDirectoryLabel;
		}

		/// <summary>
		/// Entry point for overrides of PrintDirectoryLabel.
		/// </summary>
		static void n_PrintDirectoryLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintDirectoryLabel ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for printDirectoryLabel.
		/// </summary>
		static IntPtr id_printDirectoryLabel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='printDirectoryLabel' and count(parameter)=0]"
		[Register ("printDirectoryLabel", "()V", "GetPrintDirectoryLabelHandler")]
		public virtual unsafe void PrintDirectoryLabel ()
		{
			// Looks up printDirectoryLabel with the ()V descriptor on first use.
			if (id_printDirectoryLabel == IntPtr.Zero)
				id_printDirectoryLabel = JNIEnv.GetMethodID (class_ref, "printDirectoryLabel", "()V");
			try {
				// Same exact-type versus subclass dispatch as the other void methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printDirectoryLabel);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_printDirectoryLabel);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the printImage overload that takes an image object.
		/// </summary>
		static Delegate cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		#pragma warning disable 0169
		static Delegate GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler ()
		{
			// Four ints and one bool follow the image reference in the delegate type, matching the
			// IIIIZ part of the descriptor in order.
			if (cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == null)
				cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ);
			return cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		}

		/// <summary>
		/// Entry point for overrides of PrintImage(IZebraImageI, int, int, int, int, bool).
		/// </summary>
		static void n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the image needs wrapping; the ints and the bool arrived by value.
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for printImage with an image object.
		/// </summary>
		static IntPtr id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;

		/// <summary>
		/// Delegate cache for the printImage overload that takes a string and two ints.
		/// </summary>
		static Delegate cb_printImage_Ljava_lang_String_II;
		#pragma warning disable 0169
		static Delegate GetPrintImage_Ljava_lang_String_IIHandler ()
		{
			if (cb_printImage_Ljava_lang_String_II == null)
				cb_printImage_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PrintImage_Ljava_lang_String_II);
			return cb_printImage_Ljava_lang_String_II;
		}

		/// <summary>
		/// Entry point for overrides of PrintImage(string, int, int).
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the three-argument overload; the two ints pass through unchanged.
			__this.PrintImage (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for printImage(String, int, int).
		/// </summary>
		static IntPtr id_printImage_Ljava_lang_String_II;

		/// <summary>
		/// Delegate cache for the printImage overload that takes a string, four ints and a bool.
		/// </summary>
		static Delegate cb_printImage_Ljava_lang_String_IIIIZ;
		#pragma warning disable 0169
		static Delegate GetPrintImage_Ljava_lang_String_IIIIZHandler ()
		{
			if (cb_printImage_Ljava_lang_String_IIIIZ == null)
				cb_printImage_Ljava_lang_String_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Ljava_lang_String_IIIIZ);
			return cb_printImage_Ljava_lang_String_IIIIZ;
		}

		/// <summary>
		/// Entry point for overrides of PrintImage(string, int, int, int, int, bool).
		/// </summary>
		static void n_PrintImage_Ljava_lang_String_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for printImage(String, int, int, int, int, boolean).
		/// </summary>
		static IntPtr id_printImage_Ljava_lang_String_IIIIZ;

		/// <summary>
		/// Delegate cache for printNetworkConfigurationLabel callbacks.
		/// </summary>
		static Delegate cb_printNetworkConfigurationLabel;
		#pragma warning disable 0169
		static Delegate GetPrintNetworkConfigurationLabelHandler ()
		{
			if (cb_printNetworkConfigurationLabel == null)
				cb_printNetworkConfigurationLabel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PrintNetworkConfigurationLabel);
			return cb_printNetworkConfigurationLabel;
		}

		/// <summary>
		/// Entry point for overrides of PrintNetworkConfigurationLabel.
		/// </summary>
		static void n_PrintNetworkConfigurationLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrintNetworkConfigurationLabel ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for printNetworkConfigurationLabel.
		/// </summary>
		static IntPtr id_printNetworkConfigurationLabel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='printNetworkConfigurationLabel' and count(parameter)=0]"
		[Register ("printNetworkConfigurationLabel", "()V", "GetPrintNetworkConfigurationLabelHandler")]
		public virtual unsafe void PrintNetworkConfigurationLabel ()
		{
			// ()V lookup done once and cached.
			if (id_printNetworkConfigurationLabel == IntPtr.Zero)
				id_printNetworkConfigurationLabel = JNIEnv.GetMethodID (class_ref, "printNetworkConfigurationLabel", "()V");
			try {
				// Virtual call for exact instances, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printNetworkConfigurationLabel);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_printNetworkConfigurationLabel);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the printStoredFormat overload that takes a String array.
		/// </summary>
		static Delegate cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of PrintStoredFormat(string, string[]).
		/// </summary>
		static void n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java String[] into a new managed array, and the override works
			// on that copy.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.PrintStoredFormat (p0, p1);
			// Copies the managed array back into the Java array after the call, so element changes
			// made by the override are visible to the Java caller. The step is skipped when Java
			// passed null, because there is then no array to copy into.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for printStoredFormat(String, String[]).
		/// </summary>
		static IntPtr id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_;

		/// <summary>
		/// Delegate cache for the printStoredFormat overload with an array and a trailing String.
		/// </summary>
		static Delegate cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == null)
				cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_);
			return cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of PrintStoredFormat(string, string[], string).
		/// </summary>
		static void n_PrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java array, passed to the override as its second argument.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormat (p0, p1, p2);
			// Copies the array back as the two-argument overload does. The trailing string needs
			// no such step because strings cannot be changed in place on either side.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for printStoredFormat(String, String[], String).
		/// </summary>
		static IntPtr id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the printStoredFormat overload that takes a Map.
		/// </summary>
		static Delegate cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_);
			return cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for overrides of PrintStoredFormat(string, IDictionary).
		/// </summary>
		static void n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Keys are Java.Lang.Integer objects, not int, because Java maps hold boxed values.
			// The dictionary is a view of the caller's map rather than a copy.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormat (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for printStoredFormat(String, Map).
		/// </summary>
		static IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;

		/// <summary>
		/// Delegate cache for the Map overload with a trailing String.
		/// </summary>
		static Delegate cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of PrintStoredFormat(string, IDictionary, string).
		/// </summary>
		static void n_PrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Integer-keyed map without taking over its reference.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormat (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for printStoredFormat(String, Map, String).
		/// </summary>
		static IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the printStoredFormatWithVarGraphics overload with two maps.
		/// </summary>
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for overrides of PrintStoredFormatWithVarGraphics(string, IDictionary,
		/// IDictionary).
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Two maps with Integer keys arrive, the first holding image objects and the second
			// strings; both are wrapped without copying.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for the two-map overload.
		/// </summary>
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;

		/// <summary>
		/// Delegate cache for the two-map overload with a trailing String.
		/// </summary>
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of the four-argument PrintStoredFormatWithVarGraphics.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// Arguments reach the override in Java's order: string, image map, string map, string.
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for the four-argument overload.
		/// </summary>
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the printStoredFormatWithVarGraphics overload with a single map.
		/// </summary>
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for overrides of PrintStoredFormatWithVarGraphics(string, IDictionary).
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for the single-map overload.
		/// </summary>
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;

		/// <summary>
		/// Delegate cache for the single-map overload with a trailing String.
		/// </summary>
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of PrintStoredFormatWithVarGraphics(string, IDictionary,
		/// string).
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for the single-map, trailing-string overload.
		/// </summary>
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for processSettingsViaMap callbacks, which take and return a Map.
		/// </summary>
		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for overrides of ProcessSettingsViaMap.
		/// </summary>
		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming map is wrapped, not copied, so the override reads the caller's map
			// directly.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned dictionary becomes a Java Map local reference that Java takes as the
			// result.
			IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for processSettingsViaMap.
		/// </summary>
		static IntPtr id_processSettingsViaMap_Ljava_util_Map_;

		/// <summary>
		/// Delegate cache for removeAlert callbacks.
		/// </summary>
		static Delegate cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		#pragma warning disable 0169
		static Delegate GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		/// <summary>
		/// Entry point for overrides of RemoveAlert.
		/// </summary>
		static void n_RemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java alert object; the caller keeps its reference.
			global::Com.Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAlert (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for removeAlert.
		/// </summary>
		static IntPtr id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;

		/// <summary>
		/// Delegate cache for removeAllAlerts callbacks.
		/// </summary>
		static Delegate cb_removeAllAlerts;
		#pragma warning disable 0169
		static Delegate GetRemoveAllAlertsHandler ()
		{
			if (cb_removeAllAlerts == null)
				cb_removeAllAlerts = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllAlerts);
			return cb_removeAllAlerts;
		}

		/// <summary>
		/// Entry point for overrides of RemoveAllAlerts.
		/// </summary>
		static void n_RemoveAllAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllAlerts ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for removeAllAlerts.
		/// </summary>
		static IntPtr id_removeAllAlerts;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='removeAllAlerts' and count(parameter)=0]"
		[Register ("removeAllAlerts", "()V", "GetRemoveAllAlertsHandler")]
		public virtual unsafe void RemoveAllAlerts ()
		{
			// ()V lookup, cached for all instances.
			if (id_removeAllAlerts == IntPtr.Zero)
				id_removeAllAlerts = JNIEnv.GetMethodID (class_ref, "removeAllAlerts", "()V");
			try {
				// Exact instances call removeAllAlerts virtually; subclasses call this class's
				// version nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeAllAlerts);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_removeAllAlerts);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for reset callbacks.
		/// </summary>
		static Delegate cb_reset;
		#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Entry point for overrides of Reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for reset.
		/// </summary>
		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Looks up reset once with the ()V descriptor.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {
				// Same dispatch rule as the other no-argument void methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_reset);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_reset);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for resetNetwork callbacks.
		/// </summary>
		static Delegate cb_resetNetwork;
		#pragma warning disable 0169
		static Delegate GetResetNetworkHandler ()
		{
			if (cb_resetNetwork == null)
				cb_resetNetwork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetNetwork);
			return cb_resetNetwork;
		}

		/// <summary>
		/// Entry point for overrides of ResetNetwork.
		/// </summary>
		static void n_ResetNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetNetwork ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for resetNetwork.
		/// </summary>
		static IntPtr id_resetNetwork;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='resetNetwork' and count(parameter)=0]"
		[Register ("resetNetwork", "()V", "GetResetNetworkHandler")]
		public virtual unsafe void ResetNetwork ()
		{
			// ()V lookup on first use.
			if (id_resetNetwork == IntPtr.Zero)
				id_resetNetwork = JNIEnv.GetMethodID (class_ref, "resetNetwork", "()V");
			try {
				// Exact-type virtual call, otherwise a nonvirtual call into this class's Java
				// code.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_resetNetwork);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_resetNetwork);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for restoreDefaults callbacks.
		/// </summary>
		static Delegate cb_restoreDefaults;
		#pragma warning disable 0169
		static Delegate GetRestoreDefaultsHandler ()
		{
			if (cb_restoreDefaults == null)
				cb_restoreDefaults = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestoreDefaults);
			return cb_restoreDefaults;
		}

		/// <summary>
		/// Entry point for overrides of RestoreDefaults.
		/// </summary>
		static void n_RestoreDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestoreDefaults ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for restoreDefaults.
		/// </summary>
		static IntPtr id_restoreDefaults;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='restoreDefaults' and count(parameter)=0]"
		[Register ("restoreDefaults", "()V", "GetRestoreDefaultsHandler")]
		public virtual unsafe void RestoreDefaults ()
		{
			// ()V lookup, performed once.
			if (id_restoreDefaults == IntPtr.Zero)
				id_restoreDefaults = JNIEnv.GetMethodID (class_ref, "restoreDefaults", "()V");
			try {
				// Nonvirtual for subclasses so that base.RestoreDefaults() from an override does
				// not loop back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_restoreDefaults);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_restoreDefaults);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for restoreNetworkDefaults callbacks.
		/// </summary>
		static Delegate cb_restoreNetworkDefaults;
		#pragma warning disable 0169
		static Delegate GetRestoreNetworkDefaultsHandler ()
		{
			if (cb_restoreNetworkDefaults == null)
				cb_restoreNetworkDefaults = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestoreNetworkDefaults);
			return cb_restoreNetworkDefaults;
		}

		/// <summary>
		/// Entry point for overrides of RestoreNetworkDefaults.
		/// </summary>
		static void n_RestoreNetworkDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestoreNetworkDefaults ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for restoreNetworkDefaults.
		/// </summary>
		static IntPtr id_restoreNetworkDefaults;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='restoreNetworkDefaults' and count(parameter)=0]"
		[Register ("restoreNetworkDefaults", "()V", "GetRestoreNetworkDefaultsHandler")]
		public virtual unsafe void RestoreNetworkDefaults ()
		{
			// ()V lookup, cached on first call.
			if (id_restoreNetworkDefaults == IntPtr.Zero)
				id_restoreNetworkDefaults = JNIEnv.GetMethodID (class_ref, "restoreNetworkDefaults", "()V");
			try {
				// Same dispatch as the other void methods with no arguments.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_restoreNetworkDefaults);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_restoreNetworkDefaults);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the argument-less retrieveFileNames overload.
		/// </summary>
		static Delegate cb_retrieveFileNames;
		#pragma warning disable 0169
		static Delegate GetRetrieveFileNamesHandler ()
		{
			if (cb_retrieveFileNames == null)
				cb_retrieveFileNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames);
			return cb_retrieveFileNames;
		}

		/// <summary>
		/// Entry point for overrides of RetrieveFileNames().
		/// </summary>
		static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the override's string array into a new Java String[] returned to the
			// caller.
			return JNIEnv.NewArray (__this.RetrieveFileNames ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for retrieveFileNames().
		/// </summary>
		static IntPtr id_retrieveFileNames;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='retrieveFileNames' and count(parameter)=0]"
		[Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
		public virtual unsafe string[] RetrieveFileNames ()
		{
			// The descriptor ()[Ljava/lang/String; means no arguments and a String array result.
			if (id_retrieveFileNames == IntPtr.Zero)
				id_retrieveFileNames = JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "()[Ljava/lang/String;");

			try {
				// GetArray copies the Java array into a managed string[] and, under
				// TransferLocalRef, releases the Java reference; changes to the returned array
				// stay on the managed side.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_retrieveFileNames), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_retrieveFileNames), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the retrieveFileNames overload that takes a String array.
		/// </summary>
		static Delegate cb_retrieveFileNames_arrayLjava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
		{
			if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
				cb_retrieveFileNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFileNames_arrayLjava_lang_String_);
			return cb_retrieveFileNames_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of RetrieveFileNames(string[]).
		/// </summary>
		static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the caller's String array, passed to the override.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The override runs first and its result is copied into a new Java array; that happens
			// before the argument is copied back below.
			IntPtr __ret = JNIEnv.NewArray (__this.RetrieveFileNames (p0));
			// Copies any changes the override made to the argument array back into the caller's
			// Java array; skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// Returns the Java array created from the override's result as the method's value.
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for retrieveFileNames(String[]).
		/// </summary>
		static IntPtr id_retrieveFileNames_arrayLjava_lang_String_;

		/// <summary>
		/// Delegate cache for the retrieveFormatFromPrinter overload that writes to an
		/// OutputStream.
		/// </summary>
		static Delegate cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetRetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_);
			return cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of RetrieveFormatFromPrinter(Stream, string).
		/// </summary>
		static void n_RetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's OutputStream so the override can write into it.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveFormatFromPrinter (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for retrieveFormatFromPrinter(OutputStream, String).
		/// </summary>
		static IntPtr id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the retrieveFormatFromPrinter overload that returns a String array.
		/// </summary>
		static Delegate cb_retrieveFormatFromPrinter_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetRetrieveFormatFromPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveFormatFromPrinter_Ljava_lang_String_ == null)
				cb_retrieveFormatFromPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveFormatFromPrinter_Ljava_lang_String_);
			return cb_retrieveFormatFromPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of RetrieveFormatFromPrinter(string).
		/// </summary>
		static IntPtr n_RetrieveFormatFromPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's string array is copied into a new Java array for the caller.
			IntPtr __ret = JNIEnv.NewArray (__this.RetrieveFormatFromPrinter (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for retrieveFormatFromPrinter(String).
		/// </summary>
		static IntPtr id_retrieveFormatFromPrinter_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for retrieveObjectsProperties callbacks.
		/// </summary>
		static Delegate cb_retrieveObjectsProperties;
		#pragma warning disable 0169
		static Delegate GetRetrieveObjectsPropertiesHandler ()
		{
			if (cb_retrieveObjectsProperties == null)
				cb_retrieveObjectsProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RetrieveObjectsProperties);
			return cb_retrieveObjectsProperties;
		}

		/// <summary>
		/// Entry point for overrides of RetrieveObjectsProperties.
		/// </summary>
		static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's list to a Java List, keeping element order.
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for retrieveObjectsProperties.
		/// </summary>
		static IntPtr id_retrieveObjectsProperties;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/method[@name='retrieveObjectsProperties' and count(parameter)=0]"
		[Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties> RetrieveObjectsProperties ()
		{
			// The descriptor promises a List; the element type PrinterObjectProperties comes from
			// the managed signature.
			if (id_retrieveObjectsProperties == IntPtr.Zero)
				id_retrieveObjectsProperties = JNIEnv.GetMethodID (class_ref, "retrieveObjectsProperties", "()Ljava/util/List;");

			try {
				// Virtual call for exact instances, nonvirtual for subclasses; the JavaList
				// wrapper takes over the result reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_retrieveObjectsProperties), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_retrieveObjectsProperties), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument sendCommand overload.
		/// </summary>
		static Delegate cb_sendCommand_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSendCommand_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_ == null)
				cb_sendCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendCommand_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of SendCommand(string).
		/// </summary>
		static void n_SendCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendCommand (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for sendCommand(String).
		/// </summary>
		static IntPtr id_sendCommand_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the two-argument sendCommand overload.
		/// </summary>
		static Delegate cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendCommand_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendCommand_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of SendCommand(string, string).
		/// </summary>
		static void n_SendCommand_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendCommand (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for sendCommand(String, String).
		/// </summary>
		static IntPtr id_sendCommand_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the one-argument sendFileContents overload.
		/// </summary>
		static Delegate cb_sendFileContents_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSendFileContents_Ljava_lang_String_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_ == null)
				cb_sendFileContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendFileContents_Ljava_lang_String_);
			return cb_sendFileContents_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of SendFileContents(string).
		/// </summary>
		static void n_SendFileContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for sendFileContents(String).
		/// </summary>
		static IntPtr id_sendFileContents_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the sendFileContents overload with a progress monitor.
		/// </summary>
		static Delegate cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		#pragma warning disable 0169
		static Delegate GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == null)
				cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_);
			return cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		}

		/// <summary>
		/// Entry point for overrides of SendFileContents(string, IProgressMonitor).
		/// </summary>
		static void n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java monitor object so the override can call it; the caller keeps its
			// reference.
			global::Com.Zebra.Sdk.Device.IProgressMonitor p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IProgressMonitor> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for sendFileContents with a monitor.
		/// </summary>
		static IntPtr id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;

		/// <summary>
		/// Delegate cache for setClock callbacks.
		/// </summary>
		static Delegate cb_setClock_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetClock_Ljava_lang_String_Handler ()
		{
			if (cb_setClock_Ljava_lang_String_ == null)
				cb_setClock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetClock_Ljava_lang_String_);
			return cb_setClock_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of SetClock.
		/// </summary>
		static void n_SetClock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetClock (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for setClock.
		/// </summary>
		static IntPtr id_setClock_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for setSetting callbacks.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of SetSetting; both strings are copied before dispatch.
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for setSetting.
		/// </summary>
		static IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for setSettings callbacks.
		/// </summary>
		static Delegate cb_setSettings_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for overrides of SetSettings.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's String-to-String map without copying it.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for setSettings.
		/// </summary>
		static IntPtr id_setSettings_Ljava_util_Map_;

		/// <summary>
		/// Delegate cache for the storeFileOnPrinter overload that takes a byte array.
		/// </summary>
		static Delegate cb_storeFileOnPrinter_arrayBLjava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetStoreFileOnPrinter_arrayBLjava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_arrayBLjava_lang_String_ == null)
				cb_storeFileOnPrinter_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreFileOnPrinter_arrayBLjava_lang_String_);
			return cb_storeFileOnPrinter_arrayBLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of StoreFileOnPrinter(byte[], string).
		/// </summary>
		static void n_StoreFileOnPrinter_arrayBLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte[] into a new managed array for the override.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0, p1);
			// Copies the managed bytes back into the caller's Java array after the call, so
			// in-place changes by the override are visible to Java; skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for storeFileOnPrinter(byte[], String).
		/// </summary>
		static IntPtr id_storeFileOnPrinter_arrayBLjava_lang_String_;

		/// <summary>
		/// Delegate cache for the one-string storeFileOnPrinter overload.
		/// </summary>
		static Delegate cb_storeFileOnPrinter_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_Ljava_lang_String_ == null)
				cb_storeFileOnPrinter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StoreFileOnPrinter_Ljava_lang_String_);
			return cb_storeFileOnPrinter_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of StoreFileOnPrinter(string).
		/// </summary>
		static void n_StoreFileOnPrinter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for storeFileOnPrinter(String).
		/// </summary>
		static IntPtr id_storeFileOnPrinter_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the two-string storeFileOnPrinter overload.
		/// </summary>
		static Delegate cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetStoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_);
			return cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for overrides of StoreFileOnPrinter(string, string).
		/// </summary>
		static void n_StoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreFileOnPrinter (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for storeFileOnPrinter(String, String).
		/// </summary>
		static IntPtr id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the storeImage overload that takes an image object.
		/// </summary>
		static Delegate cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		#pragma warning disable 0169
		static Delegate GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == null)
				cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II);
			return cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		}

		/// <summary>
		/// Entry point for overrides of StoreImage(string, IZebraImageI, int, int).
		/// </summary>
		static void n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java image; the two ints follow by value.
			global::Com.Zebra.Sdk.Graphics.IZebraImageI p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Graphics.IZebraImageI> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for storeImage with an image object.
		/// </summary>
		static IntPtr id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;

		/// <summary>
		/// Delegate cache for the storeImage overload that takes two strings.
		/// </summary>
		static Delegate cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		#pragma warning disable 0169
		static Delegate GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Ljava_lang_String_II == null)
				cb_storeImage_Ljava_lang_String_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_StoreImage_Ljava_lang_String_Ljava_lang_String_II);
			return cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		}

		/// <summary>
		/// Entry point for overrides of StoreImage(string, string, int, int).
		/// </summary>
		static void n_StoreImage_Ljava_lang_String_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for storeImage(String, String, int, int).
		/// </summary>
		static IntPtr id_storeImage_Ljava_lang_String_Ljava_lang_String_II;

		/// <summary>
		/// Delegate cache for the two-argument updateFirmware overload.
		/// </summary>
		static Delegate cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		#pragma warning disable 0169
		static Delegate GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Entry point for overrides of UpdateFirmware(string, IFirmwareUpdateHandler).
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java handler object so the override can call it.
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmware (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for the two-argument updateFirmware.
		/// </summary>
		static IntPtr id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;

		/// <summary>
		/// Delegate cache for the updateFirmware overload with a long argument.
		/// </summary>
		static Delegate cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		#pragma warning disable 0169
		static Delegate GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			// The long in the delegate type matches the J in the Java signature. A Java long and a
			// C# long are both 64 bits, so the value passes through unchanged.
			if (cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Entry point for overrides of UpdateFirmware(string, long, IFirmwareUpdateHandler).
		/// </summary>
		static void n_UpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			// p1 is forwarded as received; only the string and the handler needed conversion.
			__this.UpdateFirmware (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for the three-argument updateFirmware.
		/// </summary>
		static IntPtr id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;

		/// <summary>
		/// Delegate cache for the two-argument updateFirmwareUnconditionally overload.
		/// </summary>
		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		#pragma warning disable 0169
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Entry point for overrides of UpdateFirmwareUnconditionally(string,
		/// IFirmwareUpdateHandler).
		/// </summary>
		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmwareUnconditionally (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for the two-argument updateFirmwareUnconditionally.
		/// </summary>
		static IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;

		/// <summary>
		/// Delegate cache for the updateFirmwareUnconditionally overload with a long argument.
		/// </summary>
		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		#pragma warning disable 0169
		static Delegate GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler ()
		{
			if (cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == null)
				cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_);
			return cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		}

		/// <summary>
		/// Entry point for overrides of UpdateFirmwareUnconditionally(string, long,
		/// IFirmwareUpdateHandler).
		/// </summary>
		static void n_UpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFirmwareUnconditionally (p0, p1, p2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// ID cache for the three-argument updateFirmwareUnconditionally.
		/// </summary>
		static IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;

		/// <summary>
		/// Forwards to the Java deleteFile method. The Register attribute ties this virtual method
		/// to GetDeleteFile_Ljava_lang_String_Handler, so Java calls on a subclass reach a managed
		/// override.
		/// </summary>
		[Register ("deleteFile", "(Ljava/lang/String;)V", "GetDeleteFile_Ljava_lang_String_Handler")]
		public virtual void DeleteFile (string p0)
		{
			// The ID lives in the static declared beside the callback members; only this
			// forwarding method reads or fills it.
			if (id_deleteFile_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteFile", "(Ljava/lang/String;)V");
			// NewString creates a Java copy of the argument as a local reference; the finally
			// block deletes it whichever branch runs, even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The nonvirtual branch resolves the method ID on ThresholdClass at each call
				// instead of reusing the cached ID. Both IDs refer to the same Java method because
				// ThresholdClass and class_ref name the same class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteFile_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteFile", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				// Releases the temporary Java string once the Java method has returned or thrown.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the Java getObjectFromPrinter overload that writes into a caller-supplied
		/// stream.
		/// </summary>
		[Register ("getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V", "GetGetObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
		public virtual void GetObjectFromPrinter (global::System.IO.Stream p0, string p1)
		{
			if (id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V");
			// OutputStreamAdapter exposes the managed Stream to Java as an OutputStream, so data
			// the Java method writes lands in p0, which therefore has to be writable.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Virtual call for exact instances; subclasses call this class's Java method
				// nonvirtually, looking the ID up on ThresholdClass each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObjectFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Both temporary references are deleted in finally, stream adapter first and then
				// the string.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the getObjectFromPrinter overload that returns the object's bytes as an
		/// array.
		/// </summary>
		[Register ("getObjectFromPrinter", "(Ljava/lang/String;)[B", "GetGetObjectFromPrinter_Ljava_lang_String_Handler")]
		public virtual byte[] GetObjectFromPrinter (string p0)
		{
			if (id_getObjectFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getObjectFromPrinter", "(Ljava/lang/String;)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetArray copies the returned Java byte[] into a new managed array and, under
				// TransferLocalRef, releases the Java reference; a null Java result gives a null
				// array.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getObjectFromPrinter_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObjectFromPrinter", "(Ljava/lang/String;)[B"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The argument's reference is deleted only after the return expression above has
				// been evaluated, because finally runs after the value is computed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the stream-writing getObjectFromPrinterViaFtp overload with two string
		/// arguments.
		/// </summary>
		[Register ("getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V", "GetGetObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void GetObjectFromPrinterViaFtp (global::System.IO.Stream p0, string p1, string p2)
		{
			if (id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V");
			// The stream adapter and both strings are created before the try, so all three exist
			// when the call is made and are all deleted in finally.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Exact instances call virtually; subclasses resolve the nonvirtual ID on
				// ThresholdClass at each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObjectFromPrinterViaFtp", "(Ljava/io/OutputStream;Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				// Releases the three temporary references in creation order.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Forwards to the getObjectFromPrinterViaFtp overload that returns a byte array.
		/// </summary>
		[Register ("getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetGetObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual byte[] GetObjectFromPrinterViaFtp (string p0, string p1)
		{
			if (id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// GetArray copies the Java result into a managed byte[] and releases the result
				// reference.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getObjectFromPrinterViaFtp", "(Ljava/lang/String;Ljava/lang/String;)[B"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The argument references are released after the result has been copied.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to getPrinterDownloadableObjectFromPrinter and returns its bytes as a managed
		/// array.
		/// </summary>
		[Register ("getPrinterDownloadableObjectFromPrinter", "(Ljava/lang/String;)[B", "GetGetPrinterDownloadableObjectFromPrinter_Ljava_lang_String_Handler")]
		public virtual byte[] GetPrinterDownloadableObjectFromPrinter (string p0)
		{
			if (id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPrinterDownloadableObjectFromPrinter", "(Ljava/lang/String;)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The result is copied into a managed byte[]; the Java array reference is
				// transferred and released.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterDownloadableObjectFromPrinter", "(Ljava/lang/String;)[B"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the storeFileOnPrinter overload that takes file contents as bytes.
		/// </summary>
		[Register ("storeFileOnPrinter", "([BLjava/lang/String;)V", "GetStoreFileOnPrinter_arrayBLjava_lang_String_Handler")]
		public virtual void StoreFileOnPrinter (byte[] p0, string p1)
		{
			if (id_storeFileOnPrinter_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_storeFileOnPrinter_arrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "([BLjava/lang/String;)V");
			// NewArray copies every byte of p0 into a new Java byte[]. The Java method works on
			// that copy, and nothing is copied back into p0 afterwards.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Virtual or nonvirtual call with the byte array and name references.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_arrayBLjava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeFileOnPrinter", "([BLjava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Deletes the Java array copy and the name string.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the storeFileOnPrinter overload that takes a single string.
		/// </summary>
		[Register ("storeFileOnPrinter", "(Ljava/lang/String;)V", "GetStoreFileOnPrinter_Ljava_lang_String_Handler")]
		public virtual void StoreFileOnPrinter (string p0)
		{
			if (id_storeFileOnPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_storeFileOnPrinter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "(Ljava/lang/String;)V");
			// Temporary Java copy of the string, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeFileOnPrinter", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the storeFileOnPrinter overload that takes two strings.
		/// </summary>
		[Register ("storeFileOnPrinter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStoreFileOnPrinter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void StoreFileOnPrinter (string p0, string p1)
		{
			if (id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "storeFileOnPrinter", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each string gets its own local reference, and both are deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeFileOnPrinter", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the Java configureAlert method.
		/// </summary>
		[Register ("configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		public virtual void ConfigureAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			// ID lookup on first call, stored in the field declared with the callback.
			if (id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNIEnv.GetMethodID (class_ref, "configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			// There is no try/finally here: the alert is passed through JValue using its existing
			// handle, so no local reference is created and none needs deleting.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V"), new JValue (p0));
		}

		/// <summary>
		/// Forwards to the Java configureAlerts method with the alerts as a Java List.
		/// </summary>
		[Register ("configureAlerts", "(Ljava/util/List;)V", "GetConfigureAlerts_Ljava_util_List_Handler")]
		public virtual void ConfigureAlerts (global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0)
		{
			if (id_configureAlerts_Ljava_util_List_ == IntPtr.Zero)
				id_configureAlerts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "configureAlerts", "(Ljava/util/List;)V");
			// JavaList.ToLocalJniHandle yields a Java List of the alerts' Java peers as a local
			// reference, which is deleted in finally.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (p0);
			try {
				// Exact-type virtual call, or a nonvirtual call with the ID looked up on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_configureAlerts_Ljava_util_List_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configureAlerts", "(Ljava/util/List;)V"), new JValue (native_p0));
			} finally {
				// Releases the list reference after the call, whatever the outcome.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the Java removeAlert method.
		/// </summary>
		[Register ("removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetRemoveAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		public virtual void RemoveAlert (global::Com.Zebra.Sdk.Printer.PrinterAlert p0)
		{
			if (id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNIEnv.GetMethodID (class_ref, "removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			// Passes the alert by its existing handle, so no reference bookkeeping is needed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V"), new JValue (p0));
		}

		/// <summary>
		/// Forwards to the two-argument Java updateFirmware method.
		/// </summary>
		[Register ("updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual void UpdateFirmware (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			if (id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// Only the string needs a temporary reference. The handler is passed as its existing
			// Java peer, so Java calls on it go to that same object.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Virtual for exact instances, nonvirtual for subclasses, with the arguments in
				// descriptor order.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmware", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the updateFirmware overload with a long between the string and the handler.
		/// </summary>
		[Register ("updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual void UpdateFirmware (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// The string is the only argument converted into a new Java object.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// JValue(long) passes p1 as a jlong, matching the J in the descriptor.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, new JValue (native_p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmware", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the two-argument updateFirmwareUnconditionally method.
		/// </summary>
		[Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual void UpdateFirmwareUnconditionally (string p0, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p1)
		{
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// Temporary Java string for p0; the handler goes by handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmwareUnconditionally", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the updateFirmwareUnconditionally overload with a long argument.
		/// </summary>
		[Register ("updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V", "GetUpdateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_Handler")]
		public virtual void UpdateFirmwareUnconditionally (string p0, long p1, global::Com.Zebra.Sdk.Printer.IFirmwareUpdateHandler p2)
		{
			if (id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ == IntPtr.Zero)
				id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_ = JNIEnv.GetMethodID (class_ref, "updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V");
			// Only p0 needs a local reference; the long and the handler are passed directly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_, new JValue (native_p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateFirmwareUnconditionally", "(Ljava/lang/String;JLcom/zebra/sdk/printer/FirmwareUpdateHandler;)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the downloadTteFont overload that reads from a stream.
		/// </summary>
		[Register ("downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTteFont_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual void DownloadTteFont (global::System.IO.Stream p0, string p1)
		{
			if (id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V");
			// InputStreamAdapter exposes the managed Stream to Java as an InputStream. The Java
			// method reads from p0 through it starting at its current position, so p0 has to be
			// readable.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Exact instances call virtually; subclasses take the nonvirtual path with a fresh
				// ID lookup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadTteFont", "(Ljava/io/InputStream;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Deletes the stream adapter and string references after the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the downloadTteFont overload that takes two strings.
		/// </summary>
		[Register ("downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTteFont_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void DownloadTteFont (string p0, string p1)
		{
			if (id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two temporary Java strings, both deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadTteFont", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the downloadTtfFont overload that reads from a stream.
		/// </summary>
		[Register ("downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V", "GetDownloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_Handler")]
		public virtual void DownloadTtfFont (global::System.IO.Stream p0, string p1)
		{
			if (id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V");
			// The managed Stream is adapted to a Java InputStream for the duration of the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadTtfFont", "(Ljava/io/InputStream;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the downloadTtfFont overload that takes two strings.
		/// </summary>
		[Register ("downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDownloadTtfFont_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void DownloadTtfFont (string p0, string p1)
		{
			if (id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references that finally releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadTtfFont", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to printStoredFormatWithVarGraphics with an image map and a string map.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler")]
		public virtual void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V");
			// The name string and both maps become local references. Both maps use Integer keys,
			// and the image map's values are passed as the images' Java peers.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			try {
				// Virtual or nonvirtual call, with the three references in descriptor order.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				// All three temporaries are deleted, even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Forwards to the four-argument printStoredFormatWithVarGraphics overload.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			// A fourth local reference is created for the trailing string; finally deletes all
			// four.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Forwards to the printStoredFormatWithVarGraphics overload with only a string map.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Converts the Integer-keyed string map into a Java Map local reference.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the single-map printStoredFormatWithVarGraphics overload with a trailing
		/// string.
		/// </summary>
		[Register ("printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The map is converted first, then the trailing string; both are deleted in finally.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Forwards to the Java createBackup method.
		/// </summary>
		[Register ("createBackup", "(Ljava/lang/String;)V", "GetCreateBackup_Ljava_lang_String_Handler")]
		public virtual void CreateBackup (string p0)
		{
			if (id_createBackup_Ljava_lang_String_ == IntPtr.Zero)
				id_createBackup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createBackup", "(Ljava/lang/String;)V");
			// Temporary Java copy of p0, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_createBackup_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBackup", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the createProfile overload that writes into a stream.
		/// </summary>
		[Register ("createProfile", "(Ljava/io/OutputStream;)V", "GetCreateProfile_Ljava_io_OutputStream_Handler")]
		public virtual void CreateProfile (global::System.IO.Stream p0)
		{
			if (id_createProfile_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_createProfile_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "createProfile", "(Ljava/io/OutputStream;)V");
			// Adapts the managed Stream to a Java OutputStream, so the Java method's output is
			// written into p0.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_createProfile_Ljava_io_OutputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createProfile", "(Ljava/io/OutputStream;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the createProfile overload that takes a string.
		/// </summary>
		[Register ("createProfile", "(Ljava/lang/String;)V", "GetCreateProfile_Ljava_lang_String_Handler")]
		public virtual void CreateProfile (string p0)
		{
			if (id_createProfile_Ljava_lang_String_ == IntPtr.Zero)
				id_createProfile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createProfile", "(Ljava/lang/String;)V");
			// Local reference to a Java copy of p0, deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_createProfile_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createProfile", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the one-argument Java loadBackup method.
		/// </summary>
		[Register ("loadBackup", "(Ljava/lang/String;)V", "GetLoadBackup_Ljava_lang_String_Handler")]
		public virtual void LoadBackup (string p0)
		{
			if (id_loadBackup_Ljava_lang_String_ == IntPtr.Zero)
				id_loadBackup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadBackup", "(Ljava/lang/String;)V");
			// Temporary Java string for p0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loadBackup_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadBackup", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the loadBackup overload with a boolean.
		/// </summary>
		[Register ("loadBackup", "(Ljava/lang/String;Z)V", "GetLoadBackup_Ljava_lang_String_ZHandler")]
		public virtual void LoadBackup (string p0, bool p1)
		{
			if (id_loadBackup_Ljava_lang_String_Z == IntPtr.Zero)
				id_loadBackup_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "loadBackup", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// p1 is passed as a jboolean by value; only the string needed a temporary
				// reference.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loadBackup_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadBackup", "(Ljava/lang/String;Z)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the one-argument Java loadProfile method.
		/// </summary>
		[Register ("loadProfile", "(Ljava/lang/String;)V", "GetLoadProfile_Ljava_lang_String_Handler")]
		public virtual void LoadProfile (string p0)
		{
			if (id_loadProfile_Ljava_lang_String_ == IntPtr.Zero)
				id_loadProfile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadProfile", "(Ljava/lang/String;)V");
			// Temporary Java string for p0, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loadProfile_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadProfile", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the three-argument loadProfile overload.
		/// </summary>
		[Register ("loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V", "GetLoadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_ZHandler")]
		public virtual void LoadProfile (string p0, global::Com.Zebra.Sdk.Printer.FileDeletionOption p1, bool p2)
		{
			if (id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z == IntPtr.Zero)
				id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z = JNIEnv.GetMethodID (class_ref, "loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// p1 goes by its existing handle and p2 as a jboolean, so only the string needed a
				// temporary reference.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z, new JValue (native_p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadProfile", "(Ljava/lang/String;Lcom/zebra/sdk/printer/FileDeletionOption;Z)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the Java setClock method.
		/// </summary>
		[Register ("setClock", "(Ljava/lang/String;)V", "GetSetClock_Ljava_lang_String_Handler")]
		public virtual void SetClock (string p0)
		{
			if (id_setClock_Ljava_lang_String_ == IntPtr.Zero)
				id_setClock_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setClock", "(Ljava/lang/String;)V");
			// Temporary Java copy of the string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setClock_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClock", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to getSettingRange and returns the Java string result as a managed string.
		/// </summary>
		[Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRange_Ljava_lang_String_Handler")]
		public virtual string GetSettingRange (string p0)
		{
			if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetString copies the returned Java string and releases its reference. The
				// argument's reference is deleted in finally after that copy, because the return
				// value is computed before finally runs.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSettingRange_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to getSettingType and returns its string result.
		/// </summary>
		[Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingType_Ljava_lang_String_Handler")]
		public virtual string GetSettingType (string p0)
		{
			if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Copies the Java result into a managed string, then releases it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSettingType_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to getSettingValue and returns its string result.
		/// </summary>
		[Register ("getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingValue_Ljava_lang_String_Handler")]
		public virtual string GetSettingValue (string p0)
		{
			if (id_getSettingValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Same string round trip as GetSettingRange; the argument is deleted after the
				// result has been copied.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSettingValue_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to getSettingsValues, sending a list of names and returning a map.
		/// </summary>
		[Register ("getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetSettingsValues_Ljava_util_List_Handler")]
		public virtual global::System.Collections.Generic.IDictionary<string, string> GetSettingsValues (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_getSettingsValues_Ljava_util_List_ == IntPtr.Zero)
				id_getSettingsValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;");
			// The list of names goes to Java as a java.util.List local reference built from p0.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				// The returned Map is wrapped as a dictionary, taking over its local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSettingsValues_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to isSettingReadOnly and returns its boolean.
		/// </summary>
		[Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnly_Ljava_lang_String_Handler")]
		public virtual bool IsSettingReadOnly (string p0)
		{
			if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingReadOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// CallBooleanMethod returns the Java boolean directly as a bool, so no result
				// reference has to be released.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSettingReadOnly_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingReadOnly", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to isSettingValid with two strings.
		/// </summary>
		[Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual bool IsSettingValid (string p0, string p1)
		{
			if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Both strings are passed as local references; the boolean result comes back by
				// value.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to isSettingWriteOnly and returns its boolean.
		/// </summary>
		[Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnly_Ljava_lang_String_Handler")]
		public virtual bool IsSettingWriteOnly (string p0)
		{
			if (id_isSettingWriteOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingWriteOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingWriteOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Virtual or nonvirtual boolean call; the argument's reference is released
				// afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSettingWriteOnly_Ljava_lang_String_, new JValue (native_p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingWriteOnly", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to processSettingsViaMap, sending one map and returning another.
		/// </summary>
		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public virtual global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			// Converts p0 into a Java Map local reference for the call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// The result map is wrapped as a dictionary that takes over its reference; the
				// argument reference is deleted in finally.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_processSettingsViaMap_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the Java setSetting method with two strings.
		/// </summary>
		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void SetSetting (string p0, string p1)
		{
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Virtual call for exact instances, nonvirtual for subclasses, with both string
				// references.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the Java setSettings method with a String-to-String map.
		/// </summary>
		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public virtual void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
			// The dictionary becomes a Java Map local reference, deleted after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSettings_Ljava_util_Map_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSettings", "(Ljava/util/Map;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the retrieveFileNames overload that takes a String array.
		/// </summary>
		[Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
		public virtual string[] RetrieveFileNames (string[] p0)
		{
			if (id_retrieveFileNames_arrayLjava_lang_String_ == IntPtr.Zero)
				id_retrieveFileNames_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;");
			// NewArray copies p0 into a Java String[]. Unlike the callback direction, changes Java
			// makes to that array are not copied back into p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The returned Java array is copied into a new managed string[], and its reference
				// is released.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_retrieveFileNames_arrayLjava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the one-argument Java sendFileContents method.
		/// </summary>
		[Register ("sendFileContents", "(Ljava/lang/String;)V", "GetSendFileContents_Ljava_lang_String_Handler")]
		public virtual void SendFileContents (string p0)
		{
			if (id_sendFileContents_Ljava_lang_String_ == IntPtr.Zero)
				id_sendFileContents_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;)V");
			// Temporary Java copy of p0, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendFileContents_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendFileContents", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the sendFileContents overload with a progress monitor.
		/// </summary>
		[Register ("sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V", "GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler")]
		public virtual void SendFileContents (string p0, global::Com.Zebra.Sdk.Device.IProgressMonitor p1)
		{
			if (id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == IntPtr.Zero)
				id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = JNIEnv.GetMethodID (class_ref, "sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V");
			// The monitor is passed by its existing handle, so only the string gets a temporary
			// reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Exact instances call virtually; subclasses use the nonvirtual form with the ID
				// looked up on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to getVariableFields and returns its array of field descriptions.
		/// </summary>
		[Register ("getVariableFields", "(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FormatUtil$FieldDescriptionData;", "GetGetVariableFields_Ljava_lang_String_Handler")]
		public virtual global::Com.Zebra.Sdk.Printer.FieldDescriptionData[] GetVariableFields (string p0)
		{
			if (id_getVariableFields_Ljava_lang_String_ == IntPtr.Zero)
				id_getVariableFields_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getVariableFields", "(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FormatUtil$FieldDescriptionData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetArray builds a managed FieldDescriptionData[] from the returned Java array,
				// one wrapper per element. The descriptor names the nested Java class
				// FormatUtil$FieldDescriptionData, where $ marks the nesting.
				if (GetType () == ThresholdType)
					return (global::Com.Zebra.Sdk.Printer.FieldDescriptionData[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getVariableFields_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.FieldDescriptionData));
				else
					return (global::Com.Zebra.Sdk.Printer.FieldDescriptionData[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVariableFields", "(Ljava/lang/String;)[Lcom/zebra/sdk/printer/FormatUtil$FieldDescriptionData;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Printer.FieldDescriptionData));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the printStoredFormat overload that takes an Integer-keyed map.
		/// </summary>
		[Register ("printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;)V", "GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual void PrintStoredFormat (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			if (id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The map becomes a Java Map local reference, deleted in finally.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the printStoredFormat overload with a map and a trailing string.
		/// </summary>
		[Register ("printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V", "GetPrintStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler")]
		public virtual void PrintStoredFormat (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			if (id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			// The third local reference, for the trailing string, is released along with the other
			// two.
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
		/// Forwards to the printStoredFormat overload that takes a String array.
		/// </summary>
		[Register ("printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;)V", "GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual void PrintStoredFormat (string p0, string[] p1)
		{
			if (id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies p1 into a Java array; changes the Java method makes to it are not
			// copied back into p1.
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
		/// Forwards to the printStoredFormat overload with an array and a trailing string.
		/// </summary>
		[Register ("printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V", "GetPrintStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual void PrintStoredFormat (string p0, string[] p1, string p2)
		{
			if (id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "printStoredFormat", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Copies the array into Java before the trailing string is converted; finally deletes
			// all three references.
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
		/// Forwards to the retrieveFormatFromPrinter overload that writes into a stream.
		/// </summary>
		[Register ("retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V", "GetRetrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
		public virtual void RetrieveFormatFromPrinter (global::System.IO.Stream p0, string p1)
		{
			if (id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V");
			// Adapts p0 to a Java OutputStream so the Java method writes its output into it.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveFormatFromPrinter", "(Ljava/io/OutputStream;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the retrieveFormatFromPrinter overload that returns a String array.
		/// </summary>
		[Register ("retrieveFormatFromPrinter", "(Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFormatFromPrinter_Ljava_lang_String_Handler")]
		public virtual string[] RetrieveFormatFromPrinter (string p0)
		{
			if (id_retrieveFormatFromPrinter_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveFormatFromPrinter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveFormatFromPrinter", "(Ljava/lang/String;)[Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The Java array result is copied into a managed string[] and its reference
				// released.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_retrieveFormatFromPrinter_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveFormatFromPrinter", "(Ljava/lang/String;)[Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the printImage overload that takes an image object.
		/// </summary>
		[Register ("printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V", "GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler")]
		public virtual void PrintImage (global::Com.Zebra.Sdk.Graphics.IZebraImageI p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == IntPtr.Zero)
				id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNIEnv.GetMethodID (class_ref, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V");
			// No temporaries are created, so there is no try/finally. The image goes by its
			// existing handle and the four ints and the bool go by value, in descriptor order.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
		}

		/// <summary>
		/// Forwards to the printImage overload that takes a string and two ints.
		/// </summary>
		[Register ("printImage", "(Ljava/lang/String;II)V", "GetPrintImage_Ljava_lang_String_IIHandler")]
		public virtual void PrintImage (string p0, int p1, int p2)
		{
			if (id_printImage_Ljava_lang_String_II == IntPtr.Zero)
				id_printImage_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "printImage", "(Ljava/lang/String;II)V");
			// Only the string needs a local reference; the ints pass by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printImage_Ljava_lang_String_II, new JValue (native_p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printImage", "(Ljava/lang/String;II)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the printImage overload that takes a string, four ints and a bool.
		/// </summary>
		[Register ("printImage", "(Ljava/lang/String;IIIIZ)V", "GetPrintImage_Ljava_lang_String_IIIIZHandler")]
		public virtual void PrintImage (string p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Ljava_lang_String_IIIIZ == IntPtr.Zero)
				id_printImage_Ljava_lang_String_IIIIZ = JNIEnv.GetMethodID (class_ref, "printImage", "(Ljava/lang/String;IIIIZ)V");
			// Temporary Java string for p0; the primitives need no conversion.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_printImage_Ljava_lang_String_IIIIZ, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printImage", "(Ljava/lang/String;IIIIZ)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the storeImage overload that takes an image object.
		/// </summary>
		[Register ("storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", "GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler")]
		public virtual void StoreImage (string p0, global::Com.Zebra.Sdk.Graphics.IZebraImageI p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V");
			// The string is converted; the image goes by handle and the ints by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the storeImage overload that takes two strings.
		/// </summary>
		[Register ("storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V", "GetStoreImage_Ljava_lang_String_Ljava_lang_String_IIHandler")]
		public virtual void StoreImage (string p0, string p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Ljava_lang_String_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V");
			// Two temporary Java strings, both deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_storeImage_Ljava_lang_String_Ljava_lang_String_II, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeImage", "(Ljava/lang/String;Ljava/lang/String;II)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the one-argument Java sendCommand method.
		/// </summary>
		[Register ("sendCommand", "(Ljava/lang/String;)V", "GetSendCommand_Ljava_lang_String_Handler")]
		public virtual void SendCommand (string p0)
		{
			if (id_sendCommand_Ljava_lang_String_ == IntPtr.Zero)
				id_sendCommand_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendCommand", "(Ljava/lang/String;)V");
			// Temporary Java copy of the command string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendCommand_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendCommand", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Forwards to the two-argument Java sendCommand method.
		/// </summary>
		[Register ("sendCommand", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendCommand_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual void SendCommand (string p0, string p1)
		{
			if (id_sendCommand_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_sendCommand_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendCommand", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each string gets its own local reference, and both are released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendCommand_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendCommand", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Forwards to the Java getFirmwareDownloader method.
		/// </summary>
		[Register ("getFirmwareDownloader", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)Ljava/lang/Object;", "GetGetFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_Handler")]
		public virtual global::Java.Lang.Object GetFirmwareDownloader (global::Com.Zebra.Sdk.Printer.IZebraPrinterLinkOs p0)
		{
			if (id_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ == IntPtr.Zero)
				id_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_ = JNIEnv.GetMethodID (class_ref, "getFirmwareDownloader", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)Ljava/lang/Object;");
			// Returns a plain Java.Lang.Object wrapper because the Java return type is Object, so
			// callers have to convert it to a more specific type themselves. p0 is passed by
			// handle, so no temporary reference is created and there is no try/finally.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirmwareDownloader", "(Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;)Ljava/lang/Object;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
