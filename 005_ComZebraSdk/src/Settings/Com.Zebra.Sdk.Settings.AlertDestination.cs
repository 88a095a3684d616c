/*
 * Exposes a Java enum to C# as a sealed wrapper over Java.Lang.Enum, with one static property for
 * each Java constant. Each property getter finds the matching static field of the Java class
 * through JNI. It keeps the field ID in its own static IntPtr after the first read, then wraps the
 * object the field holds. Every lookup goes through class_ref, which the type also reports as
 * ThresholdClass, so the Java class must be loadable before any member is used. Values() returns
 * all constants as a managed array, and DestinationAsSGDString calls a Java instance method to get
 * one constant's string form.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Zebra.Sdk.Settings {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/AlertDestination", DoNotGenerateAcw=true)]
	public sealed class AlertDestination : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for BLUETOOTH. IntPtr.Zero means it is not yet resolved, so the
		/// first read of Bluetooth does the lookup and later reads reuse the stored ID. Each
		/// *_jfieldId below follows the same rule for its own constant.
		/// </summary>
		static IntPtr BLUETOOTH_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/field[@name='BLUETOOTH']"
		[Register ("BLUETOOTH")]
		public static Com.Zebra.Sdk.Settings.AlertDestination Bluetooth {
			get {
				// Both the name and the type signature must match the Java field exactly, because
				// GetStaticFieldID finds a field by that pair.
				if (BLUETOOTH_jfieldId == IntPtr.Zero)
					BLUETOOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLUETOOTH", "Lcom/zebra/sdk/settings/AlertDestination;");
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to
				// the wrapper, so no separate release is needed here. The wrapper is not stored,
				// so every read of the property asks Java again.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BLUETOOTH_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy field-ID caching as BLUETOOTH. Only the field name passed to the lookup
		/// differs, and the same holds for every constant below.
		/// </summary>
		static IntPtr EMAIL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/field[@name='EMAIL']"
		[Register ("EMAIL")]
		public static Com.Zebra.Sdk.Settings.AlertDestination Email {
			get {
				if (EMAIL_jfieldId == IntPtr.Zero)
					EMAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMAIL", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HTTP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/field[@name='HTTP']"
		[Register ("HTTP")]
		public static Com.Zebra.Sdk.Settings.AlertDestination Http {
			get {
				if (HTTP_jfieldId == IntPtr.Zero)
					HTTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTP", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HTTP_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PARALLEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/field[@name='PARALLEL']"
		[Register ("PARALLEL")]
		public static Com.Zebra.Sdk.Settings.AlertDestination Parallel {
			get {
				if (PARALLEL_jfieldId == IntPtr.Zero)
					PARALLEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARALLEL", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PARALLEL_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SDK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/field[@name='SDK']"
		[Register ("SDK")]
		public static Com.Zebra.Sdk.Settings.AlertDestination Sdk {
			get {
				if (SDK_jfieldId == IntPtr.Zero)
					SDK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SDK", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SDK_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SERIAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/field[@name='SERIAL']"
		[Register ("SERIAL")]
		public static Com.Zebra.Sdk.Settings.AlertDestination Serial {
			get {
				if (SERIAL_jfieldId == IntPtr.Zero)
					SERIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERIAL", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SERIAL_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SNMP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/field[@name='SNMP']"
		[Register ("SNMP")]
		public static Com.Zebra.Sdk.Settings.AlertDestination Snmp {
			get {
				if (SNMP_jfieldId == IntPtr.Zero)
					SNMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SNMP", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SNMP_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TCP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/field[@name='TCP']"
		[Register ("TCP")]
		public static Com.Zebra.Sdk.Settings.AlertDestination Tcp {
			get {
				if (TCP_jfieldId == IntPtr.Zero)
					TCP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TCP", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TCP_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UDP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/field[@name='UDP']"
		[Register ("UDP")]
		public static Com.Zebra.Sdk.Settings.AlertDestination Udp {
			get {
				if (UDP_jfieldId == IntPtr.Zero)
					UDP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UDP", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UDP_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr USB_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/field[@name='USB']"
		[Register ("USB")]
		public static Com.Zebra.Sdk.Settings.AlertDestination Usb {
			get {
				if (USB_jfieldId == IntPtr.Zero)
					USB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USB", "Lcom/zebra/sdk/settings/AlertDestination;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USB_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Settings.AlertDestination> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class handle between reads. FindClass takes it by ref, so the lookup
		/// result is kept here and reused on later reads of class_ref.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Every static field and method lookup in this type resolves against this class, and the
		/// type also returns it as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/AlertDestination", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Together with ThresholdClass, tells the Java.Lang.Object base which managed type and
		/// which Java class this wrapper binds.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AlertDestination); }
		}

		/// <summary>
		/// Instances can be created only from an existing Java reference, such as one returned by
		/// the static getters. The transfer argument says whether the new wrapper takes over that
		/// handle.
		/// </summary>
		internal AlertDestination (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID, resolved against class_ref on first use and then shared by every
		/// constant.
		/// </summary>
		static IntPtr id_getDestinationAsSGDString;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/method[@name='getDestinationAsSGDString' and count(parameter)=0]"
		public string DestinationAsSGDString {
			[Register ("getDestinationAsSGDString", "()Ljava/lang/String;", "GetGetDestinationAsSGDStringHandler")]
			get {
				if (id_getDestinationAsSGDString == IntPtr.Zero)
					id_getDestinationAsSGDString = JNIEnv.GetMethodID (class_ref, "getDestinationAsSGDString", "()Ljava/lang/String;");
				try {

					// Calls the Java method on this constant's Handle and converts the returned
					// java.lang.String into a managed string. TransferLocalRef releases the local
					// reference once the text has been read.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDestinationAsSGDString), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_createAlertDestination_Ljava_lang_String_;

		static IntPtr id_valueOf_Ljava_lang_String_;

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertDestination']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/settings/AlertDestination;", "")]
		public unsafe static Com.Zebra.Sdk.Settings.AlertDestination[] Values ()
		{
			// Resolves the static values() method once, then turns the returned Java array into a
			// managed array of wrappers. Under Java enum rules the elements come in declaration
			// order.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/settings/AlertDestination;");
			try {
				// GetArray returns a general Array built for the given element type, so the cast
				// to AlertDestination[] matches what was requested.
				return (Com.Zebra.Sdk.Settings.AlertDestination[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Zebra.Sdk.Settings.AlertDestination));
			} finally {
			}
		}

	}
}
