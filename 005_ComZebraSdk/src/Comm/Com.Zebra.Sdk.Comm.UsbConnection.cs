/*
 * Wraps the Java UsbConnection so managed code can read its device name, USB manager and
 * connection name, and can read or replace its permission requestor. Each property looks up its
 * JNI method ID once and caches it. It calls the Java method virtually when the object is exactly
 * a UsbConnection, or non-virtually on ThresholdClass for a managed subclass. The static n_
 * callbacks, reached through the Get...Handler delegates named in each Register attribute, let
 * Java call managed overrides. On that path they convert JNI references to managed objects and
 * back. The class is partial, so other parts may add members.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbConnection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/UsbConnection", DoNotGenerateAcw=true)]
	public partial class UsbConnection : global::Com.Zebra.Sdk.Comm.ConnectionA {
		/// <summary>
		/// Stores this type's own Java class reference. The new modifier hides ConnectionA's field.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass caches the result in java_class_handle, so only the first read does
				// the lookup.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/UsbConnection", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for non-virtual calls when a managed subclass reads a property.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each accessor to choose between virtual and non-virtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UsbConnection); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether the
		/// wrapper owns the reference.
		/// </summary>
		protected UsbConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_hardware_usb_UsbManager_Landroid_hardware_usb_UsbDevice_;
		/// <summary>
		/// Each cb_ field caches a callback delegate and each id_ field a JNI method ID. The
		/// Requestor property has one of each for its getter and one of each for its setter.
		/// </summary>
		static Delegate cb_getDeviceName;
		static IntPtr id_getDeviceName;
		static Delegate cb_getManager;
		static IntPtr id_getManager;
		static Delegate cb_getRequestor;
		static Delegate cb_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_;
		static IntPtr id_getRequestor;
		static IntPtr id_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_;
		static Delegate cb_getSimpleConnectionName;
		static IntPtr id_getSimpleConnectionName;

		/// <summary>
		/// This delegate is built once and returned to the runtime whenever Java's getDeviceName
		/// must be bound to a managed override.
		/// </summary>
		static Delegate GetGetDeviceNameHandler ()
		{
			if (cb_getDeviceName == null)
				cb_getDeviceName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceName);
			return cb_getDeviceName;
		}

		static IntPtr n_GetDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.UsbConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.UsbConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden managed DeviceName and hands it back to Java as a new
			// string reference.
			return JNIEnv.NewString (__this.DeviceName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbConnection']/method[@name='getDeviceName' and count(parameter)=0]"
		public virtual unsafe string DeviceName {
			[global::Android.Runtime.Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
			get {
				if (id_getDeviceName == IntPtr.Zero)
					id_getDeviceName = JNIEnv.GetMethodID (class_ref, "getDeviceName", "()Ljava/lang/String;");
				try {

					// GetString copies the Java string, and TransferLocalRef releases the local
					// reference the call returned.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeviceName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the delegate for n_GetManager once. Later requests reuse it.
		/// </summary>
		static Delegate GetGetManagerHandler ()
		{
			if (cb_getManager == null)
				cb_getManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetManager);
			return cb_getManager;
		}

		static IntPtr n_GetManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.UsbConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.UsbConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed UsbManager into a local JNI reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Manager);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbConnection']/method[@name='getManager' and count(parameter)=0]"
		public virtual unsafe global::Android.Hardware.Usb.UsbManager Manager {
			[global::Android.Runtime.Register ("getManager", "()Landroid/hardware/usb/UsbManager;", "GetGetManagerHandler")]
			get {
				if (id_getManager == IntPtr.Zero)
					id_getManager = JNIEnv.GetMethodID (class_ref, "getManager", "()Landroid/hardware/usb/UsbManager;");
				try {

					// GetObject with TransferLocalRef yields the managed UsbManager wrapper for
					// the returned Java object and takes over its local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbManager> (JNIEnv.CallObjectMethod  (Handle, id_getManager), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbManager> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getManager", "()Landroid/hardware/usb/UsbManager;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter callback for Requestor. The setter below has its own delegate and method ID.
		/// </summary>
		static Delegate GetGetRequestorHandler ()
		{
			if (cb_getRequestor == null)
				cb_getRequestor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestor);
			return cb_getRequestor;
		}

		static IntPtr n_GetRequestor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.UsbConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.UsbConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed requestor to Java as a local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.Requestor);
		}

		/// <summary>
		/// Wraps n_SetRequestor once, so Java's setRequestor can reach a managed override of the
		/// Requestor setter.
		/// </summary>
		static Delegate GetSetRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_Handler ()
		{
			if (cb_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_ == null)
				cb_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_);
			return cb_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_;
		}

		/// <summary>
		/// Java passes both this and the new requestor as raw JNI references.
		/// </summary>
		static void n_SetRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.UsbConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.UsbConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller owning the requestor reference while it is wrapped
			// as a managed IUsbPermissionRequestor.
			global::Com.Zebra.Sdk.Comm.IUsbPermissionRequestor p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IUsbPermissionRequestor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets an override in a managed subclass
			// receive the value.
			__this.Requestor = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbConnection']/method[@name='getRequestor' and count(parameter)=0]"
		public virtual unsafe global::Com.Zebra.Sdk.Comm.IUsbPermissionRequestor Requestor {
			[global::Android.Runtime.Register ("getRequestor", "()Lcom/zebra/sdk/comm/UsbPermissionRequestor;", "GetGetRequestorHandler")]
			get {
				if (id_getRequestor == IntPtr.Zero)
					id_getRequestor = JNIEnv.GetMethodID (class_ref, "getRequestor", "()Lcom/zebra/sdk/comm/UsbPermissionRequestor;");
				try {

					// The Java result is wrapped as an IUsbPermissionRequestor, and
					// TransferLocalRef takes over its local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IUsbPermissionRequestor> (JNIEnv.CallObjectMethod  (Handle, id_getRequestor), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IUsbPermissionRequestor> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestor", "()Lcom/zebra/sdk/comm/UsbPermissionRequestor;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter caches its own method ID, separate from the getter's, because
			// setRequestor has a different name and signature.
			[Register ("setRequestor", "(Lcom/zebra/sdk/comm/UsbPermissionRequestor;)V", "GetSetRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_Handler")]
			set {
				if (id_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_ == IntPtr.Zero)
					id_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_ = JNIEnv.GetMethodID (class_ref, "setRequestor", "(Lcom/zebra/sdk/comm/UsbPermissionRequestor;)V");
				// JValue packs the managed requestor as the single JNI argument. As with the
				// getters, an exact type match uses a virtual call and a subclass uses a
				// non-virtual call on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRequestor_Lcom_zebra_sdk_comm_UsbPermissionRequestor_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRequestor", "(Lcom/zebra/sdk/comm/UsbPermissionRequestor;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// SimpleConnectionName overrides the base member, but its callback delegate is cached
		/// separately for this class.
		/// </summary>
		static Delegate GetGetSimpleConnectionNameHandler ()
		{
			if (cb_getSimpleConnectionName == null)
				cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSimpleConnectionName);
			return cb_getSimpleConnectionName;
		}

		static IntPtr n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.UsbConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.UsbConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed SimpleConnectionName to Java as a new string.
			return JNIEnv.NewString (__this.SimpleConnectionName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='UsbConnection']/method[@name='getSimpleConnectionName' and count(parameter)=0]"
		public override unsafe string SimpleConnectionName {
			[global::Android.Runtime.Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				if (id_getSimpleConnectionName == IntPtr.Zero)
					id_getSimpleConnectionName = JNIEnv.GetMethodID (class_ref, "getSimpleConnectionName", "()Ljava/lang/String;");
				try {

					// The non-virtual branch looks up its method ID on every call. The virtual
					// branch reuses the cached ID.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSimpleConnectionName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSimpleConnectionName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
