/*
 * Exposes a Java enum of address strategies to .NET. Each of the three static properties reads the
 * matching static field of the Java class through JNI and wraps the returned reference. Values
 * calls the Java values() method and converts the returned array. All of them find the class
 * through class_ref, which keeps its handle in java_class_handle. Field and method IDs are looked
 * up on first use and kept in static IntPtr fields, so later reads skip that lookup.
 */
using System;

using Android.Runtime;

namespace Com.Zebra.Sdk.Weblink {
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/weblink/WeblinkAddressStrategy", DoNotGenerateAcw=true)]
	public sealed class WeblinkAddressStrategy : global::Java.Lang.Enum {
		/// <summary>
		/// Stays zero until AutoSelect is first read; the field ID is then fetched once and reused
		/// on every later read.
		/// </summary>
		static IntPtr AUTO_SELECT_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("AUTO_SELECT")]
		public static unsafe global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy AutoSelect {
			get {
				if (AUTO_SELECT_jfieldId == IntPtr.Zero)
					AUTO_SELECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTO_SELECT", "Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUTO_SELECT_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which takes over its release.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FORCE_CONNECTION_1_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("FORCE_CONNECTION_1")]
		public static unsafe global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy ForceConnection1 {
			get {
				if (FORCE_CONNECTION_1_jfieldId == IntPtr.Zero)
					FORCE_CONNECTION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORCE_CONNECTION_1", "Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FORCE_CONNECTION_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FORCE_CONNECTION_2_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("FORCE_CONNECTION_2")]
		public static unsafe global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy ForceConnection2 {
			get {
				if (FORCE_CONNECTION_2_jfieldId == IntPtr.Zero)
					FORCE_CONNECTION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORCE_CONNECTION_2", "Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FORCE_CONNECTION_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Finds the Java class by its slash-separated name; java_class_handle is passed by ref so
		/// the found handle is stored and reused.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/weblink/WeblinkAddressStrategy", ref java_class_handle);
			}
		}

		internal WeblinkAddressStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and which .NET
		/// type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WeblinkAddressStrategy); }
		}

		static IntPtr id_lookupInt_I;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;", "")]
		public static unsafe global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/weblink/WeblinkAddressStrategy;");
			try {
				// The static values() call returns a Java array reference; GetArray takes over
				// that local reference and builds a .NET array of wrappers of this enum type.
				return (global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Weblink.WeblinkAddressStrategy));
			} finally {
			}
		}

	}
}
