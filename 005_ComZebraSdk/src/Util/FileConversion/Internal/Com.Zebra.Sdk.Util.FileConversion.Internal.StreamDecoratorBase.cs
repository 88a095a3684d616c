/*
 * Binds the abstract Java class StreamDecoratorBase, an InputStream that implements
 * IMetadataProvider through an abstract PrinterFileMetadata property. Managed subclasses are
 * created through the parameterless constructor, which builds the matching Java object. Java calls
 * to getPrinterFileMetadata() on them return through GetGetPrinterFileMetadataHandler and
 * n_GetPrinterFileMetadata to the managed override. When Java hands back an object of this
 * abstract type whose class has no binding of its own, StreamDecoratorBaseInvoker wraps it. It
 * forwards PrinterFileMetadata and Read to the Java methods by plain virtual calls.
 */
using System;
using Android.Runtime;
using Com.Zebra.Sdk.Util.Internal;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='StreamDecoratorBase']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase", DoNotGenerateAcw=true)]
	public abstract partial class StreamDecoratorBase : global::Java.IO.InputStream, IMetadataProvider {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase", ref java_class_handle);
			}	
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StreamDecoratorBase); }
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='StreamDecoratorBase']/constructor[@name='StreamDecoratorBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public StreamDecoratorBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the Java object exists and this constructor must not
			// create another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java class so that Java calls
				// reach its overrides. StartCreateInstance resolves that class from GetType() and
				// the "()V" signature.
				if (GetType () != typeof (StreamDecoratorBase)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
					// Creation is split so the handle is attached to this peer before the Java
					// constructor runs. Callbacks made during construction can then find the
					// managed object.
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
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='StreamDecoratorBase']"
		protected StreamDecoratorBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterFileMetadata);
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='StreamDecoratorBase']/method[@name='getPrinterFileMetadata' and count(parameter)=0]"
		public abstract global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			// Register names the handler the runtime uses to connect Java getPrinterFileMetadata()
			// to the managed override of this abstract property.
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get;
		}

	}

	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase", DoNotGenerateAcw=true)]
	internal partial class StreamDecoratorBaseInvoker : StreamDecoratorBase {

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes ownership of the handle.
		/// </summary>
		public StreamDecoratorBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (StreamDecoratorBaseInvoker); }
		}

		static IntPtr id_getPrinterFileMetadata;
		public override unsafe global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='StreamDecoratorBase']/method[@name='getPrinterFileMetadata' and count(parameter)=0]"
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");
				try {
					// Always a virtual call, so the Java object's own implementation runs. The ID
					// comes from StreamDecoratorBase's class reference and is valid on any
					// subclass instance.
					return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallObjectMethod (Handle, id_getPrinterFileMetadata), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_read;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='StreamDecoratorBase']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {
				// Same virtual forwarding for read(), which returns a byte 0 to 255 or -1 at end
				// of stream.
				return JNIEnv.CallIntMethod (Handle, id_read);
			} finally {
			}
		}

	}
}
