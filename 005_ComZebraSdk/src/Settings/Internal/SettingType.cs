/*
 * Presents a Java enum to managed code. Each of the six static properties reads the Java static
 * field of the same name and wraps the object it holds, and Values asks Java for every constant.
 * Field and method IDs are looked up on first use and cached in static fields, and class_ref
 * supplies the Java class for each lookup. No public constructor exists, so instances come from
 * these members or from the runtime wrapping a handle.
 */
using System;

using Android.Runtime;


namespace Com.Zebra.Sdk.Settings.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='SettingType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/SettingType", DoNotGenerateAcw=true)]
	public sealed partial class SettingType : global::Java.Lang.Enum {
		/// <summary>
		/// One field ID per constant, each zero until the matching property is first read.
		/// </summary>
		static IntPtr BOOL_jfieldId;
		static IntPtr DOUBLE_jfieldId;
		static IntPtr ENUM_jfieldId;
		static IntPtr INTEGER_jfieldId;
		static IntPtr IPV4ADDRESS_jfieldId;
		static IntPtr STRING_jfieldId;

		[global::Android.Runtime.Register ("BOOL")]
		public static global::Com.Zebra.Sdk.Settings.Internal.SettingType Bool {
			get {
				// Zero means the property has not run yet. The lookup uses the enum's own type
				// signature because each constant is a static field of that type.
				if (BOOL_jfieldId == IntPtr.Zero)
					BOOL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOOL", "Lcom/zebra/sdk/settings/internal/SettingType;");
				// The field is read again on every access rather than cached. With
				// TransferLocalRef, GetObject takes over the returned local reference, so the
				// caller need not delete it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOOL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.SettingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DOUBLE")]
		public static global::Com.Zebra.Sdk.Settings.Internal.SettingType Double {
			get {
				if (DOUBLE_jfieldId == IntPtr.Zero)
					DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOUBLE", "Lcom/zebra/sdk/settings/internal/SettingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOUBLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.SettingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Members named Enum, Double and String sit in this class, so inside it those plain names
		/// resolve to these properties; the global:: qualified type names keep the intended types.
		/// </summary>
		[global::Android.Runtime.Register ("ENUM")]
		public static global::Com.Zebra.Sdk.Settings.Internal.SettingType Enum {
			get {
				if (ENUM_jfieldId == IntPtr.Zero)
					ENUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENUM", "Lcom/zebra/sdk/settings/internal/SettingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ENUM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.SettingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INTEGER")]
		public static global::Com.Zebra.Sdk.Settings.Internal.SettingType Integer {
			get {
				if (INTEGER_jfieldId == IntPtr.Zero)
					INTEGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTEGER", "Lcom/zebra/sdk/settings/internal/SettingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTEGER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.SettingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("IPV4ADDRESS")]
		public static global::Com.Zebra.Sdk.Settings.Internal.SettingType Ipv4address {
			get {
				if (IPV4ADDRESS_jfieldId == IntPtr.Zero)
					IPV4ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPV4ADDRESS", "Lcom/zebra/sdk/settings/internal/SettingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPV4ADDRESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.SettingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STRING")]
		public static global::Com.Zebra.Sdk.Settings.Internal.SettingType String {
			get {
				if (STRING_jfieldId == IntPtr.Zero)
					STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRING", "Lcom/zebra/sdk/settings/internal/SettingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STRING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Settings.Internal.SettingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/SettingType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The class is sealed, so no managed subclass exists and GetType() always equals this
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SettingType); }
		}

		/// <summary>
		/// Internal: outside code cannot construct an instance and gets constants only through the
		/// properties or Values; transfer says whether the wrapper takes over the reference.
		/// </summary>
		internal SettingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_fromString_Ljava_lang_String_;
		static IntPtr id_valueOf_Ljava_lang_String_;

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='SettingType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/settings/internal/SettingType;", "")]
		public static global::Com.Zebra.Sdk.Settings.Internal.SettingType[] Values ()
		{
			// values is a static Java method, so its ID comes from GetStaticMethodID and is cached
			// like the field IDs.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/settings/internal/SettingType;");
			try {
				// GetArray converts the returned Java array into a managed SettingType[], taking
				// over the array's local reference through TransferLocalRef.
				return (global::Com.Zebra.Sdk.Settings.Internal.SettingType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Settings.Internal.SettingType));
			} finally {
			}
		}
	}
}
