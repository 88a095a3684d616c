/*
 * Gives managed code access to a Java enum that lists the kinds of objects that can be saved. Each
 * static property reads one enum constant from the Java class through JNI and wraps it in an
 * ObjectType instance, and Values() returns all constants at once. Every member goes through
 * class_ref, which looks up the Java class once and keeps the handle in java_class_handle for
 * later calls. Method and field IDs are looked up on first use and kept in static IntPtr fields,
 * so only the first access to each member pays for the lookup. No call order is required, and any
 * member can be the first one touched.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	/// <summary>
	/// <para>Enum of the different object types that could be saved.</para>
	/// </summary>
	/// <java-name>com/zebra/sdk/util/internal/ObjectType</java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/ObjectType", DoNotGenerateAcw=true)]
	public sealed class ObjectType : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the Java class handle once FindClass has resolved it. It stays zero until
		/// class_ref is first read, and every ID lookup and static read below depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base type's class_ref, so lookups in this class search the
		/// ObjectType Java class and not the base enum class. FindClass fills java_class_handle on
		/// the first call and returns the stored handle after that, so repeated property reads do
		/// not repeat the class search.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/ObjectType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for. It pairs with
		/// ThresholdType, and both must name ObjectType so the two halves agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed half of the threshold pair. Returning any other type here would no longer
		/// match the class given by ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ObjectType); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base how to treat the incoming
		/// handle. The constructor is internal, so code outside this assembly gets instances only
		/// from the properties or Values(), which take them from the Java side.
		/// </summary>
		internal ObjectType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the static Java values() method. It stays zero until Values() first runs
		/// and is reused on every later call.
		/// </summary>
		static IntPtr id_values;
		/// <java-name>
		/// values
		/// </java-name>
		[Register ("values", "()[Lcom/zebra/sdk/util/internal/ObjectType;", "")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType[] Values ()
		{
			// The ID is looked up only on the first call. If two threads race here, both store the
			// same ID, so the extra lookup only costs time.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/util/internal/ObjectType;");
			try {
				// CallStaticObjectMethod returns a local reference to a Java array. GetArray
				// copies its elements into a new managed ObjectType[] and, because of
				// TransferLocalRef, releases that local reference afterwards. Each call builds a
				// fresh array, so a caller that changes the result does not affect later calls.
				return (global::Com.Zebra.Sdk.Util.Internal.ObjectType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zebra.Sdk.Util.Internal.ObjectType));
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		/// <summary>
		/// Field ID for the ANYobj constant. Every constant below follows the same pattern: a
		/// static ID that is zero until the first read and then reused on each later read.
		/// </summary>
		static IntPtr ANYobj_jfieldId;
		/// <summary>
		/// <para>Generic type.</para>
		/// </summary>
		/// <java-name>
		/// ANYobj
		/// </java-name>
		[Register ("ANYobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType ANYobj {
			get {
				// The name and the descriptor must both match the Java field exactly. If either
				// does not exist in the Java class, GetStaticFieldID raises a Java
				// NoSuchFieldError as an exception instead of returning an ID.
				if (ANYobj_jfieldId == IntPtr.Zero)
					ANYobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// GetStaticObjectField returns a local JNI reference to the constant. GetObject
				// with TransferLocalRef takes over that reference and deletes the local one, so
				// repeated reads do not pile up local references.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ANYobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant has its own ID field. Reading ASCobj therefore never depends on ANYobj or
		/// any other property having been read first.
		/// </summary>
		static IntPtr ASCobj_jfieldId;
		/// <summary>
		/// <para>AFP structured packet object.</para>
		/// </summary>
		/// <java-name>
		/// ASCobj
		/// </java-name>
		[Register ("ASCobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType ASCobj {
			// The getter fetches class_ref itself. A first access here also triggers the class
			// lookup if no other member has run yet.
			get {
				if (ASCobj_jfieldId == IntPtr.Zero)
					ASCobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASCobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASCobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BAEobj_jfieldId;
		/// <summary>
		/// <para>Extended Front Panel object.</para>
		/// </summary>
		/// <java-name>
		/// BAEobj
		/// </java-name>
		[Register ("BAEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType BAEobj {
			get {
				// Each read costs one JNI field read plus one wrapper lookup. A caller that needs
				// the value many times can read it once and keep the result.
				if (BAEobj_jfieldId == IntPtr.Zero)
					BAEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BAEobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BASICobj_jfieldId;
		/// <summary>
		/// <para>Basic colors object.</para>
		/// </summary>
		/// <java-name>
		/// BASICobj
		/// </java-name>
		[Register ("BASICobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType BASICobj {
			get {
				// Zero is the only marker for "not yet looked up". This works because JNI returns
				// a non-zero ID for any field it finds and raises an error otherwise.
				if (BASICobj_jfieldId == IntPtr.Zero)
					BASICobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BASICobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BASICobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BCODEobj_jfieldId;
		/// <summary>
		/// <para>Bar code font object.</para>
		/// </summary>
		/// <java-name>
		/// BCODEobj
		/// </java-name>
		[Register ("BCODEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType BCODEobj {
			get {
				// The lookup string is the Java field name and is matched case-sensitively. It
				// must stay exactly BCODEobj even if the managed property were renamed.
				if (BCODEobj_jfieldId == IntPtr.Zero)
					BCODEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BCODEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BCODEobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BMPobj_jfieldId;
		/// <summary>
		/// <para>Legacy format graphics object.</para>
		/// </summary>
		/// <java-name>
		/// BMPobj
		/// </java-name>
		[Register ("BMPobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType BMPobj {
			// The property has only a getter, because the value comes from a static enum field on
			// the Java side and there is nothing to write back.
			get {
				if (BMPobj_jfieldId == IntPtr.Zero)
					BMPobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BMPobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// A Java enum has one instance per constant. The object read here is the same Java
				// object found in the array from Values().
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BMPobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BZNCRYPobj_jfieldId;
		/// <summary>
		/// <para> Bezier Encryption object.</para>
		/// </summary>
		/// <java-name>
		/// BZNCRYPobj
		/// </java-name>
		[Register ("BZNCRYPobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType BZNCRYPobj {
			get {
				// The lookup string and the Register name match the Java field, which is all JNI
				// needs. The leading space in the summary text above has no effect on the lookup.
				if (BZNCRYPobj_jfieldId == IntPtr.Zero)
					BZNCRYPobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BZNCRYPobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BZNCRYPobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Register attribute names the Java member this property maps to. Here the managed and
		/// Java names are the same, so no renaming is involved.
		/// </summary>
		static IntPtr CACHEobj_jfieldId;
		/// <summary>
		/// <para>Cache object.</para>
		/// </summary>
		/// <java-name>
		/// CACHEobj
		/// </java-name>
		[Register ("CACHEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType CACHEobj {
			get {
				if (CACHEobj_jfieldId == IntPtr.Zero)
					CACHEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// The constant is fetched from Java on every read rather than cached in managed
				// code. Only the field ID is kept between calls.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CACHEobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CSVobj_jfieldId;
		/// <summary>
		/// <para> CSV Table object.</para>
		/// </summary>
		/// <java-name>
		/// CSVobj
		/// </java-name>
		[Register ("CSVobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType CSVobj {
			get {
				// As with the other getters, the class handle and the field ID must both be valid
				// before GetStaticObjectField is called, which is why the ID check comes first.
				if (CSVobj_jfieldId == IntPtr.Zero)
					CSVobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CSVobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CSVobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DBCobj_jfieldId;
		/// <summary>
		/// <para>Dot Bar Code font object.</para>
		/// </summary>
		/// <java-name>
		/// DBCobj
		/// </java-name>
		[Register ("DBCobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType DBCobj {
			get {
				if (DBCobj_jfieldId == IntPtr.Zero)
					DBCobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DBCobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// Only the reference returned by this read is released by the transfer. The global
				// class handle behind class_ref stays alive for later reads.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DBCobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for DEFAULTobj. Like the others, it starts at zero and is set once by the
		/// getter below.
		/// </summary>
		static IntPtr DEFAULTobj_jfieldId;
		/// <summary>
		/// <para>Default object.</para>
		/// </summary>
		/// <java-name>
		/// DEFAULTobj
		/// </java-name>
		[Register ("DEFAULTobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType DEFAULTobj {
			get {
				if (DEFAULTobj_jfieldId == IntPtr.Zero)
					DEFAULTobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULTobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// The value returned is whatever Java holds in the static field; this getter
				// applies no mapping or default of its own.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULTobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EFORMATobj_jfieldId;
		/// <summary>
		/// <para>New format graphics (E format) object.</para>
		/// </summary>
		/// <java-name>
		/// EFORMATobj
		/// </java-name>
		[Register ("EFORMATobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType EFORMATobj {
			get {
				// If this lookup throws, the ID stays zero, so the next read tries the lookup
				// again.
				if (EFORMATobj_jfieldId == IntPtr.Zero)
					EFORMATobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EFORMATobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EFORMATobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EXCODEobj_jfieldId;
		/// <summary>
		/// <para> PDF417 Bar code font object.</para>
		/// </summary>
		/// <java-name>
		/// EXCODEobj
		/// </java-name>
		[Register ("EXCODEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType EXCODEobj {
			get {
				if (EXCODEobj_jfieldId == IntPtr.Zero)
					EXCODEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXCODEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// The same class handle from class_ref serves both the ID lookup and the field
				// read. A field ID only has meaning together with the class it was looked up on.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXCODEobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FNTENCobj_jfieldId;
		/// <summary>
		/// <para>Font encryption object.</para>
		/// </summary>
		/// <java-name>
		/// FNTENCobj
		/// </java-name>
		[Register ("FNTENCobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType FNTENCobj {
			get {
				// The descriptor names ObjectType itself, because each enum constant is a static
				// field whose type is the enum class.
				if (FNTENCobj_jfieldId == IntPtr.Zero)
					FNTENCobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FNTENCobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FNTENCobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FONTobj_jfieldId;
		/// <summary>
		/// <para>Scaleable font object.</para>
		/// </summary>
		/// <java-name>
		/// FONTobj
		/// </java-name>
		[Register ("FONTobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType FONTobj {
			get {
				if (FONTobj_jfieldId == IntPtr.Zero)
					FONTobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONTobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// GetObject turns the raw JNI reference into a managed ObjectType. It relies on
				// the internal constructor above to build the wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FONTobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FORMATobj_jfieldId;
		/// <summary>
		/// <para>Format object.</para>
		/// </summary>
		/// <java-name>
		/// FORMATobj
		/// </java-name>
		[Register ("FORMATobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType FORMATobj {
			get {
				// The lookup is guarded by the zero test alone, with no lock. A concurrent first
				// read may repeat the lookup but arrives at the same ID.
				if (FORMATobj_jfieldId == IntPtr.Zero)
					FORMATobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORMATobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FORMATobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GETobj_jfieldId;
		/// <summary>
		/// <para>Get value from linux emulation environment.</para>
		/// </summary>
		/// <java-name>
		/// GETobj
		/// </java-name>
		[Register ("GETobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType GETobj {
			get {
				if (GETobj_jfieldId == IntPtr.Zero)
					GETobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GETobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// Each getter handles exactly one Java field. Adding a constant on the Java side
				// means adding a matching ID field and property here, and Values() will already
				// include it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GETobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GIMAGEobj_jfieldId;
		/// <summary>
		/// <para>Object graphics object.</para>
		/// </summary>
		/// <java-name>
		/// GIMAGEobj
		/// </java-name>
		[Register ("GIMAGEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType GIMAGEobj {
			get {
				// The string given to GetStaticFieldID must match the Register name above. A
				// mismatch would let the property compile and then fail only when it is first
				// read.
				if (GIMAGEobj_jfieldId == IntPtr.Zero)
					GIMAGEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GIMAGEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GIMAGEobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HTMobj_jfieldId;
		/// <summary>
		/// <para> HTM object.</para>
		/// </summary>
		/// <java-name>
		/// HTMobj
		/// </java-name>
		[Register ("HTMobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType HTMobj {
			get {
				if (HTMobj_jfieldId == IntPtr.Zero)
					HTMobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTMobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// The local reference from this call lives only until GetObject returns, because
				// ownership passes to it through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HTMobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr IMGobj_jfieldId;
		/// <summary>
		/// <para>IMG image object.</para>
		/// </summary>
		/// <java-name>
		/// IMGobj
		/// </java-name>
		[Register ("IMGobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType IMGobj {
			get {
				// Like every constant getter, this one does not call Values(). It reads only its
				// own field.
				if (IMGobj_jfieldId == IntPtr.Zero)
					IMGobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMGobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMGobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr KEYobj_jfieldId;
		/// <summary>
		/// <para>XML-Script Key word (KEYWORD) object.</para>
		/// </summary>
		/// <java-name>
		/// KEYobj
		/// </java-name>
		[Register ("KEYobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType KEYobj {
			get {
				if (KEYobj_jfieldId == IntPtr.Zero)
					KEYobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KEYobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// The Java field is read fresh each time. Because an enum constant never changes,
				// the value is the same on every read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KEYobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LABELobj_jfieldId;
		/// <summary>
		/// <para>Label definition object.</para>
		/// </summary>
		/// <java-name>
		/// LABELobj
		/// </java-name>
		[Register ("LABELobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType LABELobj {
			get {
				// Nothing here depends on which constant is read, so this getter behaves exactly
				// like the ones before it.
				if (LABELobj_jfieldId == IntPtr.Zero)
					LABELobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LABELobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LABELobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MAGICobj_jfieldId;
		/// <summary>
		/// <para>Magic graphics object.</para>
		/// </summary>
		/// <java-name>
		/// MAGICobj
		/// </java-name>
		[Register ("MAGICobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType MAGICobj {
			get {
				// MAGICobj and MAGobj are separate Java fields with separate ID caches. Reading
				// one does not resolve the other.
				if (MAGICobj_jfieldId == IntPtr.Zero)
					MAGICobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAGICobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAGICobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MAGobj_jfieldId;
		/// <summary>
		/// <para>Magnified Glyph object.</para>
		/// </summary>
		/// <java-name>
		/// MAGobj
		/// </java-name>
		[Register ("MAGobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType MAGobj {
			get {
				// This ID belongs only to MAGobj, even though its name is a prefix of MAGICobj's.
				if (MAGobj_jfieldId == IntPtr.Zero)
					MAGobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAGobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAGobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MIBobj_jfieldId;
		/// <summary>
		/// <para>MIBML object.</para>
		/// </summary>
		/// <java-name>
		/// MIBobj
		/// </java-name>
		[Register ("MIBobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType MIBobj {
			get {
				// The class handle passed here comes from the shared java_class_handle, so no
				// per-property class lookup happens.
				if (MIBobj_jfieldId == IntPtr.Zero)
					MIBobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIBobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MIBobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MIRobj_jfieldId;
		/// <summary>
		/// <para>MIROOF object.</para>
		/// </summary>
		/// <java-name>
		/// MIRobj
		/// </java-name>
		[Register ("MIRobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType MIRobj {
			get {
				// A failed lookup raises the Java error as an exception out of this getter, and
				// the ID field stays zero.
				if (MIRobj_jfieldId == IntPtr.Zero)
					MIRobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIRobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MIRobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MULobj_jfieldId;
		/// <summary>
		/// <para>Cache MULTI_OP file object used in sending commands to
		///  printer.</para>
		/// </summary>
		/// <java-name>
		/// MULobj
		/// </java-name>
		[Register ("MULobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType MULobj {
			get {
				// The summary above runs over two lines, but the Java name and descriptor used
				// here are single strings that must match the Java class exactly.
				if (MULobj_jfieldId == IntPtr.Zero)
					MULobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MULobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MULobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The ID field and the Register attribute keep the Java spelling NRD_TLSobj, while the
		/// managed property below is named NRDTLSobj.
		/// </summary>
		static IntPtr NRD_TLSobj_jfieldId;
		/// <summary>
		/// <para> Symbol TLS No Readable Data Object.</para>
		/// </summary>
		/// <java-name>
		/// NRD_TLSobj
		/// </java-name>
		[Register ("NRD_TLSobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType NRDTLSobj {
			get {
				// GetStaticFieldID knows nothing of the managed name, so it must be given the Java
				// spelling with the underscore. Passing "NRDTLSobj" would fail to find the field.
				if (NRD_TLSobj_jfieldId == IntPtr.Zero)
					NRD_TLSobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NRD_TLSobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NRD_TLSobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NULLobj_jfieldId;
		/// <summary>
		/// <para>Null object.</para>
		/// </summary>
		/// <java-name>
		/// NULLobj
		/// </java-name>
		[Register ("NULLobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType NULLobj {
			get {
				if (NULLobj_jfieldId == IntPtr.Zero)
					NULLobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NULLobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NULLobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java field is PAC_FASTobj, and C# code reaches it as PACFASTobj. The ID field and
		/// the Register attribute follow the Java name.
		/// </summary>
		static IntPtr PAC_FASTobj_jfieldId;
		/// <summary>
		/// <para>AFP PAC_FAST ASX/COD metadata object.</para>
		/// </summary>
		/// <java-name>
		/// PAC_FASTobj
		/// </java-name>
		[Register ("PAC_FASTobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType PACFASTobj {
			get {
				// As with NRDTLSobj, only the underscored Java name finds the field, so this
				// string must not be changed to match the property name.
				if (PAC_FASTobj_jfieldId == IntPtr.Zero)
					PAC_FASTobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAC_FASTobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAC_FASTobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PARSERobj_jfieldId;
		/// <summary>
		/// <para>Phone Line/description; match to get format.</para>
		/// </summary>
		/// <java-name>
		/// PARSERobj
		/// </java-name>
		[Register ("PARSERobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType PARSERobj {
			get {
				// The lookup is the same as for any other constant; the summary text above has no
				// effect on which field is read.
				if (PARSERobj_jfieldId == IntPtr.Zero)
					PARSERobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARSERobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PARSERobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PCXobj_jfieldId;
		/// <summary>
		/// <para>PCX image object.</para>
		/// </summary>
		/// <java-name>
		/// PCXobj
		/// </java-name>
		[Register ("PCXobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType PCXobj {
			get {
				// Reads the PCXobj field of the class from class_ref, caching its ID on the first
				// call.
				if (PCXobj_jfieldId == IntPtr.Zero)
					PCXobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PCXobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PCXobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PIMAGEobj_jfieldId;
		/// <summary>
		/// <para>Printer graphics object.</para>
		/// </summary>
		/// <java-name>
		/// PIMAGEobj
		/// </java-name>
		[Register ("PIMAGEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType PIMAGEobj {
			get {
				// PIMAGEobj and GIMAGEobj are separate constants with their own ID fields, even
				// though their names are close.
				if (PIMAGEobj_jfieldId == IntPtr.Zero)
					PIMAGEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PIMAGEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PIMAGEobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PMAPobj_jfieldId;
		/// <summary>
		/// <para>PM4 Bar code font object.</para>
		/// </summary>
		/// <java-name>
		/// PMAPobj
		/// </java-name>
		[Register ("PMAPobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType PMAPobj {
			get {
				// The Java field is named PMAPobj. The property keeps that name unchanged, so no
				// underscore mapping is needed here.
				if (PMAPobj_jfieldId == IntPtr.Zero)
					PMAPobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PMAPobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PMAPobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STORAGEobj_jfieldId;
		/// <summary>
		/// <para>Storage object.</para>
		/// </summary>
		/// <java-name>
		/// STORAGEobj
		/// </java-name>
		[Register ("STORAGEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType STORAGEobj {
			get {
				// The ID is computed only on the first read of STORAGEobj; later reads go straight
				// to GetStaticObjectField.
				if (STORAGEobj_jfieldId == IntPtr.Zero)
					STORAGEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STORAGEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STORAGEobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TTEobj_jfieldId;
		/// <summary>
		/// <para>Truetype escapement object.</para>
		/// </summary>
		/// <java-name>
		/// TTEobj
		/// </java-name>
		[Register ("TTEobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType TTEobj {
			get {
				// TTEobj, TTFobj and TTlistobj each cache their own ID. Reading one does not
				// resolve the others.
				if (TTEobj_jfieldId == IntPtr.Zero)
					TTEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TTEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TTEobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TTFobj_jfieldId;
		/// <summary>
		/// <para>TTF object.</para>
		/// </summary>
		/// <java-name>
		/// TTFobj
		/// </java-name>
		[Register ("TTFobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType TTFobj {
			get {
				if (TTFobj_jfieldId == IntPtr.Zero)
					TTFobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TTFobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TTFobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Mixed case in TTlistobj is part of the Java field name. The lookup string must keep the
		/// lowercase "list" exactly.
		/// </summary>
		static IntPtr TTlistobj_jfieldId;
		/// <summary>
		/// <para>TrueType Font list object.</para>
		/// </summary>
		/// <java-name>
		/// TTlistobj
		/// </java-name>
		[Register ("TTlistobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType TTlistobj {
			get {
				if (TTlistobj_jfieldId == IntPtr.Zero)
					TTlistobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TTlistobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TTlistobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TXTobj_jfieldId;
		/// <summary>
		/// <para>Text file object.</para>
		/// </summary>
		/// <java-name>
		/// TXTobj
		/// </java-name>
		[Register ("TXTobj")]
		public static global::Com.Zebra.Sdk.Util.Internal.ObjectType TXTobj {
			get {
				// This follows the same pattern as the rest: the ID is set once and the value is
				// read fresh each time.
				if (TXTobj_jfieldId == IntPtr.Zero)
					TXTobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TXTobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TXTobj_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WMLobj_jfieldId;
		/// <summary>
		/// Written with short type names, which refer to the same ObjectType and Java.Lang.Object
		/// types as the fully qualified names used elsewhere. The lookup and read steps are
		/// identical to the other constants.
		/// </summary>
		[Register ("WMLobj")]
		public static ObjectType WMLobj {
			get {
				if (WMLobj_jfieldId == IntPtr.Zero)
					WMLobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WMLobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WMLobj_jfieldId);
				// As in every getter, GetObject returns null for a null JNI reference. A Java
				// field holding null would therefore give a null result rather than an exception.
				return Java.Lang.Object.GetObject<ObjectType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
