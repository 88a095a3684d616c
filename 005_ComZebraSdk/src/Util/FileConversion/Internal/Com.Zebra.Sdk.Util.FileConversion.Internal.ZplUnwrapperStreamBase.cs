/*
 * Binds the abstract Java class ZplUnwrapperStreamBase, a StreamDecoratorBase subclass. Its
 * concrete subclasses supply the PrinterWrappingType to unwrap through the abstract TypeToUnwrap
 * property. A managed subclass is created with the parameterless constructor, which builds an
 * instance of its own Java class. Java calls to getTypeToUnwrap(), getPrinterFileMetadata() and
 * read() on such an object come back through the handler methods to the n_ callbacks and into the
 * managed overrides. In the other direction, PrinterFileMetadata and Read forward to Java,
 * choosing a non-virtual call when a managed subclass reaches the base implementation.
 */
using System;
using Android.Runtime;
using Com.Zebra.Sdk.Util.Internal;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZplUnwrapperStreamBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/ZplUnwrapperStreamBase", DoNotGenerateAcw=true)]
	public abstract partial class ZplUnwrapperStreamBase : global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase {

		/// <summary>
		/// This class's own class reference cache; ThresholdClass and every method ID lookup here
		/// use it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/ZplUnwrapperStreamBase", ref java_class_handle);
			}	
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZplUnwrapperStreamBase); }
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZplUnwrapperStreamBase']/constructor[@name='ZplUnwrapperStreamBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ZplUnwrapperStreamBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set handle means the Java object exists and must not be created again.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Any managed subclass gets an instance of the Java class for its own type, so
				// Java virtual calls such as getTypeToUnwrap() reach its overrides.
				if (GetType () != typeof (ZplUnwrapperStreamBase)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
					// Finishing after SetHandle lets callbacks made by the Java constructor find
					// this peer.
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getPrinterFileMetadata;
		/// <summary>
		/// Delegate for getTypeToUnwrap, built on first request by GetGetTypeToUnwrapHandler and
		/// then reused.
		/// </summary>
		static Delegate cb_getTypeToUnwrap;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZplUnwrapperStreamBase']"
		protected ZplUnwrapperStreamBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterFileMetadata);
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}
#pragma warning disable 0169
		static Delegate GetGetTypeToUnwrapHandler ()
		{
			if (cb_getTypeToUnwrap == null)
				cb_getTypeToUnwrap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeToUnwrap);
			return cb_getTypeToUnwrap;
		}

		static IntPtr n_GetTypeToUnwrap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the subclass's chosen PrinterWrappingType to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.TypeToUnwrap);
		}
#pragma warning restore 0169

		static IntPtr id_getPrinterFileMetadata;
		public override unsafe global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZplUnwrapperStreamBase']/method[@name='getPrinterFileMetadata' and count(parameter)=0]"
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");
				try {

					// Example: a managed subclass that overrides PrinterFileMetadata and calls
					// base has a type other than ThresholdType. getPrinterFileMetadata() is
					// therefore called non-virtually on this Java class, because a virtual call
					// would route back to the managed override and repeat.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallObjectMethod (Handle, id_getPrinterFileMetadata), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZplUnwrapperStreamBase']/method[@name='getTypeToUnwrap' and count(parameter)=0]"
		protected abstract global::Com.Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType TypeToUnwrap {
			// Protected and abstract, so each managed subclass must provide it. The Register
			// handler name lets Java calls to getTypeToUnwrap() reach that implementation.
			[Register ("getTypeToUnwrap", "()Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;", "GetGetTypeToUnwrapHandler")]
			get;
		}

		/// <summary>
		/// Read callback delegate for this class, created by GetReadHandler on first request.
		/// </summary>
		static Delegate cb_read;

		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking over the caller's reference, then runs its
			// Read.
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}

		static IntPtr id_read;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='ZplUnwrapperStreamBase']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {

				// Same exact-type check as PrinterFileMetadata; the result is a byte 0 to 255, or
				// -1 at end of stream.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_read);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
			} finally {
			}
		}
	}
}
