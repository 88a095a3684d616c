/*
 * Exposes the Java MultichannelConnection class to .NET through JNI, so managed code can open,
 * close, read from and write to the connection and reach the members it has for a printing channel
 * and a status channel. Each member looks up its Java method or field ID once, caches it in a
 * static field, and invokes it on Handle, turning arrays, strings and streams into JNI references
 * that are released in finally blocks. The Register attribute on a member names a handler that
 * builds and caches a delegate to a static n_ method. That method finds the managed object behind
 * an incoming Java call and forwards to the virtual member, so a Java call can reach a managed
 * override. Calls use virtual JNI dispatch when the runtime type equals ThresholdType, and
 * nonvirtual dispatch against ThresholdClass otherwise.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Comm {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/MultichannelConnection", DoNotGenerateAcw=true)]
	public abstract partial class MultichannelConnection : global::Java.Lang.Object, global::Com.Zebra.Sdk.Comm.IConnection {
		/// <summary>
		/// Cached JNI field ID of the Java field raw, whose type is Connection. IntPtr.Zero means
		/// it has not been looked up yet; the Raw getter and setter each fill it on first use and
		/// share it afterwards.
		/// </summary>
		static IntPtr raw_jfieldId;
		/// <summary>
		/// Cached JNI field ID of the Java field settings, whose type is StatusConnection, filled
		/// lazily by the Settings getter or setter, whichever runs first.
		/// </summary>
		static IntPtr settings_jfieldId;

		/// <summary>
		/// Java class reference that JNIEnv.FindClass stores on the first read of class_ref and
		/// reuses later; it is declared new so it hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID and field ID in this class is resolved against this class reference. The
		/// names and JNI signatures passed to GetMethodID and GetFieldID must therefore match the
		/// Java class exactly, or the lookup fails at the first call.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass keep the resolved class, so
				// later reads return the stored reference instead of searching again.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/MultichannelConnection", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this wrapper and its
		/// subclasses. Each member compares GetType() with ThresholdType and, on a mismatch, calls
		/// the Java implementation found in ThresholdClass nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member below; only an exact match selects ordinary
		/// virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MultichannelConnection); }
		}

		/// <summary>
		/// Binds this wrapper to an existing Java object without running any Java constructor;
		/// transfer tells the base class whether it takes over the given JNI reference or leaves it
		/// with the caller.
		/// </summary>
		protected MultichannelConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor, used only on the branch where the
		/// runtime type is exactly MultichannelConnection.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/constructor[@name='MultichannelConnection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe MultichannelConnection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, a Java peer is already attached, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Because the class is abstract, GetType() here is a subclass, so this branch asks
				// JNIEnv to create the Java object of the subclass's own Java type with the ()V
				// constructor signature.
				if (GetType () != typeof (MultichannelConnection)) {
					// Creation is split in two steps: StartCreateInstance allocates the Java
					// object and SetHandle binds it to this wrapper before FinishCreateInstance
					// runs the constructor. Any managed callback made during the Java constructor
					// therefore finds this instance. TransferLocalRef hands the local reference to
					// SetHandle.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolves the constructor ID once, then runs the same allocate, bind and
				// construct sequence against class_ref.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/field[@name='raw']"
		[Register ("raw")]
		protected global::Com.Zebra.Sdk.Comm.IConnection Raw {
			// Reads the Java field directly rather than through a getter method, so no Java
			// override takes part in the read.
			get {
				if (raw_jfieldId == IntPtr.Zero)
					raw_jfieldId = JNIEnv.GetFieldID (class_ref, "raw", "Lcom/zebra/sdk/comm/Connection;");
				// GetObjectField returns a new local reference, or zero when the field holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, raw_jfieldId);
				// TransferLocalRef lets GetObject take over the local reference and return the
				// managed wrapper for that Java object, typed as IConnection.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (raw_jfieldId == IntPtr.Zero)
					raw_jfieldId = JNIEnv.GetFieldID (class_ref, "raw", "Lcom/zebra/sdk/comm/Connection;");
				// ToLocalJniHandle makes a temporary local reference for the managed value. It is
				// deleted in finally whether or not SetField throws, so repeated writes do not
				// pile up local references in the JNI frame.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, raw_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/field[@name='settings']"
		[Register ("settings")]
		protected global::Com.Zebra.Sdk.Comm.IStatusConnection Settings {
			// Same pattern as Raw, but against the settings field with the StatusConnection
			// signature, so the value comes back wrapped as IStatusConnection.
			get {
				if (settings_jfieldId == IntPtr.Zero)
					settings_jfieldId = JNIEnv.GetFieldID (class_ref, "settings", "Lcom/zebra/sdk/comm/StatusConnection;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, settings_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (settings_jfieldId == IntPtr.Zero)
					settings_jfieldId = JNIEnv.GetFieldID (class_ref, "settings", "Lcom/zebra/sdk/comm/StatusConnection;");
				// The temporary local reference for the new value lives only for the field write
				// and is freed in finally, as in the Raw setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, settings_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate shared by all instances; the Java isConnected method is bound to it through
		/// GetIsConnectedHandler, the name given in the Register attribute of IsConnected.
		/// </summary>
		static Delegate cb_isConnected;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request only and returns the same object afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_IsConnected so it can serve as the native
		/// implementation of the Java method.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Entry point for Java calls to isConnected: it receives the JNIEnv pointer and the Java
		/// this reference, finds the managed instance bound to that object, and returns its
		/// IsConnected, which may be a managed override.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; the wrapper
			// must not delete it.
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isConnected, resolved on first use against class_ref and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_isConnected;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='isConnected' and count(parameter)=0]"
		[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
		public virtual unsafe bool IsConnected {
			get {
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				try {

					// An instance of exactly ThresholdType makes a normal virtual call. For any
					// other runtime type the method ID is looked up on ThresholdClass on every
					// call and invoked nonvirtually, so the Java implementation of this class runs
					// even when a subclass overrides the member; a base call from a managed
					// override thus does not loop back into the override through Java dispatch.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isConnected);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnected", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java calls to getMaxTimeoutForRead arrive through this delegate at
		/// n_GetMaxTimeoutForRead, which reads the managed MaxTimeoutForRead property.
		/// </summary>
		static Delegate cb_getMaxTimeoutForRead;
#pragma warning disable 0169
		static Delegate GetGetMaxTimeoutForReadHandler ()
		{
			if (cb_getMaxTimeoutForRead == null)
				cb_getMaxTimeoutForRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxTimeoutForRead);
			return cb_getMaxTimeoutForRead;
		}

		static int n_GetMaxTimeoutForRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTimeoutForRead;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java calls to setMaxTimeoutForRead(int) arrive through this delegate at
		/// n_SetMaxTimeoutForRead_I, which assigns p0 to MaxTimeoutForRead unchanged.
		/// </summary>
		static Delegate cb_setMaxTimeoutForRead_I;
#pragma warning disable 0169
		static Delegate GetSetMaxTimeoutForRead_IHandler ()
		{
			if (cb_setMaxTimeoutForRead_I == null)
				cb_setMaxTimeoutForRead_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxTimeoutForRead_I);
			return cb_setMaxTimeoutForRead_I;
		}

		static void n_SetMaxTimeoutForRead_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxTimeoutForRead = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxTimeoutForRead;
		static IntPtr id_setMaxTimeoutForRead_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getMaxTimeoutForRead' and count(parameter)=0]"
		[Register ("getMaxTimeoutForRead", "()I", "GetGetMaxTimeoutForReadHandler")]
		public virtual unsafe int MaxTimeoutForRead {
			get {
				if (id_getMaxTimeoutForRead == IntPtr.Zero)
					id_getMaxTimeoutForRead = JNIEnv.GetMethodID (class_ref, "getMaxTimeoutForRead", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getMaxTimeoutForRead);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxTimeoutForRead", "()I"));
				} finally {
				}
			}
			// The value is wrapped in a JValue and passed as given; no range check happens here,
			// so any validation of the timeout is left to the Java method.
			set {
				if (id_setMaxTimeoutForRead_I == IntPtr.Zero)
					id_setMaxTimeoutForRead_I = JNIEnv.GetMethodID (class_ref, "setMaxTimeoutForRead", "(I)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMaxTimeoutForRead_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxTimeoutForRead", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate through which Java calls to getPrintingChannel reach n_GetPrintingChannel.
		/// </summary>
		static Delegate cb_getPrintingChannel;
#pragma warning disable 0169
		static Delegate GetGetPrintingChannelHandler ()
		{
			if (cb_getPrintingChannel == null)
				cb_getPrintingChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrintingChannel);
			return cb_getPrintingChannel;
		}

		/// <summary>
		/// Answers a Java call with the managed PrintingChannel value.
		/// </summary>
		static IntPtr n_GetPrintingChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned managed connection into a local reference that
			// Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.PrintingChannel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPrintingChannel, whose JNI signature returns a Connection.
		/// </summary>
		static IntPtr id_getPrintingChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getPrintingChannel' and count(parameter)=0]"
		[Register ("getPrintingChannel", "()Lcom/zebra/sdk/comm/Connection;", "GetGetPrintingChannelHandler")]
		public virtual unsafe global::Com.Zebra.Sdk.Comm.IConnection PrintingChannel {
			get {
				if (id_getPrintingChannel == IntPtr.Zero)
					id_getPrintingChannel = JNIEnv.GetMethodID (class_ref, "getPrintingChannel", "()Lcom/zebra/sdk/comm/Connection;");
				try {

					// The returned Connection object is wrapped as IConnection; TransferLocalRef
					// hands the local reference from the call to the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (JNIEnv.CallObjectMethod  (Handle, id_getPrintingChannel), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrintingChannel", "()Lcom/zebra/sdk/comm/Connection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate through which Java calls to getStatusChannel reach n_GetStatusChannel.
		/// </summary>
		static Delegate cb_getStatusChannel;
#pragma warning disable 0169
		static Delegate GetGetStatusChannelHandler ()
		{
			if (cb_getStatusChannel == null)
				cb_getStatusChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatusChannel);
			return cb_getStatusChannel;
		}

		static IntPtr n_GetStatusChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed StatusChannel value into a local reference returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.StatusChannel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getStatusChannel; its signature returns StatusConnection, so the result is
		/// wrapped as IStatusConnection rather than IConnection.
		/// </summary>
		static IntPtr id_getStatusChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getStatusChannel' and count(parameter)=0]"
		[Register ("getStatusChannel", "()Lcom/zebra/sdk/comm/StatusConnection;", "GetGetStatusChannelHandler")]
		public virtual unsafe global::Com.Zebra.Sdk.Comm.IStatusConnection StatusChannel {
			get {
				if (id_getStatusChannel == IntPtr.Zero)
					id_getStatusChannel = JNIEnv.GetMethodID (class_ref, "getStatusChannel", "()Lcom/zebra/sdk/comm/StatusConnection;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (JNIEnv.CallObjectMethod  (Handle, id_getStatusChannel), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusChannel", "()Lcom/zebra/sdk/comm/StatusConnection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter handler for the Java getTimeToWaitForMoreData method, forwarding to the managed
		/// TimeToWaitForMoreData property.
		/// </summary>
		static Delegate cb_getTimeToWaitForMoreData;
#pragma warning disable 0169
		static Delegate GetGetTimeToWaitForMoreDataHandler ()
		{
			if (cb_getTimeToWaitForMoreData == null)
				cb_getTimeToWaitForMoreData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeToWaitForMoreData);
			return cb_getTimeToWaitForMoreData;
		}

		static int n_GetTimeToWaitForMoreData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeToWaitForMoreData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter handler for the Java setTimeToWaitForMoreData(int) method;
		/// n_SetTimeToWaitForMoreData_I assigns p0 to the managed property unchanged.
		/// </summary>
		static Delegate cb_setTimeToWaitForMoreData_I;
#pragma warning disable 0169
		static Delegate GetSetTimeToWaitForMoreData_IHandler ()
		{
			if (cb_setTimeToWaitForMoreData_I == null)
				cb_setTimeToWaitForMoreData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeToWaitForMoreData_I);
			return cb_setTimeToWaitForMoreData_I;
		}

		static void n_SetTimeToWaitForMoreData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TimeToWaitForMoreData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like MaxTimeoutForRead, this property maps to separate Java getter and setter methods
		/// with their own cached IDs.
		/// </summary>
		static IntPtr id_getTimeToWaitForMoreData;
		static IntPtr id_setTimeToWaitForMoreData_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getTimeToWaitForMoreData' and count(parameter)=0]"
		[Register ("getTimeToWaitForMoreData", "()I", "GetGetTimeToWaitForMoreDataHandler")]
		public virtual unsafe int TimeToWaitForMoreData {
			get {
				if (id_getTimeToWaitForMoreData == IntPtr.Zero)
					id_getTimeToWaitForMoreData = JNIEnv.GetMethodID (class_ref, "getTimeToWaitForMoreData", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getTimeToWaitForMoreData);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeToWaitForMoreData", "()I"));
				} finally {
				}
			}
			// The int is passed through a JValue with no check here; any limit on the wait time is
			// the Java method's concern.
			set {
				if (id_setTimeToWaitForMoreData_I == IntPtr.Zero)
					id_setTimeToWaitForMoreData_I = JNIEnv.GetMethodID (class_ref, "setTimeToWaitForMoreData", "(I)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTimeToWaitForMoreData_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeToWaitForMoreData", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate through which Java calls to bytesAvailable reach n_BytesAvailable.
		/// </summary>
		static Delegate cb_bytesAvailable;
#pragma warning disable 0169
		static Delegate GetBytesAvailableHandler ()
		{
			if (cb_bytesAvailable == null)
				cb_bytesAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_BytesAvailable);
			return cb_bytesAvailable;
		}

		static int n_BytesAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BytesAvailable ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for bytesAvailable, which returns a Java int.
		/// </summary>
		static IntPtr id_bytesAvailable;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='bytesAvailable' and count(parameter)=0]"
		[Register ("bytesAvailable", "()I", "GetBytesAvailableHandler")]
		public virtual unsafe int BytesAvailable ()
		{
			// Resolved once on first call; the int comes straight back from CallIntMethod or
			// CallNonvirtualIntMethod without conversion.
			if (id_bytesAvailable == IntPtr.Zero)
				id_bytesAvailable = JNIEnv.GetMethodID (class_ref, "bytesAvailable", "()I");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_bytesAvailable);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bytesAvailable", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls to close reach n_Close and then the managed Close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Close, ClosePrintingChannel and CloseStatusChannel are three separate Java methods; each
		/// wrapper only forwards its call, and what each one shuts is decided by the Java
		/// implementation.
		/// </summary>
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls to closePrintingChannel reach the managed
		/// ClosePrintingChannel.
		/// </summary>
		static Delegate cb_closePrintingChannel;
#pragma warning disable 0169
		static Delegate GetClosePrintingChannelHandler ()
		{
			if (cb_closePrintingChannel == null)
				cb_closePrintingChannel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClosePrintingChannel);
			return cb_closePrintingChannel;
		}

		static void n_ClosePrintingChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosePrintingChannel ();
		}
#pragma warning restore 0169

		static IntPtr id_closePrintingChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='closePrintingChannel' and count(parameter)=0]"
		[Register ("closePrintingChannel", "()V", "GetClosePrintingChannelHandler")]
		public virtual unsafe void ClosePrintingChannel ()
		{
			if (id_closePrintingChannel == IntPtr.Zero)
				id_closePrintingChannel = JNIEnv.GetMethodID (class_ref, "closePrintingChannel", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_closePrintingChannel);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closePrintingChannel", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls to closeStatusChannel reach the managed
		/// CloseStatusChannel.
		/// </summary>
		static Delegate cb_closeStatusChannel;
#pragma warning disable 0169
		static Delegate GetCloseStatusChannelHandler ()
		{
			if (cb_closeStatusChannel == null)
				cb_closeStatusChannel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseStatusChannel);
			return cb_closeStatusChannel;
		}

		static void n_CloseStatusChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseStatusChannel ();
		}
#pragma warning restore 0169

		static IntPtr id_closeStatusChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='closeStatusChannel' and count(parameter)=0]"
		[Register ("closeStatusChannel", "()V", "GetCloseStatusChannelHandler")]
		public virtual unsafe void CloseStatusChannel ()
		{
			if (id_closeStatusChannel == IntPtr.Zero)
				id_closeStatusChannel = JNIEnv.GetMethodID (class_ref, "closeStatusChannel", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_closeStatusChannel);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeStatusChannel", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls to getConnectionReestablisher(long) reach
		/// n_GetConnectionReestablisher_J.
		/// </summary>
		static Delegate cb_getConnectionReestablisher_J;
#pragma warning disable 0169
		static Delegate GetGetConnectionReestablisher_JHandler ()
		{
			if (cb_getConnectionReestablisher_J == null)
				cb_getConnectionReestablisher_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetConnectionReestablisher_J);
			return cb_getConnectionReestablisher_J;
		}

		/// <summary>
		/// Passes the Java long through as p0 and converts the managed result into a local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetConnectionReestablisher_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetConnectionReestablisher (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate through which Java calls to open reach n_Open and then the managed Open.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the no-argument open; Open, OpenPrintingChannel and OpenStatusChannel each
		/// resolve their own Java method.
		/// </summary>
		static IntPtr id_open;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()V", "GetOpenHandler")]
		public virtual unsafe void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_open);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls to openPrintingChannel reach the managed
		/// OpenPrintingChannel.
		/// </summary>
		static Delegate cb_openPrintingChannel;
#pragma warning disable 0169
		static Delegate GetOpenPrintingChannelHandler ()
		{
			if (cb_openPrintingChannel == null)
				cb_openPrintingChannel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenPrintingChannel);
			return cb_openPrintingChannel;
		}

		static void n_OpenPrintingChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenPrintingChannel ();
		}
#pragma warning restore 0169

		static IntPtr id_openPrintingChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='openPrintingChannel' and count(parameter)=0]"
		[Register ("openPrintingChannel", "()V", "GetOpenPrintingChannelHandler")]
		public virtual unsafe void OpenPrintingChannel ()
		{
			if (id_openPrintingChannel == IntPtr.Zero)
				id_openPrintingChannel = JNIEnv.GetMethodID (class_ref, "openPrintingChannel", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openPrintingChannel);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openPrintingChannel", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls to openStatusChannel reach the managed
		/// OpenStatusChannel.
		/// </summary>
		static Delegate cb_openStatusChannel;
#pragma warning disable 0169
		static Delegate GetOpenStatusChannelHandler ()
		{
			if (cb_openStatusChannel == null)
				cb_openStatusChannel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenStatusChannel);
			return cb_openStatusChannel;
		}

		static void n_OpenStatusChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenStatusChannel ();
		}
#pragma warning restore 0169

		static IntPtr id_openStatusChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='openStatusChannel' and count(parameter)=0]"
		[Register ("openStatusChannel", "()V", "GetOpenStatusChannelHandler")]
		public virtual unsafe void OpenStatusChannel ()
		{
			if (id_openStatusChannel == IntPtr.Zero)
				id_openStatusChannel = JNIEnv.GetMethodID (class_ref, "openStatusChannel", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openStatusChannel);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openStatusChannel", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls to the no-argument read reach n_Read.
		/// </summary>
		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Read);
			return cb_read;
		}

		static IntPtr n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte array into a new Java byte array, which becomes the
			// result of the Java call.
			return JNIEnv.NewArray (__this.Read ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for read ()[B; the overload that takes an OutputStream has its own ID further
		/// down.
		/// </summary>
		static IntPtr id_read;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()[B", "GetReadHandler")]
		public virtual unsafe byte[] Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()[B");
			try {

				// GetArray copies the returned Java byte array into a new managed byte[], and
				// TransferLocalRef releases the local reference to the Java array afterwards.
				if (GetType () == ThresholdType)
					return (byte[])JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_read), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[])JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the read overload that takes a Java OutputStream.
		/// </summary>
		static Delegate cb_read_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetRead_Ljava_io_OutputStream_Handler ()
		{
			if (cb_read_Ljava_io_OutputStream_ == null)
				cb_read_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Read_Ljava_io_OutputStream_);
			return cb_read_Ljava_io_OutputStream_;
		}

		static void n_Read_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker wraps the caller's Java OutputStream as a System.IO.Stream, so
			// the managed Read(Stream) writes into the Java stream; DoNotTransfer leaves that
			// reference with the caller.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Read (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate through which Java calls to readChar reach n_ReadChar.
		/// </summary>
		static Delegate cb_readChar;
#pragma warning disable 0169
		static Delegate GetReadCharHandler ()
		{
			if (cb_readChar == null)
				cb_readChar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReadChar);
			return cb_readChar;
		}

		static int n_ReadChar (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadChar ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for readChar, which returns a Java int.
		/// </summary>
		static IntPtr id_readChar;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='readChar' and count(parameter)=0]"
		[Register ("readChar", "()I", "GetReadCharHandler")]
		public virtual unsafe int ReadChar ()
		{
			if (id_readChar == IntPtr.Zero)
				id_readChar = JNIEnv.GetMethodID (class_ref, "readChar", "()I");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_readChar);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readChar", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for sendAndWaitForResponse with a byte array, two ints and a string.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_arrayBIILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_arrayBIILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_arrayBIILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_arrayBIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SendAndWaitForResponse_arrayBIILjava_lang_String_);
			return cb_sendAndWaitForResponse_arrayBIILjava_lang_String_;
		}

		static IntPtr n_SendAndWaitForResponse_arrayBIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java array is copied into a managed byte[] first; a null Java array
			// yields a null p0.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Converts the Java string argument to a managed string without taking ownership of
			// its reference.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java array before the input buffer is synced
			// back.
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForResponse (p0, p1, p2, p3));
			// Copies the managed buffer back into the caller's Java array, so changes the managed
			// implementation made to p0 are visible to Java; skipped when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the stream form of sendAndWaitForResponse: an OutputStream, an InputStream,
		/// two ints and a string.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_);
			return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;
		}

		static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The OutputStream and InputStream arguments are wrapped as System.IO.Stream objects
			// without taking ownership of their references.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForResponse (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for sendAndWaitForValidResponse with a byte array, two ints and a
		/// ResponseValidator.
		/// </summary>
		static Delegate cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_Handler ()
		{
			if (cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ == null)
				cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_);
			return cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;
		}

		static IntPtr n_SendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The Java ResponseValidator is resolved to its managed IResponseValidator wrapper,
			// leaving the reference with the caller.
			global::Com.Zebra.Sdk.Comm.IResponseValidator p3 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IResponseValidator> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForValidResponse (p0, p1, p2, p3));
			// As in n_SendAndWaitForResponse, edits to the managed buffer are copied back into the
			// caller's Java array when it is not null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the stream form of sendAndWaitForValidResponse.
		/// </summary>
		static Delegate cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_Handler ()
		{
			if (cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ == null)
				cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_);
			return cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;
		}

		static void n_SendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Each of the three object arguments is wrapped without transfer; only the two ints
			// pass through as plain values.
			global::Com.Zebra.Sdk.Comm.IResponseValidator p4 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IResponseValidator> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForValidResponse (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate through which Java calls to waitForData(int) reach the managed WaitForData with
		/// the int unchanged.
		/// </summary>
		static Delegate cb_waitForData_I;
#pragma warning disable 0169
		static Delegate GetWaitForData_IHandler ()
		{
			if (cb_waitForData_I == null)
				cb_waitForData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_WaitForData_I);
			return cb_waitForData_I;
		}

		static void n_WaitForData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitForData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for write with a single byte array.
		/// </summary>
		static Delegate cb_write_arrayB;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_write_arrayB == null)
				cb_write_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayB);
			return cb_write_arrayB;
		}

		static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed byte[] before the call and, when not null,
			// copied back afterwards.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for write with a byte array and two ints.
		/// </summary>
		static Delegate cb_write_arrayBII;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBIIHandler ()
		{
			if (cb_write_arrayBII == null)
				cb_write_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Write_arrayBII);
			return cb_write_arrayBII;
		}

		static void n_Write_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The two ints pass through unchanged as p1 and p2; only the array needs copying in
			// and back out.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the write overload that takes a Java InputStream.
		/// </summary>
		static Delegate cb_write_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_io_InputStream_Handler ()
		{
			if (cb_write_Ljava_io_InputStream_ == null)
				cb_write_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_InputStream_);
			return cb_write_Ljava_io_InputStream_;
		}

		static void n_Write_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker lets the managed Write(Stream) read from the caller's Java
			// InputStream.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate through which Java calls to getSimpleConnectionName reach
		/// n_GetSimpleConnectionName.
		/// </summary>
		static Delegate cb_getSimpleConnectionName;
#pragma warning disable 0169
		static Delegate GetGetSimpleConnectionNameHandler ()
		{
			if (cb_getSimpleConnectionName == null)
				cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSimpleConnectionName);
			return cb_getSimpleConnectionName;
		}

		static IntPtr n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// SimpleConnectionName is abstract, so the value comes from the subclass; NewString
			// turns it into a Java string reference returned to the caller.
			return JNIEnv.NewString (__this.SimpleConnectionName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getSimpleConnectionName' and count(parameter)=0]"
		[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
		public abstract unsafe string SimpleConnectionName { get; }

		/// <summary>
		/// Method ID for getConnectionReestablisher, which takes a Java long.
		/// </summary>
		static IntPtr id_getConnectionReestablisher_J;
		/// <summary>
		/// The Java method returns a ConnectionReestablisher, but this wrapper hands back the
		/// object as a plain Java.Lang.Object.
		/// </summary>
		[Register ("getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;", "GetGetConnectionReestablisher_JHandler")]
		public virtual global::Java.Lang.Object GetConnectionReestablisher (long p0)
		{
			if (id_getConnectionReestablisher_J == IntPtr.Zero)
				id_getConnectionReestablisher_J = JNIEnv.GetMethodID (class_ref, "getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;");
			// Takes the same virtual or nonvirtual path as the members above; p0 is passed as a
			// long JValue and the returned local reference is handed to GetObject.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getConnectionReestablisher_J, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID for read taking an OutputStream, kept apart from the no-argument read.
		/// </summary>
		static IntPtr id_read_Ljava_io_OutputStream_;
		[Register ("read", "(Ljava/io/OutputStream;)V", "GetRead_Ljava_io_OutputStream_Handler")]
		public virtual void Read (global::System.IO.Stream p0)
		{
			if (id_read_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_read_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "read", "(Ljava/io/OutputStream;)V");
			// OutputStreamAdapter wraps the managed Stream as a Java OutputStream local reference
			// so the Java read method can write into it.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_read_Ljava_io_OutputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(Ljava/io/OutputStream;)V"), new JValue (native_p0));
			} finally {
				// The adapter's local reference is deleted whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for the stream form of sendAndWaitForResponse.
		/// </summary>
		static IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;
		[Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_Handler")]
		public virtual void SendAndWaitForResponse (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2, int p3, string p4)
		{
			if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V");
			// Three temporary local references are made here: an OutputStream adapter for p0, an
			// InputStream adapter for p1 and a Java string for p4.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
			} finally {
				// All three temporaries are deleted after the call, including when it throws; the
				// ints p2 and p3 need no cleanup.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Method ID for the byte-array form of sendAndWaitForResponse, which returns a byte array.
		/// </summary>
		static IntPtr id_sendAndWaitForResponse_arrayBIILjava_lang_String_;
		[Register ("sendAndWaitForResponse", "([BIILjava/lang/String;)[B", "GetSendAndWaitForResponse_arrayBIILjava_lang_String_Handler")]
		public virtual byte[] SendAndWaitForResponse (byte[] p0, int p1, int p2, string p3)
		{
			if (id_sendAndWaitForResponse_arrayBIILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_arrayBIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "([BIILjava/lang/String;)[B");
			// NewArray copies p0 into a new Java array; that array is freed in finally without
			// being copied back, so Java-side changes to it do not reach p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// The response array is copied into a managed byte[] before the finally block
				// releases the argument references.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForResponse_arrayBIILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "([BIILjava/lang/String;)[B"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Method ID for the stream form of sendAndWaitForValidResponse.
		/// </summary>
		static IntPtr id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;
		[Register ("sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V", "GetSendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_Handler")]
		public virtual void SendAndWaitForValidResponse (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2, int p3, global::Com.Zebra.Sdk.Comm.IResponseValidator p4)
		{
			if (id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ == IntPtr.Zero)
				id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V");
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				// p4 is passed as a JValue built from the validator object itself, so no extra
				// local reference is made for it and only the two stream adapters are deleted
				// below.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID for the byte-array form of sendAndWaitForValidResponse.
		/// </summary>
		static IntPtr id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;
		[Register ("sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B", "GetSendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_Handler")]
		public virtual byte[] SendAndWaitForValidResponse (byte[] p0, int p1, int p2, global::Com.Zebra.Sdk.Comm.IResponseValidator p3)
		{
			if (id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ == IntPtr.Zero)
				id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B");
			// Copies p0 into a new Java array; as in SendAndWaitForResponse, that copy is released
			// afterwards and not written back to p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for waitForData, which takes a single Java int.
		/// </summary>
		static IntPtr id_waitForData_I;
		[Register ("waitForData", "(I)V", "GetWaitForData_IHandler")]
		public virtual void WaitForData (int p0)
		{
			if (id_waitForData_I == IntPtr.Zero)
				id_waitForData_I = JNIEnv.GetMethodID (class_ref, "waitForData", "(I)V");
			// No try/finally here because only an int is passed and no local reference is made.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_waitForData_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForData", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Method ID for write taking a Java InputStream.
		/// </summary>
		static IntPtr id_write_Ljava_io_InputStream_;
		[Register ("write", "(Ljava/io/InputStream;)V", "GetWrite_Ljava_io_InputStream_Handler")]
		public virtual void Write (global::System.IO.Stream p0)
		{
			if (id_write_Ljava_io_InputStream_ == IntPtr.Zero)
				id_write_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/InputStream;)V");
			// InputStreamAdapter exposes the managed Stream to Java as an InputStream that the
			// Java write method reads from.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_write_Ljava_io_InputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(Ljava/io/InputStream;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for write with a single byte array.
		/// </summary>
		static IntPtr id_write_arrayB;
		[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
		public virtual void Write (byte[] p0)
		{
			if (id_write_arrayB == IntPtr.Zero)
				id_write_arrayB = JNIEnv.GetMethodID (class_ref, "write", "([B)V");
			// The whole of p0 is copied into a temporary Java array, which is released in finally
			// once the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_write_arrayB, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([B)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for write with a byte array and two ints.
		/// </summary>
		static IntPtr id_write_arrayBII;
		[Register ("write", "([BII)V", "GetWrite_arrayBIIHandler")]
		public virtual void Write (byte[] p0, int p1, int p2)
		{
			if (id_write_arrayBII == IntPtr.Zero)
				id_write_arrayBII = JNIEnv.GetMethodID (class_ref, "write", "([BII)V");
			// The full array is copied to Java; p1 and p2 are passed unchanged, and any checks on
			// them are left to the Java method.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_write_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([BII)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
