/*
 * Wraps a Java USB discovery class. It has a public no-argument constructor, two static
 * findPrinters overloads that take either an Android Context or a UsbManager together with a
 * discovery handler, and a static check on a UsbDevice. Each static method packs its arguments
 * into a stack-allocated JValue array and resolves its static method ID once into a static field.
 * It then invokes the Java method through JNI against the shared class reference.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/UsbDiscoverer", DoNotGenerateAcw=true)]
	public partial class UsbDiscoverer : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='UsbDiscoverer']/constructor[@name='UsbDiscoverer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UsbDiscoverer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a non-zero Handle here means a Java
			// peer is already attached and no second Java object should be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When a managed subclass is being constructed, the Java object must be an
				// instance of that subclass's registered Java type. So creation goes through
				// GetType() and the constructor signature, not through this class's class_ref.
				if (GetType () != typeof (UsbDiscoverer)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Plain UsbDiscoverer case. Allocation and the Java constructor call are split
				// between StartCreateInstance and FinishCreateInstance, so SetHandle attaches the
				// handle, taking over the local reference, before the constructor runs.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;
		static IntPtr id_findPrinters_Landroid_content_Context_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_;
		[global::Android.Runtime.Register ("findPrinters", "(Landroid/content/Context;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void FindPrinters (global::Android.Content.Context p0, global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p1)
		{
			const string __id = "findPrinters.(Landroid/content/Context;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V";
			try {
				// The argument array lives on the stack only for this call. The Context and
				// handler are passed by their existing handles, with no ownership change.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (id_findPrinters_Landroid_content_Context_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ == IntPtr.Zero)
					id_findPrinters_Landroid_content_Context_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ = JNIEnv.GetStaticMethodID (class_ref, "findPrinters", "(Landroid/content/Context;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V");
				JNIEnv.CallStaticVoidMethod  (class_ref, id_findPrinters_Landroid_content_Context_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_, __args);
			} finally {
			}
		}

		static IntPtr id_findPrinters_Landroid_hardware_usb_UsbManager_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_;
		[global::Android.Runtime.Register ("findPrinters", "(Landroid/hardware/usb/UsbManager;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void FindPrinters (global::Android.Hardware.Usb.UsbManager p0, global::Com.Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p1)
		{
			const string __id = "findPrinters.(Landroid/hardware/usb/UsbManager;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V";
			try {
				// Same packing as the Context overload. A separate method-ID field is needed
				// because the Java signature differs only in the first parameter type.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (id_findPrinters_Landroid_hardware_usb_UsbManager_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ == IntPtr.Zero)
					id_findPrinters_Landroid_hardware_usb_UsbManager_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ = JNIEnv.GetStaticMethodID (class_ref, "findPrinters", "(Landroid/hardware/usb/UsbManager;Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V");
				JNIEnv.CallStaticVoidMethod  (class_ref, id_findPrinters_Landroid_hardware_usb_UsbManager_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_, __args);
			} finally {
			}
		}

		static IntPtr id_isZebraUsbDevice_Landroid_hardware_usb_UsbDevice_;
		[global::Android.Runtime.Register ("isZebraUsbDevice", "(Landroid/hardware/usb/UsbDevice;)Z", "")]
		public static unsafe bool IsZebraUsbDevice (global::Android.Hardware.Usb.UsbDevice p0)
		{
			const string __id = "isZebraUsbDevice.(Landroid/hardware/usb/UsbDevice;)Z";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (id_isZebraUsbDevice_Landroid_hardware_usb_UsbDevice_ == IntPtr.Zero)
					id_isZebraUsbDevice_Landroid_hardware_usb_UsbDevice_ = JNIEnv.GetStaticMethodID (class_ref, "isZebraUsbDevice", "(Landroid/hardware/usb/UsbDevice;)Z");
				// The Java boolean result is returned directly as a C# bool.
				var __rm = JNIEnv.CallStaticBooleanMethod (class_ref, id_isZebraUsbDevice_Landroid_hardware_usb_UsbDevice_, __args);
				return __rm;
			} finally {
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached lookup of the Java class, shared by the constructor and all the static methods in
		/// this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/UsbDiscoverer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UsbDiscoverer); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object without running the Java
		/// constructor.
		/// </summary>
		protected UsbDiscoverer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
