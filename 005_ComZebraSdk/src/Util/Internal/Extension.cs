/*
 * Exposes the constants of a Java enum class to managed code through JNI. Each static property
 * looks up its Java static field once, keeps the field ID in a matching static IntPtr, then reads
 * the field on every access and wraps the returned reference as an Extension. Type and Values call
 * the Java getType and values methods in the same way, with cached method IDs. Every lookup goes
 * through class_ref, which resolves the Java class on first use and keeps it in java_class_handle.
 * The only constructor is internal, so managed code cannot create new constants.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='Extension']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/Extension", DoNotGenerateAcw=true)]
	public sealed class Extension : global::Java.Lang.Enum {
		/// <summary>
		/// Wraps a Java reference that already exists; transfer states how ownership of that
		/// reference passes to the new wrapper.
		/// </summary>
		internal Extension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI field ID for ASC; IntPtr.Zero means it has not been looked up yet, so the
		/// first read of Asc resolves it.
		/// </summary>
		static IntPtr ASC_jfieldId;

		[Register ("ASC")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Asc {
			get {
				// The ID lookup runs only on the first read; later reads reuse the ID, but the
				// field value itself is fetched from Java each time.
				if (ASC_jfieldId == IntPtr.Zero)
					ASC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASC", "Lcom/zebra/sdk/util/internal/Extension;");
				// The signature states that the field's type is this enum class, so the returned
				// pointer is a local reference to an Extension object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASC_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which releases it once
				// the managed wrapper is obtained, so repeated reads do not pile up local
				// references.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for BAE, filled on the first read of Bae.
		/// </summary>
		static IntPtr BAE_jfieldId;

		[Register ("BAE")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Bae {
			get {
				if (BAE_jfieldId == IntPtr.Zero)
					BAE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAE", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BAE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy cache, for the Java field BAS read by Bas.
		/// </summary>
		static IntPtr BAS_jfieldId;

		[Register ("BAS")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Bas {
			get {
				if (BAS_jfieldId == IntPtr.Zero)
					BAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAS", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BAS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the ID of BMP once Bmp has been read.
		/// </summary>
		static IntPtr BMP_jfieldId;

		[Register ("BMP")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Bmp {
			get {
				if (BMP_jfieldId == IntPtr.Zero)
					BMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BMP", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BMP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ID of the static field CSV; zero until Csv resolves it.
		/// </summary>
		static IntPtr CSV_jfieldId;

		[Register ("CSV")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Csv {
			get {
				if (CSV_jfieldId == IntPtr.Zero)
					CSV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CSV", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CSV_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for DBC, used only by Dbc.
		/// </summary>
		static IntPtr DBC_jfieldId;

		[Register ("DBC")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Dbc {
			get {
				if (DBC_jfieldId == IntPtr.Zero)
					DBC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DBC", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DBC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for EPL; each property has its own slot and lookup, so a misspelled name or
		/// signature here fails only when Epl is read.
		/// </summary>
		static IntPtr EPL_jfieldId;

		[Register ("EPL")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Epl {
			get {
				if (EPL_jfieldId == IntPtr.Zero)
					EPL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPL", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EPL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for FNT, read by Fnt.
		/// </summary>
		static IntPtr FNT_jfieldId;

		[Register ("FNT")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Fnt {
			get {
				if (FNT_jfieldId == IntPtr.Zero)
					FNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FNT", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FNT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for GRF, read by Grf.
		/// </summary>
		static IntPtr GRF_jfieldId;

		[Register ("GRF")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Grf {
			get {
				if (GRF_jfieldId == IntPtr.Zero)
					GRF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GRF", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GRF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for HTM, read by Htm.
		/// </summary>
		static IntPtr HTM_jfieldId;

		[Register ("HTM")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Htm {
			get {
				if (HTM_jfieldId == IntPtr.Zero)
					HTM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTM", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HTM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for IMG, read by Img.
		/// </summary>
		static IntPtr IMG_jfieldId;

		[Register ("IMG")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Img {
			get {
				if (IMG_jfieldId == IntPtr.Zero)
					IMG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMG", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for KEY; the managed property is Key.
		/// </summary>
		static IntPtr KEY_jfieldId;

		[Register ("KEY")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Key {
			get {
				if (KEY_jfieldId == IntPtr.Zero)
					KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KEY", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KEY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for NRD, read by Nrd.
		/// </summary>
		static IntPtr NRD_jfieldId;

		[Register ("NRD")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Nrd {
			get {
				if (NRD_jfieldId == IntPtr.Zero)
					NRD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NRD", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NRD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for PAC, read by Pac.
		/// </summary>
		static IntPtr PAC_jfieldId;

		[Register ("PAC")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Pac {
			get {
				if (PAC_jfieldId == IntPtr.Zero)
					PAC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAC", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for PCX, read by Pcx.
		/// </summary>
		static IntPtr PCX_jfieldId;

		[Register ("PCX")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Pcx {
			get {
				if (PCX_jfieldId == IntPtr.Zero)
					PCX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PCX", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PCX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for PNG, read by Png.
		/// </summary>
		static IntPtr PNG_jfieldId;

		[Register ("PNG")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Png {
			get {
				if (PNG_jfieldId == IntPtr.Zero)
					PNG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PNG", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PNG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for TTE; it is a separate slot from the TTF one below, although the two names
		/// differ by one letter.
		/// </summary>
		static IntPtr TTE_jfieldId;

		[Register ("TTE")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Tte {
			get {
				if (TTE_jfieldId == IntPtr.Zero)
					TTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TTE", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TTE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for TTF, read by Ttf.
		/// </summary>
		static IntPtr TTF_jfieldId;

		[Register ("TTF")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Ttf {
			get {
				if (TTF_jfieldId == IntPtr.Zero)
					TTF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TTF", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TTF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for TXT, read by Txt.
		/// </summary>
		static IntPtr TXT_jfieldId;

		[Register ("TXT")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Txt {
			get {
				if (TXT_jfieldId == IntPtr.Zero)
					TXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TXT", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TXT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for WML, read by Wml.
		/// </summary>
		static IntPtr WML_jfieldId;

		[Register ("WML")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Wml {
			get {
				if (WML_jfieldId == IntPtr.Zero)
					WML_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WML", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WML_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for ZPL, the last constant, read by Zpl.
		/// </summary>
		static IntPtr ZPL_jfieldId;

		[Register ("ZPL")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension Zpl {
			get {
				if (ZPL_jfieldId == IntPtr.Zero)
					ZPL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZPL", "Lcom/zebra/sdk/util/internal/Extension;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ZPL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.Extension> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached JNI method ID for the instance method getType, looked up on the first use of
		/// Type.
		/// </summary>
		static IntPtr id_getType;
		/// <summary>
		/// Calls getType on the Java object behind this wrapper's Handle, so it needs a live
		/// wrapper; the result is wrapped with its local reference handed over, like the constants.
		/// </summary>
		public global::Com.Zebra.Sdk.Util.Internal.ObjectType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='Extension']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/zebra/sdk/util/internal/ObjectType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/zebra/sdk/util/internal/ObjectType;");
				try {
					// CallObjectMethod dispatches virtually on the Java side, so the value comes
					// from the getType of the object's actual Java class.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached static method ID for values, resolved on the first call to Values.
		/// </summary>
		static IntPtr id_values;
		/// <summary>
		/// Returns every constant of the Java enum, in the order Java's values method gives, as a
		/// managed array; JNIEnv.GetArray converts the Java array and takes over its local
		/// reference.
		/// </summary>
		[Register ("values", "()[Lcom/zebra/sdk/util/internal/Extension;", "")]
		public static global::Com.Zebra.Sdk.Util.Internal.Extension[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/util/internal/Extension;");
			try {
				return (global::Com.Zebra.Sdk.Util.Internal.Extension[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Util.Internal.Extension));
			} finally {
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI name; FindClass stores the handle in
		/// java_class_handle on the first call and returns the stored handle after that, so every
		/// lookup above shares one class reference.
		/// </summary>
		internal new static global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/Extension", ref java_class_handle);
			}
		}
		/// <summary>
		/// Zero until class_ref first runs; after that it holds the class handle used by each JNI
		/// call in this type.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Extension); }
		}
	}
}
