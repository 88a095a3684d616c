/*
 * Wraps an abstract Java connection class so that managed code can open a link, query it, read
 * bytes, write bytes and run send-and-wait exchanges by calling into Java through JNI. Each
 * managed-to-Java member looks up its Java method ID once, keeps it in a static field, and then
 * calls Java either virtually or nonvirtually depending on whether the runtime type equals
 * ThresholdType. Calls from Java go the other way: a Get...Handler method builds and caches a
 * delegate to an n_ method, which finds the managed peer of the Java object and invokes the
 * matching virtual member, so managed subclasses can override Java behaviour. Four protected
 * properties read and write Java instance fields directly through cached field IDs. The
 * managed-to-Java members release the local references they create for arguments in finally
 * blocks, so repeated calls do not fill the JNI local reference table.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Content;
using Java.Lang;

namespace Com.Zebra.Sdk.Comm {
	/// <summary>
	/// This file defines the base interface for all Connections used by Z-SDK functions.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/ConnectionA", DoNotGenerateAcw=true)]
	public abstract partial class ConnectionA : global::Java.Lang.Object, global::Com.Zebra.Sdk.Comm.IConnection {

		/// <summary>
		/// The Register attribute records the Java field this constant mirrors. Because it is a C#
		/// const, the value 5000 is copied into calling code when that code is built, so a change
		/// here only reaches callers that are rebuilt, and it is never read back from Java.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_MAX_TIMEOUT_FOR_READ")]
		protected const int DefaultMaxTimeoutForRead = (int) 5000;

		/// <summary>
		/// Mirrors the Java field named in the attribute. Like the read timeout above, the value
		/// 500 is fixed at build time and is not fetched from the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_TIME_TO_WAIT_FOR_MORE_DATA")]
		protected const int DefaultTimeToWaitForMoreData = (int) 500;

		/// <summary>
		/// The commLink object association with the connection
		/// </summary>
		[Register("commLink")]
		protected Com.Zebra.Sdk.Comm.Internal.IZebraSocket CommLink {
			// The field ID is fetched on first use and stored in a static shared by all instances,
			// since a JNI field ID stays valid while the class is loaded. The descriptor string
			// must match the Java field's declared type exactly, or GetFieldID fails.
			get {
				if (commLink_jfieldId == IntPtr.Zero)
					commLink_jfieldId = JNIEnv.GetFieldID (class_ref, "commLink", "Lcom/zebra/sdk/comm/internal/ZebraSocket;");
				// TransferLocalRef hands the local reference returned by GetObjectField to the
				// wrapper, which releases it, so no DeleteLocalRef is needed in the getter. A null
				// Java field comes back as a null wrapper.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, commLink_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Internal.IZebraSocket> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (commLink_jfieldId == IntPtr.Zero)
					commLink_jfieldId = JNIEnv.GetFieldID (class_ref, "commLink", "Lcom/zebra/sdk/comm/internal/ZebraSocket;");
				// A new local reference is made for the value. SetField makes the Java field hold
				// its own reference, so the local one can be released in the finally block, which
				// runs even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, commLink_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached JNI field ID for the commLink field; zero means it has not been looked up yet,
		/// and the lookup is repeated only until it succeeds.
		/// </summary>
		static IntPtr commLink_jfieldId;

		/// <summary>
		/// The <see cref="System.IO.Stream" /> object associated with the connection input data
		/// </summary>
		[Register("inputStream")]
		protected System.IO.Stream InputStream {
			// Same cached-ID pattern as CommLink, but the descriptor names java.io.InputStream, so
			// the value crosses the boundary through the stream adapters rather than as a plain
			// Java object.
			get {
				if (inputStream_jfieldId == IntPtr.Zero)
					inputStream_jfieldId = JNIEnv.GetFieldID (class_ref, "inputStream", "Ljava/io/InputStream;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, inputStream_jfieldId);
				// InputStreamInvoker wraps the Java InputStream as a System.IO.Stream and takes
				// ownership of the local reference, so reads on the returned Stream go to the Java
				// stream.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (inputStream_jfieldId == IntPtr.Zero)
					inputStream_jfieldId = JNIEnv.GetFieldID (class_ref, "inputStream", "Ljava/io/InputStream;");
				// InputStreamAdapter produces a Java InputStream local reference for the managed
				// Stream; it is deleted after SetField stores it in the field.
				IntPtr native_value = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, inputStream_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for inputStream, shared across instances and filled on first access
		/// through either accessor.
		/// </summary>
		static IntPtr inputStream_jfieldId;

		/// <summary>
		/// The <see cref="System.IO.Stream" /> object associated with the connection output data
		/// </summary>
		[Register("outputStream")]
		protected System.IO.Stream OutputStream {
			// Same pattern as InputStream, using the java.io.OutputStream descriptor and the
			// output-side adapters.
			get {
				if (outputStream_jfieldId == IntPtr.Zero)
					outputStream_jfieldId = JNIEnv.GetFieldID (class_ref, "outputStream", "Ljava/io/OutputStream;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, outputStream_jfieldId);
				// OutputStreamInvoker wraps the Java OutputStream so that writes to the returned
				// Stream go to the Java stream; it owns the local reference it is given.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (outputStream_jfieldId == IntPtr.Zero)
					outputStream_jfieldId = JNIEnv.GetFieldID (class_ref, "outputStream", "Ljava/io/OutputStream;");
				// OutputStreamAdapter makes a Java OutputStream local reference around the managed
				// Stream; the finally block deletes that reference once SetField has stored it.
				IntPtr native_value = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, outputStream_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for outputStream; zero until the first get or set.
		/// </summary>
		static IntPtr outputStream_jfieldId;

		/// <summary>
		/// The zebraConnector object association with the connection
		/// </summary>
		[Register("zebraConnector")]
		protected Com.Zebra.Sdk.Comm.Internal.IZebraConnector ZebraConnector {
			// Same field-access pattern as CommLink, with a descriptor naming the connector type;
			// getter and setter share one cached ID.
			get {
				if (zebraConnector_jfieldId == IntPtr.Zero)
					zebraConnector_jfieldId = JNIEnv.GetFieldID (class_ref, "zebraConnector", "Lcom/zebra/sdk/comm/internal/ZebraConnector;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, zebraConnector_jfieldId);
				// The connector reference returned by Java is wrapped as the managed interface
				// type, with TransferLocalRef so the wrapper releases the local reference.
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.Internal.IZebraConnector> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (zebraConnector_jfieldId == IntPtr.Zero)
					zebraConnector_jfieldId = JNIEnv.GetFieldID (class_ref, "zebraConnector", "Lcom/zebra/sdk/comm/internal/ZebraConnector;");
				// The value's handle is turned into a new local reference, stored in the Java
				// field, then released in the finally block.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, zebraConnector_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for zebraConnector; filled lazily by whichever accessor runs first.
		/// </summary>
		static IntPtr zebraConnector_jfieldId;

		/// <summary>
		/// Holds the class reference that FindClass fills in on first use, so later reads of
		/// class_ref do not search for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes java_class_handle by ref: when it is still zero the class is
				// looked up and stored there, otherwise the stored value is returned.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/ConnectionA", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType steer every wrapper member: when GetType() equals
		/// ThresholdType the Java call is virtual, otherwise it is nonvirtual against
		/// ThresholdClass, so the Java implementation of this class runs instead of dispatching
		/// back into a managed override and recursing through an n_ callback.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// Pairs with ThresholdClass; a managed subclass that does not override it fails the
		/// GetType() test and so takes the nonvirtual branch in each member.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (ConnectionA);
			}
		}

		/// <summary>
		/// Used when a managed wrapper is made for an existing Java object; transfer says whether
		/// this wrapper takes over the given reference or leaves it to the caller.
		/// </summary>
		protected ConnectionA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, fetched only on the path that
		/// constructs the Java class itself.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		protected ConnectionA ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java peer exists, for example when Java created the
			// object and the runtime then made this managed peer, so no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java peer of that subclass type is created in two
				// steps: StartCreateInstance allocates it and SetHandle binds it to this object,
				// then FinishCreateInstance runs its ()V constructor. Binding first lets calls
				// made during Java construction already find this managed object.
				if (GetType () != typeof (ConnectionA)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// Same two-step construction, but against this Java class with the cached
				// constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		/// <java-name>
		/// isConnected()Z
		/// </java-name>
		public virtual bool IsConnected {
			// Returns the Java isConnected result. Through the nonvirtual branch, a managed
			// override that calls base.IsConnected reaches the Java implementation rather than
			// itself; that branch looks up the method ID on every call instead of using the cache.
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";

				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnected", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of isConnected; the Register attribute names
		/// GetIsConnectedHandler so the runtime can bind Java's method to n_IsConnected when a
		/// managed subclass overrides the property.
		/// </summary>
		static Delegate cb_isConnected;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns the same instance on later calls;
		/// JNINativeWrapper.CreateDelegate wraps n_IsConnected for use as a JNI native method.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object; DoNotTransfer is used
		/// because that reference belongs to the calling Java frame and must not be released here.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property means a managed override supplies the answer Java
			// receives.
			return __this.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for isConnected, shared by all instances.
		/// </summary>
		static IntPtr id_isConnected;
		/// <java-name>
		/// getMaxTimeoutForRead()I
		/// </java-name>
		public virtual int MaxTimeoutForRead {
			// Getter of the read timeout; the value is the Java getMaxTimeoutForRead result,
			// passed through unchanged as an int.
			[Register ("getMaxTimeoutForRead", "()I", "GetGetMaxTimeoutForReadHandler")]
			get {
				const string __id = "getMaxTimeoutForRead.()I";

				if (id_getMaxTimeoutForRead == IntPtr.Zero)
					id_getMaxTimeoutForRead = JNIEnv.GetMethodID (class_ref, "getMaxTimeoutForRead", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMaxTimeoutForRead);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxTimeoutForRead", "()I"));
				} finally {
				}
			} 
			// The setter uses the same virtual or non-virtual split. Registering it still lets Java callers
			// reach a managed override of the setter.
			[Register ("setMaxTimeoutForRead", "(I)V", "GetSetMaxTimeoutForRead_IHandler")]
			set {
				const string __id = "setMaxTimeoutForRead.(I)V";

				if (id_setMaxTimeoutForRead_I == IntPtr.Zero)
					id_setMaxTimeoutForRead_I = JNIEnv.GetMethodID (class_ref, "setMaxTimeoutForRead", "(I)V");
				try {
					// One JValue per Java parameter in declaration order, matching the (I)V
					// signature; a mismatch in count or type would make the JNI call read wrong
					// arguments.
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMaxTimeoutForRead_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxTimeoutForRead", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getMaxTimeoutForRead that should reach a managed
		/// override.
		/// </summary>
		static Delegate cb_getMaxTimeoutForRead;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the wrapped delegate for n_GetMaxTimeoutForRead and reuses it afterwards.
		/// </summary>
		static Delegate GetGetMaxTimeoutForReadHandler ()
		{
			if (cb_getMaxTimeoutForRead == null)
				cb_getMaxTimeoutForRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxTimeoutForRead);
			return cb_getMaxTimeoutForRead;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership of the reference and returns the
		/// managed getter's value to Java.
		/// </summary>
		static int n_GetMaxTimeoutForRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTimeoutForRead;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setter's Java-to-managed path.
		/// </summary>
		static Delegate cb_setMaxTimeoutForRead_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_SetMaxTimeoutForRead_I once; later registrations reuse it.
		/// </summary>
		static Delegate GetSetMaxTimeoutForRead_IHandler ()
		{
			if (cb_setMaxTimeoutForRead_I == null)
				cb_setMaxTimeoutForRead_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxTimeoutForRead_I);
			return cb_setMaxTimeoutForRead_I;
		}

		/// <summary>
		/// p0 is the int Java passed to setMaxTimeoutForRead; assigning the property runs any
		/// managed override of the setter.
		/// </summary>
		static void n_SetMaxTimeoutForRead_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxTimeoutForRead = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate method IDs because they are separate Java methods with
		/// different signatures.
		/// </summary>
		static IntPtr id_getMaxTimeoutForRead;
		static IntPtr id_setMaxTimeoutForRead_I;
		/// <java-name>
		/// getTimeToWaitForMoreData()I
		/// </java-name>
		public virtual int TimeToWaitForMoreData {
			// Same virtual or nonvirtual split as the read timeout; the value comes straight from
			// Java's getTimeToWaitForMoreData.
			[Register ("getTimeToWaitForMoreData", "()I", "GetGetTimeToWaitForMoreDataHandler")]
			get {
				const string __id = "getTimeToWaitForMoreData.()I";

				if (id_getTimeToWaitForMoreData == IntPtr.Zero)
					id_getTimeToWaitForMoreData = JNIEnv.GetMethodID (class_ref, "getTimeToWaitForMoreData", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getTimeToWaitForMoreData);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeToWaitForMoreData", "()I"));
				} finally {
				}
			} 
			// The setter wraps value in a one-element JValue array to match (I)V and picks the
			// call style by the same GetType() test.
			[Register ("setTimeToWaitForMoreData", "(I)V", "GetSetTimeToWaitForMoreData_IHandler")]
			set {
				const string __id = "setTimeToWaitForMoreData.(I)V";

				if (id_setTimeToWaitForMoreData_I == IntPtr.Zero)
					id_setTimeToWaitForMoreData_I = JNIEnv.GetMethodID (class_ref, "setTimeToWaitForMoreData", "(I)V");
				try {
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTimeToWaitForMoreData_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeToWaitForMoreData", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getTimeToWaitForMoreData that should reach a managed
		/// override.
		/// </summary>
		static Delegate cb_getTimeToWaitForMoreData;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetTimeToWaitForMoreData on first request and returns the
		/// cached one after that.
		/// </summary>
		static Delegate GetGetTimeToWaitForMoreDataHandler ()
		{
			if (cb_getTimeToWaitForMoreData == null)
				cb_getTimeToWaitForMoreData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeToWaitForMoreData);
			return cb_getTimeToWaitForMoreData;
		}

		/// <summary>
		/// Finds the managed peer with DoNotTransfer and hands the managed property value back to
		/// Java.
		/// </summary>
		static int n_GetTimeToWaitForMoreData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeToWaitForMoreData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Java-to-managed path of setTimeToWaitForMoreData.
		/// </summary>
		static Delegate cb_setTimeToWaitForMoreData_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_SetTimeToWaitForMoreData_I and keeps the delegate for reuse.
		/// </summary>
		static Delegate GetSetTimeToWaitForMoreData_IHandler ()
		{
			if (cb_setTimeToWaitForMoreData_I == null)
				cb_setTimeToWaitForMoreData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeToWaitForMoreData_I);
			return cb_setTimeToWaitForMoreData_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed setter, so an override of the setter sees
		/// Java-originated changes too.
		/// </summary>
		static void n_SetTimeToWaitForMoreData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TimeToWaitForMoreData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the getter and setter methods.
		/// </summary>
		static IntPtr id_getTimeToWaitForMoreData;
		static IntPtr id_setTimeToWaitForMoreData_I;
		/// <summary>
		/// Reports how many bytes of binary data are available in this <see cref="Com.Zebra.Sdk.Comm.ConnectionA" />
		/// </summary>
		/// <returns>
		/// The number of bytes that are currently available.
		/// </returns>
		/// <java-name>
		/// bytesAvailable()I
		/// </java-name>
		[Register ("bytesAvailable", "()I", "GetBytesAvailableHandler")]
		public virtual int BytesAvailable ()
		{
			const string __id = "bytesAvailable.()I";

			// The count comes straight from the Java bytesAvailable method as an int; nothing is
			// computed on the managed side.
			if (id_bytesAvailable == IntPtr.Zero)
				id_bytesAvailable = JNIEnv.GetMethodID (class_ref, "bytesAvailable", "()I");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_bytesAvailable);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bytesAvailable", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to bytesAvailable that should land in a managed override.
		/// </summary>
		static Delegate cb_bytesAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate for n_BytesAvailable once and reuses it.
		/// </summary>
		static Delegate GetBytesAvailableHandler ()
		{
			if (cb_bytesAvailable == null)
				cb_bytesAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_BytesAvailable);
			return cb_bytesAvailable;
		}

		/// <summary>
		/// Resolves the managed peer and returns the managed BytesAvailable result to Java.
		/// </summary>
		static int n_BytesAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BytesAvailable ();
		}
#pragma warning restore 0169

		static IntPtr id_bytesAvailable;
		/// <summary>
		/// Closes this <see cref="Com.Zebra.Sdk.Comm.ConnectionA" />.
		/// </summary>
		/// <description>
		/// Clients should always close an <see cref="Com.Zebra.Sdk.Comm.ConnectionA" /> when finished with their session.
		/// This method will also close all other Z-SDK components
		/// associated with this <see cref="Com.Zebra.Sdk.Comm.ConnectionA" />.
		/// </description>
		/// <java-name>
		/// close()V
		/// </java-name>
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			const string __id = "close.()V";

			// Close takes no arguments, so there are no local references to release; the call
			// style is chosen by the GetType() test as elsewhere.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_close);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache used when Java calls close on an object whose managed subclass overrides
		/// Close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Runs the managed Close through the virtual method, so an override handles a close issued
		/// from Java.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;

		/// <summary>
		/// Delegate cache for the Java-to-managed path of getConnectionReestablisher; the
		/// managed-to-Java wrapper for the same method appears further down and shares
		/// id_getConnectionReestablisher_J.
		/// </summary>
		static Delegate cb_getConnectionReestablisher_J;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetConnectionReestablisher_J on first request.
		/// </summary>
		static Delegate GetGetConnectionReestablisher_JHandler ()
		{
			if (cb_getConnectionReestablisher_J == null)
				cb_getConnectionReestablisher_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetConnectionReestablisher_J);
			return cb_getConnectionReestablisher_J;
		}

		/// <summary>
		/// connectionReestablishTimeout arrives from Java as a long. The managed result is turned
		/// into a new local reference with ToLocalJniHandle for Java to receive, and a null result
		/// gives a zero handle.
		/// </summary>
		static IntPtr n_GetConnectionReestablisher_J (IntPtr jnienv, IntPtr native__this, long connectionReestablishTimeout)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetConnectionReestablisher (connectionReestablishTimeout));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getConnectionReestablisher(J).
		/// </summary>
		static IntPtr id_getConnectionReestablisher_J;
		/// <summary>
		/// Opens this <see cref="Com.Zebra.Sdk.Comm.ConnectionA" />.
		/// It will then be ready for transmitting and receiving.
		/// </summary>
		/// <java-name>
		/// open()V
		/// </java-name>
		[Register ("open", "()V", "GetOpenHandler")]
		public virtual void Open ()
		{
			const string __id = "open.()V";

			// Like Close, Open passes no arguments; only the method ID lookup and the dispatch
			// choice happen here.
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_open);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache used when Java calls open on a managed subclass that overrides Open.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_Open.
		/// </summary>
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Forwards a Java open call to the managed virtual Open.
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		static IntPtr id_open;
		/// <summary>
		/// Return the binary data from this <see cref="Com.Zebra.Sdk.Comm.ConnectionA" />.
		/// This method is a convenience and is equivalent to calling: read(-1);
		/// </summary>
		/// <returns>
		/// The binary data received as a result of calling this method.
		/// </returns> 
		/// <java-name>
		/// read()[B
		/// </java-name>
		[Register ("read", "()[B", "GetReadHandler")]
		public virtual byte[] Read ()
		{
			const string __id = "read.()[B";

			// The Java method returns a byte[]; GetArray copies it into a new managed array and,
			// with TransferLocalRef, releases the Java array's local reference.
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()[B");
			try {
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_read), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to read() that should reach a managed override.
		/// </summary>
		static Delegate cb_read;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_Read once and reuses it.
		/// </summary>
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Read);
			return cb_read;
		}

		/// <summary>
		/// NewArray copies the managed result into a new Java byte array whose local reference is
		/// returned to Java.
		/// </summary>
		static IntPtr n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Read ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the no-argument read.
		/// </summary>
		static IntPtr id_read;

		/// <summary>
		/// Delegate cache for the Java-to-managed path of read(int); the wrapper Read(int) sits at
		/// the end of the class.
		/// </summary>
		static Delegate cb_read_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for n_Read_I.
		/// </summary>
		static Delegate GetRead_IHandler ()
		{
			if (cb_read_I == null)
				cb_read_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Read_I);
			return cb_read_I;
		}

		/// <summary>
		/// maximumBytes is passed unchanged to the managed Read(int), and its byte[] result is
		/// copied into a new Java array for the return.
		/// </summary>
		static IntPtr n_Read_I (IntPtr jnienv, IntPtr native__this, int maximumBytes)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Read (maximumBytes));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for read(I)[B, used by Read(int).
		/// </summary>
		static IntPtr id_read_I;

		/// <summary>
		/// Delegate cache for the Java-to-managed path of read(OutputStream).
		/// </summary>
		static Delegate cb_read_Ljava_io_OutputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_Read_Ljava_io_OutputStream_ on first request.
		/// </summary>
		static Delegate GetRead_Ljava_io_OutputStream_Handler ()
		{
			if (cb_read_Ljava_io_OutputStream_ == null)
				cb_read_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Read_Ljava_io_OutputStream_);
			return cb_read_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// The Java OutputStream is wrapped as a Stream with DoNotTransfer, so Java keeps
		/// ownership, and the managed Read(Stream) override receives it.
		/// </summary>
		static void n_Read_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Read (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for read(Ljava/io/OutputStream;)V.
		/// </summary>
		static IntPtr id_read_Ljava_io_OutputStream_;
		/// <summary>
		/// This is a convenience method and is equivalent to calling: readChar(0);
		/// </summary>
		/// <description>
		/// Reading a “char” is the same as reading an unsigned byte from a MFi
		/// SPP device. A char in the format: “\u001B.H” is read as “\u001B”
		/// </description>
		/// <returns>
		/// The first 'char' that can be read from this <see cref="Com.Zebra.Sdk.Comm.ConnectionA" /> or -1 if no channels or data is available.
		/// </returns>
		/// <java-name>
		/// readChar()I
		/// </java-name>
		[Register ("readChar", "()I", "GetReadCharHandler")]
		public virtual int ReadChar ()
		{
			const string __id = "readChar.()I";

			// The Java readChar result is returned as an int unchanged; the managed side adds no
			// conversion.
			if (id_readChar == IntPtr.Zero)
				id_readChar = JNIEnv.GetMethodID (class_ref, "readChar", "()I");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_readChar);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readChar", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache used when Java calls readChar on a managed subclass that overrides
		/// ReadChar.
		/// </summary>
		static Delegate cb_readChar;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_ReadChar once.
		/// </summary>
		static Delegate GetReadCharHandler ()
		{
			if (cb_readChar == null)
				cb_readChar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReadChar);
			return cb_readChar;
		}

		/// <summary>
		/// Returns the managed ReadChar value to Java.
		/// </summary>
		static int n_ReadChar (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadChar ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readChar.
		/// </summary>
		static IntPtr id_readChar;

		/// <summary>
		/// Delegate cache for the byte-array overload of sendAndWaitForResponse called from Java.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_arrayBIILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_SendAndWaitForResponse_arrayBIILjava_lang_String_.
		/// </summary>
		static Delegate GetSendAndWaitForResponse_arrayBIILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_arrayBIILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_arrayBIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SendAndWaitForResponse_arrayBIILjava_lang_String_);
			return cb_sendAndWaitForResponse_arrayBIILjava_lang_String_;
		}

		/// <summary>
		/// GetArray copies the Java array into a managed one. After the managed call, CopyArray
		/// writes that managed array back so any change an override made to p0 reaches the caller's
		/// Java array. A null Java array gives a null p0, and the copy-back is skipped.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_arrayBIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The response is turned into a new Java array before the copy-back, and that local
			// reference is what Java receives.
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForResponse (p0, p1, p2, p3));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the byte-array form of sendAndWaitForResponse.
		/// </summary>
		static IntPtr id_sendAndWaitForResponse_arrayBIILjava_lang_String_;

		/// <summary>
		/// Delegate cache for the stream overload of sendAndWaitForResponse called from Java.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the stream overload handler once.
		/// </summary>
		static Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_);
			return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;
		}

		/// <summary>
		/// Both Java streams and the string are wrapped or copied without taking ownership of
		/// Java's references, then passed in order to the managed stream overload.
		/// </summary>
		static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForResponse (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the stream form of sendAndWaitForResponse.
		/// </summary>
		static IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;

		/// <summary>
		/// Delegate cache for the byte-array overload of sendAndWaitForValidResponse called from
		/// Java.
		/// </summary>
		static Delegate cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate for the validator byte-array handler.
		/// </summary>
		static Delegate GetSendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_Handler ()
		{
			if (cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ == null)
				cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_);
			return cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;
		}

		/// <summary>
		/// The validator is wrapped with DoNotTransfer so Java keeps ownership of the reference it
		/// passed; as in the other array handlers, p0 is copied back after the call when it is not
		/// null.
		/// </summary>
		static IntPtr n_SendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Zebra.Sdk.Comm.IResponseValidator p3 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IResponseValidator> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForValidResponse (p0, p1, p2, p3));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the byte-array form of sendAndWaitForValidResponse.
		/// </summary>
		static IntPtr id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;

		/// <summary>
		/// Delegate cache for the stream overload of sendAndWaitForValidResponse called from Java.
		/// </summary>
		static Delegate cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the validator stream handler on first request.
		/// </summary>
		static Delegate GetSendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_Handler ()
		{
			if (cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ == null)
				cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_);
			return cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;
		}

		/// <summary>
		/// Wraps the two Java streams and the validator without taking ownership, then calls the
		/// managed stream overload with the two ints unchanged.
		/// </summary>
		static void n_SendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Comm.IResponseValidator p4 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IResponseValidator> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForValidResponse (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the stream form of sendAndWaitForValidResponse.
		/// </summary>
		static IntPtr id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;

		/// <summary>
		/// Delegate cache for Java calls to waitForData that should reach a managed override.
		/// </summary>
		static Delegate cb_waitForData_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_WaitForData_I once.
		/// </summary>
		static Delegate GetWaitForData_IHandler ()
		{
			if (cb_waitForData_I == null)
				cb_waitForData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_WaitForData_I);
			return cb_waitForData_I;
		}

		/// <summary>
		/// Forwards the int argument from Java to the managed WaitForData.
		/// </summary>
		static void n_WaitForData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitForData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for waitForData(I)V.
		/// </summary>
		static IntPtr id_waitForData_I;

		/// <summary>
		/// Delegate cache for Java calls to write(byte[]).
		/// </summary>
		static Delegate cb_write_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_Write_arrayB.
		/// </summary>
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_write_arrayB == null)
				cb_write_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayB);
			return cb_write_arrayB;
		}

		/// <summary>
		/// The Java array is copied into a managed one for the override, then copied back
		/// afterwards so managed changes are visible to the Java caller; a null array skips the
		/// copy-back.
		/// </summary>
		static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for write([B)V.
		/// </summary>
		static IntPtr id_write_arrayB;

		/// <summary>
		/// Delegate cache for Java calls to write(byte[], int, int).
		/// </summary>
		static Delegate cb_write_arrayBII;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_Write_arrayBII once.
		/// </summary>
		static Delegate GetWrite_arrayBIIHandler ()
		{
			if (cb_write_arrayBII == null)
				cb_write_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Write_arrayBII);
			return cb_write_arrayBII;
		}

		/// <summary>
		/// Same copy-in, call, copy-back sequence as the single-array write, with the two ints
		/// passed through unchanged.
		/// </summary>
		static void n_Write_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for write([BII)V.
		/// </summary>
		static IntPtr id_write_arrayBII;

		/// <summary>
		/// Delegate cache for Java calls to write(InputStream).
		/// </summary>
		static Delegate cb_write_Ljava_io_InputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for n_Write_Ljava_io_InputStream_.
		/// </summary>
		static Delegate GetWrite_Ljava_io_InputStream_Handler ()
		{
			if (cb_write_Ljava_io_InputStream_ == null)
				cb_write_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_InputStream_);
			return cb_write_Ljava_io_InputStream_;
		}

		/// <summary>
		/// The Java InputStream is wrapped as a Stream without taking ownership and given to the
		/// managed Write(Stream).
		/// </summary>
		static void n_Write_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for write(Ljava/io/InputStream;)V.
		/// </summary>
		static IntPtr id_write_Ljava_io_InputStream_;
		/// <java-name>
		/// getSimpleConnectionName()Ljava/lang/String;
		/// </java-name>
		public abstract string SimpleConnectionName {
			// Abstract, so each managed subclass must supply the name; Java calls to
			// getSimpleConnectionName reach that override through n_GetSimpleConnectionName.
			[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get;
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of getSimpleConnectionName.
		/// </summary>
		static Delegate cb_getSimpleConnectionName;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetSimpleConnectionName once.
		/// </summary>
		static Delegate GetGetSimpleConnectionNameHandler ()
		{
			if (cb_getSimpleConnectionName == null)
				cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSimpleConnectionName);
			return cb_getSimpleConnectionName;
		}

		/// <summary>
		/// NewString turns the managed name into a new Java string local reference, which is
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Comm.ConnectionA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.ConnectionA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SimpleConnectionName);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java return type is the reestablisher class, but the result is wrapped as a plain
		/// Java.Lang.Object, with TransferLocalRef so the wrapper releases the local reference.
		/// </summary>
		[Register ("getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;", "GetGetConnectionReestablisher_JHandler")]
		public virtual global::Java.Lang.Object GetConnectionReestablisher (long p0)
		{
			// p0 is passed as a long to match the J in the signature; no local reference is made
			// for it, so there is no finally block to clean up.
			if (id_getConnectionReestablisher_J == IntPtr.Zero)
				id_getConnectionReestablisher_J = JNIEnv.GetMethodID (class_ref, "getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getConnectionReestablisher_J, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("read", "(Ljava/io/OutputStream;)V", "GetRead_Ljava_io_OutputStream_Handler")]
		public virtual void Read (global::System.IO.Stream p0)
		{
			// Read(Stream) gives Java an OutputStream around p0, so data the Java read produces
			// goes into the managed stream.
			if (id_read_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_read_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "read", "(Ljava/io/OutputStream;)V");
			// The adapter's local reference is released in the finally block whether or not the
			// Java call throws.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_read_Ljava_io_OutputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(Ljava/io/OutputStream;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_Handler")]
		public virtual void SendAndWaitForResponse (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2, int p3, string p4)
		{
			// Three local references are created, for the two stream adapters and the string, and
			// all three are deleted in the finally block after the call returns or throws.
			if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V");
			// OutputStreamAdapter and InputStreamAdapter expose p0 and p1 to Java as its
			// OutputStream and InputStream parameters, in that order; p2 and p3 pass through as
			// ints.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (native_p4));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		[Register ("sendAndWaitForResponse", "([BIILjava/lang/String;)[B", "GetSendAndWaitForResponse_arrayBIILjava_lang_String_Handler")]
		public virtual byte[] SendAndWaitForResponse (byte[] p0, int p1, int p2, string p3)
		{
			// Byte-array overload of SendAndWaitForResponse: the request goes in as a Java array
			// and the response comes back as a new managed array.
			if (id_sendAndWaitForResponse_arrayBIILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_arrayBIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "([BIILjava/lang/String;)[B");
			// NewArray copies p0 into a new Java array; changes the Java method makes to that copy
			// are not carried back into p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// The returned Java array is copied into a managed byte[] and its local reference
				// released through TransferLocalRef.
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForResponse_arrayBIILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "([BIILjava/lang/String;)[B"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Both the request array and the string are local references created above, so
				// both are deleted once the call is done.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		[Register ("sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V", "GetSendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_Handler")]
		public virtual void SendAndWaitForValidResponse (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2, int p3, global::Com.Zebra.Sdk.Comm.IResponseValidator p4)
		{
			// Stream overload with a validator in place of the string argument.
			if (id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ == IntPtr.Zero)
				id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V");
			// p4 is passed by its existing handle through JValue, so no local reference is made
			// for it; only the two stream references are deleted afterwards.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4));
			} finally {
				// Releases the adapter references even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B", "GetSendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_Handler")]
		public virtual byte[] SendAndWaitForValidResponse (byte[] p0, int p1, int p2, global::Com.Zebra.Sdk.Comm.IResponseValidator p3)
		{
			// Byte-array overload with a validator; the validator is passed by its existing
			// handle, so the only local reference to release is the request array.
			if (id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ == IntPtr.Zero)
				id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B");
			// p0 is copied into a new Java array; the response array returned by Java is copied
			// into a new managed byte[].
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Deletes the request array's local reference after the call, on success or
				// failure.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("waitForData", "(I)V", "GetWaitForData_IHandler")]
		public virtual void WaitForData (int p0)
		{
			// WaitForData passes only an int, so no local references are created and no
			// try/finally is needed.
			if (id_waitForData_I == IntPtr.Zero)
				id_waitForData_I = JNIEnv.GetMethodID (class_ref, "waitForData", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_waitForData_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForData", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Write(Stream) hands p0 to Java wrapped as an InputStream, which the Java write method
		/// receives as its only argument.
		/// </summary>
		[Register ("write", "(Ljava/io/InputStream;)V", "GetWrite_Ljava_io_InputStream_Handler")]
		public virtual void Write (global::System.IO.Stream p0)
		{
			if (id_write_Ljava_io_InputStream_ == IntPtr.Zero)
				id_write_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/InputStream;)V");
			// InputStreamAdapter creates the local reference that the finally block later deletes.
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

		[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
		public virtual void Write (byte[] p0)
		{
			// The whole managed array is copied to a new Java array for the call; the Java side
			// sees a copy, not p0 itself.
			if (id_write_arrayB == IntPtr.Zero)
				id_write_arrayB = JNIEnv.GetMethodID (class_ref, "write", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_write_arrayB, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([B)V"), new JValue (native_p0));
			} finally {
				// Releases the temporary Java array after the call, even if it throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("write", "([BII)V", "GetWrite_arrayBIIHandler")]
		public virtual void Write (byte[] p0, int p1, int p2)
		{
			// p1 and p2 are forwarded unchanged as the two int arguments of write([BII)V; the
			// whole of p0 is copied to Java regardless of their values.
			if (id_write_arrayBII == IntPtr.Zero)
				id_write_arrayBII = JNIEnv.GetMethodID (class_ref, "write", "([BII)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_write_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([BII)V"), new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				// Deletes the temporary array reference once the Java write returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("read", "(I)[B", "GetRead_IHandler")]
		public virtual byte[] Read (int maximumBytes)
		{
			// Read(int) creates no local references for its argument, so there is no try/finally;
			// the cached ID is filled on first use.
			if (id_read_I == IntPtr.Zero)
				id_read_I = JNIEnv.GetMethodID (class_ref, "read", "(I)[B");
			// maximumBytes goes to Java unchanged, and the returned Java array is copied into a
			// managed byte[] with its local reference released through TransferLocalRef.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_read_I, new JValue (maximumBytes)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(I)[B"), new JValue (maximumBytes)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
