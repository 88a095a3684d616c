/*
 * Binds a Java datagram socket class offering send, receive, multicast group join, interface
 * selection, timeout and time-to-live, so managed code can call it and managed subclasses can
 * override it. Each public method resolves its JNI method id once. It then calls Java virtually,
 * or, for a managed subclass, non-virtually on this class so that an override can reach the Java
 * base behavior. In the other direction, Java reaches managed overrides through the n_ callbacks.
 * The GetXHandler named in each Register attribute hands out a cached delegate, the callback wraps
 * the JNI arguments, and the matching virtual method runs.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Printer.Discovery.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='ZebraDiscoSocketImpl']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/ZebraDiscoSocketImpl", DoNotGenerateAcw=true)]
	public partial class ZebraDiscoSocketImpl : global::Java.Lang.Object, global::Com.Zebra.Sdk.Printer.Discovery.Internal.IZebraDiscoSocket {
		/// <summary>
		/// Holds the global class reference that FindClass resolves on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/ZebraDiscoSocketImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		/// represents. The methods below compare GetType() with ThresholdType to choose how to call
		/// Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraDiscoSocketImpl); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the reference.
		/// </summary>
		protected ZebraDiscoSocketImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='ZebraDiscoSocketImpl']/constructor[@name='ZebraDiscoSocketImpl']"
		[Register (".ctor", "()V", "")]
		public ZebraDiscoSocketImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this object, the constructor returns
			// without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// type, so the Java side is its callable wrapper and overrides can be dispatched
				// back to managed code. The cached constructor id of this class is used only when
				// the exact type is ZebraDiscoSocketImpl.
				if (GetType () != typeof (ZebraDiscoSocketImpl)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and SetHandle attaches it before
				// FinishCreateInstance runs the Java constructor, so the managed wrapper is
				// registered when constructor code executes.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the close callback from Java. GetCloseHandler creates it once and
		/// returns the same instance on every later request.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Entry point when Java calls close on an object backed by a managed subclass. The
		/// receiver reference belongs to the caller, so it is looked up with DoNotTransfer, and
		/// then the virtual Close runs, which may be a managed override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery.internal']/class[@name='ZebraDiscoSocketImpl']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				// For the exact type this is a normal virtual JNI call. For a managed subclass it
				// is a non-virtual call on ThresholdClass, because a virtual call would reach the
				// Java override. That override calls back into the managed override, and
				// base.Close() would then recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));

			} finally {
			}
		}

		/// <summary>
		/// Each callback has its own delegate cache field and getter. The string in the Register
		/// attribute must match the getter's name exactly, since the runtime finds the handler by
		/// that name.
		/// </summary>
		static Delegate cb_joinGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetJoinGroup_Ljava_lang_String_Handler ()
		{
			if (cb_joinGroup_Ljava_lang_String_ == null)
				cb_joinGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_JoinGroup_Ljava_lang_String_);
			return cb_joinGroup_Ljava_lang_String_;
		}

		static void n_JoinGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString converts the Java string reference to a managed string, and DoNotTransfer
			// leaves the caller's reference alive.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JoinGroup (p0);
		}
#pragma warning restore 0169

		static IntPtr id_joinGroup_Ljava_lang_String_;

		static Delegate cb_receive_Ljava_net_DatagramPacket_;
#pragma warning disable 0169
		static Delegate GetReceive_Ljava_net_DatagramPacket_Handler ()
		{
			if (cb_receive_Ljava_net_DatagramPacket_ == null)
				cb_receive_Ljava_net_DatagramPacket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Receive_Ljava_net_DatagramPacket_);
			return cb_receive_Ljava_net_DatagramPacket_;
		}

		static void n_Receive_Ljava_net_DatagramPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The packet is a wrapper around the caller's own DatagramPacket, so an override that
			// changes the packet changes the Java object the caller holds.
			global::Java.Net.DatagramPacket p0 = global::Java.Lang.Object.GetObject<global::Java.Net.DatagramPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Receive (p0);
		}
#pragma warning restore 0169

		static IntPtr id_receive_Ljava_net_DatagramPacket_;

		static Delegate cb_send_Ljava_net_DatagramPacket_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_net_DatagramPacket_Handler ()
		{
			if (cb_send_Ljava_net_DatagramPacket_ == null)
				cb_send_Ljava_net_DatagramPacket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Ljava_net_DatagramPacket_);
			return cb_send_Ljava_net_DatagramPacket_;
		}

		static void n_Send_Ljava_net_DatagramPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.DatagramPacket p0 = global::Java.Lang.Object.GetObject<global::Java.Net.DatagramPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0);
		}
#pragma warning restore 0169

		static IntPtr id_send_Ljava_net_DatagramPacket_;

		static Delegate cb_setInterface_Ljava_net_InetAddress_;
#pragma warning disable 0169
		static Delegate GetSetInterface_Ljava_net_InetAddress_Handler ()
		{
			if (cb_setInterface_Ljava_net_InetAddress_ == null)
				cb_setInterface_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInterface_Ljava_net_InetAddress_);
			return cb_setInterface_Ljava_net_InetAddress_;
		}

		static void n_SetInterface_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The InetAddress reference from Java is wrapped as a managed InetAddress, with the
			// caller keeping ownership, before SetInterface runs.
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInterface (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setInterface_Ljava_net_InetAddress_;

		static Delegate cb_setSoTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetSoTimeout_IHandler ()
		{
			if (cb_setSoTimeout_I == null)
				cb_setSoTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSoTimeout_I);
			return cb_setSoTimeout_I;
		}

		static void n_SetSoTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// A primitive int arrives by value, so only the receiver needs unwrapping.
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSoTimeout (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSoTimeout_I;

		static Delegate cb_setTimeToLive_I;
#pragma warning disable 0169
		static Delegate GetSetTimeToLive_IHandler ()
		{
			if (cb_setTimeToLive_I == null)
				cb_setTimeToLive_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeToLive_I);
			return cb_setTimeToLive_I;
		}

		static void n_SetTimeToLive_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeToLive (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setTimeToLive_I;

		[Register ("joinGroup", "(Ljava/lang/String;)V", "GetJoinGroup_Ljava_lang_String_Handler")]
		public virtual void JoinGroup (string p0)
		{
			if (id_joinGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_joinGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "joinGroup", "(Ljava/lang/String;)V");
			// The managed string becomes a new local Java string reference, which is released in
			// finally after the call whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Uses the same dispatch rule as Close: a virtual call for this exact type, and a
				// non-virtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_joinGroup_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "joinGroup", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("receive", "(Ljava/net/DatagramPacket;)V", "GetReceive_Ljava_net_DatagramPacket_Handler")]
		public virtual void Receive (global::Java.Net.DatagramPacket p0)
		{
			if (id_receive_Ljava_net_DatagramPacket_ == IntPtr.Zero)
				id_receive_Ljava_net_DatagramPacket_ = JNIEnv.GetMethodID (class_ref, "receive", "(Ljava/net/DatagramPacket;)V");
			// JValue carries the packet wrapper's existing handle, so unlike JoinGroup this method
			// creates and frees no local reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_receive_Ljava_net_DatagramPacket_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "receive", "(Ljava/net/DatagramPacket;)V"), new JValue (p0));
		}

		[Register ("send", "(Ljava/net/DatagramPacket;)V", "GetSend_Ljava_net_DatagramPacket_Handler")]
		public virtual void Send (global::Java.Net.DatagramPacket p0)
		{
			if (id_send_Ljava_net_DatagramPacket_ == IntPtr.Zero)
				id_send_Ljava_net_DatagramPacket_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/net/DatagramPacket;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_send_Ljava_net_DatagramPacket_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "send", "(Ljava/net/DatagramPacket;)V"), new JValue (p0));
		}

		[Register ("setInterface", "(Ljava/net/InetAddress;)V", "GetSetInterface_Ljava_net_InetAddress_Handler")]
		public virtual void SetInterface (global::Java.Net.InetAddress p0)
		{
			if (id_setInterface_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_setInterface_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "setInterface", "(Ljava/net/InetAddress;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setInterface_Ljava_net_InetAddress_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInterface", "(Ljava/net/InetAddress;)V"), new JValue (p0));
		}

		[Register ("setSoTimeout", "(I)V", "GetSetSoTimeout_IHandler")]
		public virtual void SetSoTimeout (int p0)
		{
			if (id_setSoTimeout_I == IntPtr.Zero)
				id_setSoTimeout_I = JNIEnv.GetMethodID (class_ref, "setSoTimeout", "(I)V");
			// The int is passed straight to Java with no managed validation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSoTimeout_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSoTimeout", "(I)V"), new JValue (p0));
		}

		[Register ("setTimeToLive", "(I)V", "GetSetTimeToLive_IHandler")]
		public virtual void SetTimeToLive (int p0)
		{
			if (id_setTimeToLive_I == IntPtr.Zero)
				id_setTimeToLive_I = JNIEnv.GetMethodID (class_ref, "setTimeToLive", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setTimeToLive_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeToLive", "(I)V"), new JValue (p0));
		}
	} /* class ZebraDiscoSocketImpl */
}
