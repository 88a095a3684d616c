/*
 * Wraps a Java StatusConnection object so managed code can call it through JNI, and lets Java call
 * back into managed implementations of IStatusConnection. The constructor checks the handle's
 * class and keeps a global reference to the object's runtime class in class_ref. Each member
 * resolves its Java method ID against class_ref on first use and caches it in an id_ field.
 * Managed-to-Java calls turn arguments into JNI values or local references, call the method,
 * convert the result and release those references. The static n_ callbacks run the other way:
 * Handler getters, named by string in Register attributes, give them to JNI as delegates that find
 * the managed peer and forward the call.
 */
using Com.Zebra.Sdk.Comm;
using System.IO;

namespace Com.Zebra.Sdk.Comm
{


    [global::Android.Runtime.RegisterAttribute("com/zebra/sdk/comm/StatusConnection", DoNotGenerateAcw = true)]
    internal partial class IStatusConnectionInvoker : global::Java.Lang.Object, global::Com.Zebra.Sdk.Comm.IStatusConnection
    {
        /// <summary>
        /// Resolved once, when the type is first used, from the fixed interface name. Validate
        /// tests each incoming handle against it, while method lookups use the per-instance
        /// class_ref instead.
        /// </summary>
        static readonly global::System.IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass("com/zebra/sdk/comm/StatusConnection");

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, which may be a concrete
        /// class implementing the interface. It stays valid across JNI calls until Dispose deletes
        /// it and resets it to zero. Every id_ lookup and ThresholdClass depend on it.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Validate runs inside the base-constructor argument. A handle of the wrong class
        /// therefore throws before the base constructor runs and before it takes the handle
        /// according to transfer.
        /// </summary>
        public IStatusConnectionInvoker(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference, which lasts only for the current JNI frame.
            // It is promoted to a global reference so class_ref outlives this call. The local one
            // is then deleted at once so it does not keep a slot in the local reference table.
            var local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Hides the inherited GetObject so callers get the result typed as IStatusConnection.
        /// Java.Lang.Object.GetObject returns the managed peer already registered for the handle,
        /// or creates one, taking the handle as transfer says.
        /// </summary>
        public static new global::Com.Zebra.Sdk.Comm.IStatusConnection GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection>(handle, transfer);
        }

        /// <summary>
        /// Returns the handle unchanged when the Java object is an instance of StatusConnection,
        /// which includes any class implementing it. Otherwise it throws InvalidCastException,
        /// whose message names the object's actual class first and the expected interface second.
        /// </summary>
        static global::System.IntPtr Validate(global::System.IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.zebra.sdk.comm.StatusConnection"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference before the base class releases the object handle.
        /// Zeroing class_ref makes a second Dispose skip DeleteGlobalRef, so the same global
        /// reference is not deleted twice. Any method-ID lookup not yet cached would afterwards use
        /// a zero class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != global::System.IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = global::System.IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Supplies the class for the nonvirtual calls in the virtual methods below, used when the
        /// object's managed type differs from ThresholdType.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// The virtual methods compare GetType() with this value. An object whose runtime type is
        /// exactly IStatusConnectionInvoker takes the plain JNI call with the cached ID. An
        /// instance of a derived managed type takes the nonvirtual path against ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(global::Com.Zebra.Sdk.Comm.IStatusConnectionInvoker); }
        }



        /// <summary>
        /// Holds the delegate built on the first request so later requests reuse the same instance.
        /// Each cb_ field below plays the same role for its own n_ callback.
        /// </summary>
        static global::System.Delegate cb_isConnected;
        #pragma warning disable 0169
                /// <summary>
                /// Lazily wraps n_IsConnected with JNINativeWrapper.CreateDelegate so it can serve
                /// as the native body of Java isConnected for a managed implementation. Every
                /// Get...Handler method below follows this check-create-return pattern for its own
                /// callback.
                /// </summary>
                static global::System.Delegate GetIsConnectedHandler()
                {
                        if (cb_isConnected == null)
                                cb_isConnected = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, bool>) n_IsConnected);
                        return cb_isConnected;
                }

                /// <summary>
                /// Called from Java with the JNI environment pointer and the Java object's handle.
                /// DoNotTransfer leaves that handle owned by the caller, and the managed peer found
                /// for it supplies the value. The bool maps directly to the JNI boolean result.
                /// </summary>
                static bool n_IsConnected (global::System.IntPtr jnienv, global::System.IntPtr native__this)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        return __this.IsConnected;
                }
#pragma warning restore 0169

        /// <summary>
        /// Zero until the first IsConnected read; after that it holds the method ID found on
        /// class_ref, so the lookup by name and signature happens once per instance. Each id_ field
        /// below is cached the same way.
        /// </summary>
        global::System.IntPtr id_isConnected;
        public unsafe bool IsConnected
        {
            get
            {
                // "()Z" is the JNI signature of a method with no arguments returning boolean.
                // CallBooleanMethod dispatches virtually on the Java object, so the concrete Java
                // class's implementation runs.
                if (id_isConnected == global::System.IntPtr.Zero)
                    id_isConnected = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "isConnected", "()Z");
                return global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_isConnected);
            }
        }

        static global::System.Delegate cb_getMaxTimeoutForRead;
        #pragma warning disable 0169
                /// <summary>
                /// Same lazy pattern as GetIsConnectedHandler, wrapping n_GetMaxTimeoutForRead as a
                /// Func whose last type argument is the int handed back to Java.
                /// </summary>
                static global::System.Delegate GetGetMaxTimeoutForReadHandler()
                {
                        if (cb_getMaxTimeoutForRead == null)
                                cb_getMaxTimeoutForRead = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetMaxTimeoutForRead);
                        return cb_getMaxTimeoutForRead;
                }

                /// <summary>
                /// Forwards the Java getter to the managed MaxTimeoutForRead property and returns
                /// its int unchanged.
                /// </summary>
                static int n_GetMaxTimeoutForRead (global::System.IntPtr jnienv, global::System.IntPtr native__this)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        return __this.MaxTimeoutForRead;
                }
#pragma warning restore 0169

        static global::System.Delegate cb_setMaxTimeoutForRead_I;
        #pragma warning disable 0169
                /// <summary>
                /// Built as an Action because the Java setter returns void. The third delegate
                /// parameter carries the int argument Java passes.
                /// </summary>
                static global::System.Delegate GetSetMaxTimeoutForRead_IHandler()
                {
                        if (cb_setMaxTimeoutForRead_I == null)
                                cb_setMaxTimeoutForRead_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>) n_SetMaxTimeoutForRead_I);
                        return cb_setMaxTimeoutForRead_I;
                }

                /// <summary>
                /// p0 is the int Java passed to setMaxTimeoutForRead. It is stored into the managed
                /// property with no check here, so any limit on the value belongs to the
                /// implementation.
                /// </summary>
                static void n_SetMaxTimeoutForRead_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.MaxTimeoutForRead = p0;
                }
#pragma warning restore 0169

        /// <summary>
        /// Getter and setter keep separate cached IDs because they are distinct Java methods with
        /// different signatures. Setting the value does not fill the getter's ID, or the other way
        /// round.
        /// </summary>
        global::System.IntPtr id_getMaxTimeoutForRead;
        global::System.IntPtr id_setMaxTimeoutForRead_I;
        /// <summary>
        /// "()I" is a no-argument method returning int; the setter passes its value as "(I)V".
        /// </summary>
        public unsafe int MaxTimeoutForRead
        {
            get
            {
                // The first read resolves getMaxTimeoutForRead on class_ref, and later reads reuse
                // the cached ID. The value itself is fetched from Java on every read and never
                // stored here.
                if (id_getMaxTimeoutForRead == global::System.IntPtr.Zero)
                    id_getMaxTimeoutForRead = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getMaxTimeoutForRead", "()I");
                return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getMaxTimeoutForRead);
            }
            set
            {
                // value is wrapped in a JValue as a Java int. Setting 5000, for example, sends
                // exactly 5000 to setMaxTimeoutForRead, with no conversion or scaling on this
                // side.
                if (id_setMaxTimeoutForRead_I == global::System.IntPtr.Zero)
                    id_setMaxTimeoutForRead_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setMaxTimeoutForRead", "(I)V");
                global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setMaxTimeoutForRead_I, new global::Android.Runtime.JValue(value));
            }
        }

        static global::System.Delegate cb_getSimpleConnectionName;
        #pragma warning disable 0169
                /// <summary>
                /// Same lazy delegate pattern. The Func returns IntPtr because the Java result is
                /// an object reference, a string, not a primitive.
                /// </summary>
                static global::System.Delegate GetGetSimpleConnectionNameHandler()
                {
                        if (cb_getSimpleConnectionName == null)
                                cb_getSimpleConnectionName = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetSimpleConnectionName);
                        return cb_getSimpleConnectionName;
                }

                static global::System.IntPtr n_GetSimpleConnectionName (global::System.IntPtr jnienv, global::System.IntPtr native__this)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // NewString copies the managed string into a new Java string. Its local
                        // reference becomes the method result JNI gives back to the Java caller.
                        return global::Android.Runtime.JNIEnv.NewString (__this.SimpleConnectionName);
                }
#pragma warning restore 0169

        /// <summary>
        /// Only a getter ID exists here; the property has no setter, matching the single
        /// getSimpleConnectionName method it calls.
        /// </summary>
        global::System.IntPtr id_getSimpleConnectionName;
        public unsafe string SimpleConnectionName
        {
            get
            {
                if (id_getSimpleConnectionName == global::System.IntPtr.Zero)
                    id_getSimpleConnectionName = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getSimpleConnectionName", "()Ljava/lang/String;");
                // CallObjectMethod returns a local reference to the Java string. TransferLocalRef
                // lets GetString delete that reference after copying the characters into a managed
                // string, so no local reference is left behind.
                return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getSimpleConnectionName), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        static global::System.Delegate cb_getTimeToWaitForMoreData;
        #pragma warning disable 0169
                static global::System.Delegate GetGetTimeToWaitForMoreDataHandler()
                {
                        if (cb_getTimeToWaitForMoreData == null)
                                cb_getTimeToWaitForMoreData = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetTimeToWaitForMoreData);
                        return cb_getTimeToWaitForMoreData;
                }

                static int n_GetTimeToWaitForMoreData (global::System.IntPtr jnienv, global::System.IntPtr native__this)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // Forwards the Java getter to the managed TimeToWaitForMoreData property,
                        // returning its int unchanged.
                        return __this.TimeToWaitForMoreData;
                }
#pragma warning restore 0169

        static global::System.Delegate cb_setTimeToWaitForMoreData_I;
        #pragma warning disable 0169
                static global::System.Delegate GetSetTimeToWaitForMoreData_IHandler()
                {
                        if (cb_setTimeToWaitForMoreData_I == null)
                                cb_setTimeToWaitForMoreData_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>) n_SetTimeToWaitForMoreData_I);
                        return cb_setTimeToWaitForMoreData_I;
                }

                static void n_SetTimeToWaitForMoreData_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // Stores the int from Java's setTimeToWaitForMoreData into the managed
                        // property, with no check at this layer.
                        __this.TimeToWaitForMoreData = p0;
                }
#pragma warning restore 0169

        global::System.IntPtr id_getTimeToWaitForMoreData;
        global::System.IntPtr id_setTimeToWaitForMoreData_I;
        /// <summary>
        /// Wrapped the same way as MaxTimeoutForRead, with the same "()I" and "(I)V" signatures.
        /// </summary>
        public unsafe int TimeToWaitForMoreData
        {
            get
            {
                // Resolved lazily on the first read; each read still makes a fresh JNI call.
                if (id_getTimeToWaitForMoreData == global::System.IntPtr.Zero)
                    id_getTimeToWaitForMoreData = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getTimeToWaitForMoreData", "()I");
                return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getTimeToWaitForMoreData);
            }
            set
            {
                if (id_setTimeToWaitForMoreData_I == global::System.IntPtr.Zero)
                    id_setTimeToWaitForMoreData_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setTimeToWaitForMoreData", "(I)V");
                // value is passed to Java as an int exactly as given.
                global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setTimeToWaitForMoreData_I, new global::Android.Runtime.JValue(value));
            }
        }

        static global::System.Delegate cb_bytesAvailable;
        #pragma warning disable 0169
                /// <summary>
                /// Lazily wraps n_BytesAvailable; the Func's int result is what Java receives.
                /// </summary>
                static global::System.Delegate GetBytesAvailableHandler()
                {
                        if (cb_bytesAvailable == null)
                                cb_bytesAvailable = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_BytesAvailable);
                        return cb_bytesAvailable;
                }

                static int n_BytesAvailable (global::System.IntPtr jnienv, global::System.IntPtr native__this)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // Forwards to the managed BytesAvailable method and returns its int to
                        // Java unchanged.
                        return __this.BytesAvailable ();
                }
#pragma warning restore 0169

        global::System.IntPtr id_bytesAvailable;
        /// <summary>
        /// Each call makes a fresh JNI call through the "()I" signature. Only the method ID is
        /// cached, never the count itself.
        /// </summary>
        public unsafe int BytesAvailable()
        {
            if (id_bytesAvailable == global::System.IntPtr.Zero)
                id_bytesAvailable = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "bytesAvailable", "()I");
            return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_bytesAvailable);
        }

        static global::System.Delegate cb_close;
        #pragma warning disable 0169
                static global::System.Delegate GetCloseHandler()
                {
                        if (cb_close == null)
                                cb_close = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_Close);
                        return cb_close;
                }

                /// <summary>
                /// Lets Java close a managed implementation. The peer lookup uses DoNotTransfer, so
                /// this call does not release the Java handle.
                /// </summary>
                static void n_Close (global::System.IntPtr jnienv, global::System.IntPtr native__this)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.Close ();
                }
#pragma warning restore 0169

        global::System.IntPtr id_close;
        /// <summary>
        /// "()V" means no arguments and no result, so CallVoidMethod needs nothing converted or
        /// released.
        /// </summary>
        public unsafe void Close()
        {
            if (id_close == global::System.IntPtr.Zero)
                id_close = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "close", "()V");
            global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_close);
        }

        static global::System.Delegate cb_getConnectionReestablisher_J;
        #pragma warning disable 0169
                static global::System.Delegate GetGetConnectionReestablisher_JHandler()
                {
                        if (cb_getConnectionReestablisher_J == null)
                                cb_getConnectionReestablisher_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, long, global::System.IntPtr>) n_GetConnectionReestablisher_J);
                        return cb_getConnectionReestablisher_J;
                }

                /// <summary>
                /// p0 is the Java long received unchanged. ToLocalJniHandle turns the managed
                /// object returned by GetConnectionReestablisher into a local JNI reference, which
                /// becomes the callback's result.
                /// </summary>
                static global::System.IntPtr n_GetConnectionReestablisher_J (global::System.IntPtr jnienv, global::System.IntPtr native__this, long p0)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetConnectionReestablisher (p0));
                }
#pragma warning restore 0169

        /// <summary>
        /// Cached for GetConnectionReestablisher further down. That method's nonvirtual path does
        /// not use this field; it looks the ID up each call.
        /// </summary>
        global::System.IntPtr id_getConnectionReestablisher_J;

        static global::System.Delegate cb_open;
        #pragma warning disable 0169
                static global::System.Delegate GetOpenHandler()
                {
                        if (cb_open == null)
                                cb_open = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_Open);
                        return cb_open;
                }

                static void n_Open (global::System.IntPtr jnienv, global::System.IntPtr native__this)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // Forwards Java open() to the managed peer's Open.
                        __this.Open ();
                }
#pragma warning restore 0169

        global::System.IntPtr id_open;
        /// <summary>
        /// Like Close, it takes no arguments and returns nothing, so the cached ID is the only
        /// state this method touches.
        /// </summary>
        public unsafe void Open()
        {
            if (id_open == global::System.IntPtr.Zero)
                id_open = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "open", "()V");
            global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_open);
        }

        static global::System.Delegate cb_read;
        #pragma warning disable 0169
                static global::System.Delegate GetReadHandler()
                {
                        if (cb_read == null)
                                cb_read = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Read);
                        return cb_read;
                }

                static global::System.IntPtr n_Read (global::System.IntPtr jnienv, global::System.IntPtr native__this)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // NewArray copies the managed byte[] returned by Read into a new Java byte
                        // array. Its local reference is returned to Java as the result.
                        return global::Android.Runtime.JNIEnv.NewArray (__this.Read ());
                }
#pragma warning restore 0169

        global::System.IntPtr id_read;
        /// <summary>
        /// "()[B" returns a Java byte array. GetArray copies it into a managed byte[], with
        /// typeof(byte) as the element type, and TransferLocalRef frees the Java array's local
        /// reference afterwards.
        /// </summary>
        public unsafe byte[] Read()
        {
            if (id_read == global::System.IntPtr.Zero)
                id_read = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "read", "()[B");
            return (byte[])global::Android.Runtime.JNIEnv.GetArray(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_read), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        static global::System.Delegate cb_read_Ljava_io_OutputStream_;
        #pragma warning disable 0169
                static global::System.Delegate GetRead_Ljava_io_OutputStream_Handler()
                {
                        if (cb_read_Ljava_io_OutputStream_ == null)
                                cb_read_Ljava_io_OutputStream_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Read_Ljava_io_OutputStream_);
                        return cb_read_Ljava_io_OutputStream_;
                }

                /// <summary>
                /// OutputStreamInvoker wraps the Java OutputStream as a System.IO.Stream, so bytes
                /// the managed Read writes reach the Java stream. DoNotTransfer keeps that Java
                /// reference owned by the caller.
                /// </summary>
                static void n_Read_Ljava_io_OutputStream_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.Read (p0);
                }
#pragma warning restore 0169

        /// <summary>
        /// Cached for the Read(Stream) overload further down, which uses the
        /// "(Ljava/io/OutputStream;)V" signature.
        /// </summary>
        global::System.IntPtr id_read_Ljava_io_OutputStream_;

        static global::System.Delegate cb_readChar;
        #pragma warning disable 0169
                static global::System.Delegate GetReadCharHandler()
                {
                        if (cb_readChar == null)
                                cb_readChar = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_ReadChar);
                        return cb_readChar;
                }

                static int n_ReadChar (global::System.IntPtr jnienv, global::System.IntPtr native__this)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // Returns the int from the managed ReadChar to Java unchanged.
                        return __this.ReadChar ();
                }
#pragma warning restore 0169

        global::System.IntPtr id_readChar;
        /// <summary>
        /// The Java method's result arrives as an int and is returned as an int; it is not narrowed
        /// to char on this side.
        /// </summary>
        public unsafe int ReadChar()
        {
            if (id_readChar == global::System.IntPtr.Zero)
                id_readChar = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "readChar", "()I");
            return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_readChar);
        }

        static global::System.Delegate cb_sendAndWaitForResponse_arrayBIILjava_lang_String_;
        #pragma warning disable 0169
                static global::System.Delegate GetSendAndWaitForResponse_arrayBIILjava_lang_String_Handler()
                {
                        if (cb_sendAndWaitForResponse_arrayBIILjava_lang_String_ == null)
                                cb_sendAndWaitForResponse_arrayBIILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, int, global::System.IntPtr, global::System.IntPtr>) n_SendAndWaitForResponse_arrayBIILjava_lang_String_);
                        return cb_sendAndWaitForResponse_arrayBIILjava_lang_String_;
                }

                /// <summary>
                /// Java passes a byte array, two ints and a string. The array and string are copied
                /// into managed values, and the ints pass through as they are. The managed response
                /// is copied into a new Java array, which becomes the return value.
                /// </summary>
                static global::System.IntPtr n_SendAndWaitForResponse_arrayBIILjava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, int p1, int p2, global::System.IntPtr native_p3)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
                        string p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray(__this.SendAndWaitForResponse (p0, p1, p2, p3));
                        // Runs after the response has already been converted. It copies the
                        // managed request array back into the caller's Java array, so changes the
                        // implementation made to those bytes reach Java. It is skipped when p0 is
                        // null.
                        if (p0 != null)
                                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
                        return __ret;
                }
#pragma warning restore 0169

        /// <summary>
        /// Cached for the byte-array form of SendAndWaitForResponse, distinct from the stream
        /// form's ID below because the signatures differ.
        /// </summary>
        global::System.IntPtr id_sendAndWaitForResponse_arrayBIILjava_lang_String_;

        static global::System.Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;
        #pragma warning disable 0169
                static global::System.Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_Handler()
                {
                        if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ == null)
                                cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, int, global::System.IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_);
                        return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;
                }

                /// <summary>
                /// Both Java streams get managed Stream wrappers: the OutputStream as a Stream the
                /// implementation writes to, the InputStream as one it reads from. p2 and p3 pass
                /// through, and the string is copied. The method returns void.
                /// </summary>
                static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, int p2, int p3, global::System.IntPtr native_p4)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        string p4 = global::Android.Runtime.JNIEnv.GetString (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.SendAndWaitForResponse (p0, p1, p2, p3, p4);
                }
#pragma warning restore 0169

        global::System.IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;

        static global::System.Delegate cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;
        #pragma warning disable 0169
                static global::System.Delegate GetSendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_Handler()
                {
                        if (cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ == null)
                                cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, int, global::System.IntPtr, global::System.IntPtr>) n_SendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_);
                        return cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;
                }

                /// <summary>
                /// Like the byte-array SendAndWaitForResponse callback, but the fourth argument is
                /// a Java ResponseValidator. It is resolved to its managed IResponseValidator peer
                /// without taking ownership of the handle.
                /// </summary>
                static global::System.IntPtr n_SendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, int p1, int p2, global::System.IntPtr native_p3)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
                        global::Com.Zebra.Sdk.Comm.IResponseValidator p3 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IResponseValidator>(native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray(__this.SendAndWaitForValidResponse (p0, p1, p2, p3));
                        // Copies any changes the implementation made to the request bytes back
                        // into the Java array, as in the other array callbacks. The Java result
                        // array was already built on the line above.
                        if (p0 != null)
                                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
                        return __ret;
                }
#pragma warning restore 0169

        global::System.IntPtr id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;

        static global::System.Delegate cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;
        #pragma warning disable 0169
                static global::System.Delegate GetSendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_Handler()
                {
                        if (cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ == null)
                                cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, int, global::System.IntPtr>) n_SendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_);
                        return cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;
                }

                /// <summary>
                /// Combines the stream wrapping of the stream SendAndWaitForResponse callback with
                /// the validator lookup of the array form. All three references stay owned by the
                /// Java caller.
                /// </summary>
                static void n_SendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, int p2, int p3, global::System.IntPtr native_p4)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        global::Com.Zebra.Sdk.Comm.IResponseValidator p4 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IResponseValidator>(native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.SendAndWaitForValidResponse (p0, p1, p2, p3, p4);
                }
#pragma warning restore 0169

        global::System.IntPtr id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;

        static global::System.Delegate cb_toString;
        #pragma warning disable 0169
                static global::System.Delegate GetToStringHandler()
                {
                        if (cb_toString == null)
                                cb_toString = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ToString);
                        return cb_toString;
                }

                static global::System.IntPtr n_ToString (global::System.IntPtr jnienv, global::System.IntPtr native__this)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // Returns the managed peer's ToString text to Java as a new Java string.
                        return global::Android.Runtime.JNIEnv.NewString (__this.ToString ());
                }
#pragma warning restore 0169

        global::System.IntPtr id_toString;
        /// <summary>
        /// Calls the Java object's own toString through the cached ID. The result is copied into a
        /// managed string, and TransferLocalRef frees the Java string's local reference.
        /// </summary>
        public unsafe string ToString()
        {
            if (id_toString == global::System.IntPtr.Zero)
                id_toString = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_toString), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        static global::System.Delegate cb_waitForData_I;
        #pragma warning disable 0169
                static global::System.Delegate GetWaitForData_IHandler()
                {
                        if (cb_waitForData_I == null)
                                cb_waitForData_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>) n_WaitForData_I);
                        return cb_waitForData_I;
                }

                static void n_WaitForData_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // p0 is the int Java passed to waitForData, forwarded unchanged to the
                        // managed WaitForData.
                        __this.WaitForData (p0);
                }
#pragma warning restore 0169

        global::System.IntPtr id_waitForData_I;

        static global::System.Delegate cb_write_arrayB;
        #pragma warning disable 0169
                static global::System.Delegate GetWrite_arrayBHandler()
                {
                        if (cb_write_arrayB == null)
                                cb_write_arrayB = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Write_arrayB);
                        return cb_write_arrayB;
                }

                static void n_Write_arrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
                        __this.Write (p0);
                        // Copies the managed array back into the Java array after Write returns,
                        // so any in-place changes reach the Java caller. It is skipped when p0 is
                        // null.
                        if (p0 != null)
                                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
                }
#pragma warning restore 0169

        global::System.IntPtr id_write_arrayB;

        static global::System.Delegate cb_write_arrayBII;
        #pragma warning disable 0169
                static global::System.Delegate GetWrite_arrayBIIHandler()
                {
                        if (cb_write_arrayBII == null)
                                cb_write_arrayBII = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, int>) n_Write_arrayBII);
                        return cb_write_arrayBII;
                }

                static void n_Write_arrayBII (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, int p1, int p2)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        byte[] p0 = (byte[]) global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
                        // p1 and p2 are forwarded as received. The whole array was copied from
                        // Java regardless of their values.
                        __this.Write (p0, p1, p2);
                        // Same copy-back as the single-argument Write callback.
                        if (p0 != null)
                                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
                }
#pragma warning restore 0169

        global::System.IntPtr id_write_arrayBII;

        static global::System.Delegate cb_write_Ljava_io_InputStream_;
        #pragma warning disable 0169
                static global::System.Delegate GetWrite_Ljava_io_InputStream_Handler()
                {
                        if (cb_write_Ljava_io_InputStream_ == null)
                                cb_write_Ljava_io_InputStream_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Write_Ljava_io_InputStream_);
                        return cb_write_Ljava_io_InputStream_;
                }

                static void n_Write_Ljava_io_InputStream_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
                {
                        global::Com.Zebra.Sdk.Comm.IStatusConnection __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IStatusConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        // Wraps the Java InputStream as a readable managed Stream, from which the
                        // managed Write takes its data.
                        global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                        __this.Write (p0);
                }
#pragma warning restore 0169

        global::System.IntPtr id_write_Ljava_io_InputStream_;

        /// <summary>
        /// Ties this method to Java getConnectionReestablisher with the "(J)..." signature. It
        /// names its connector by the string GetGetConnectionReestablisher_JHandler, which must
        /// match that method's name. The result is typed only as Java.Lang.Object.
        /// </summary>
        [global::Android.Runtime.Register ("getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;", "GetGetConnectionReestablisher_JHandler")]
        public virtual global::Java.Lang.Object GetConnectionReestablisher (long p0)
        {
            if (id_getConnectionReestablisher_J == global::System.IntPtr.Zero)
                id_getConnectionReestablisher_J = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;");
            // On an IStatusConnectionInvoker itself, the cached ID dispatches virtually. On an
            // instance of a derived managed type, the call goes nonvirtually to ThresholdClass,
            // with the method ID looked up on every call. In both cases p0 travels as a Java long,
            // and GetObject takes the returned local reference with TransferLocalRef.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getConnectionReestablisher_J, new global::Android.Runtime.JValue (p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;"), new global::Android.Runtime.JValue (p0)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// OutputStreamAdapter exposes the managed stream to Java as an OutputStream, so Java
        /// read(OutputStream) writes the data it reads into p0.
        /// </summary>
        [global::Android.Runtime.Register ("read", "(Ljava/io/OutputStream;)V", "GetRead_Ljava_io_OutputStream_Handler")]
        public virtual void Read (global::System.IO.Stream p0)
        {
            if (id_read_Ljava_io_OutputStream_ == global::System.IntPtr.Zero)
                id_read_Ljava_io_OutputStream_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "read", "(Ljava/io/OutputStream;)V");
            // This local reference is created before the try, so the finally deletes it whether
            // the Java call returns normally or throws.
            global::System.IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
            try {
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_read_Ljava_io_OutputStream_, new global::Android.Runtime.JValue (native_p0));
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "read", "(Ljava/io/OutputStream;)V"), new global::Android.Runtime.JValue (native_p0));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// p0 becomes a Java OutputStream and p1 a Java InputStream, so the Java method writes into
        /// p0 and reads from p1. p2 and p3 travel as Java ints, and p4 is copied into a new Java
        /// string.
        /// </summary>
        [global::Android.Runtime.Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_Handler")]
        public virtual void SendAndWaitForResponse (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2, int p3, string p4)
        {
            if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ == global::System.IntPtr.Zero)
                id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
            global::System.IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
            // Three local references exist before the try. The finally deletes all three, in the
            // order they were created.
            global::System.IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
            try {
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3), new global::Android.Runtime.JValue (native_p4));
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V"), new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3), new global::Android.Runtime.JValue (native_p4));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
            }
        }

        /// <summary>
        /// NewArray copies all of p0 into a fresh Java array. For a 4-byte request, native_p0
        /// refers to a new 4-element Java array, and p1 and p2 travel as separate ints. Changes
        /// Java makes to that copy are not copied back into p0 by this method.
        /// </summary>
        [global::Android.Runtime.Register ("sendAndWaitForResponse", "([BIILjava/lang/String;)[B", "GetSendAndWaitForResponse_arrayBIILjava_lang_String_Handler")]
        public virtual byte[] SendAndWaitForResponse (byte[] p0, int p1, int p2, string p3)
        {
            if (id_sendAndWaitForResponse_arrayBIILjava_lang_String_ == global::System.IntPtr.Zero)
                id_sendAndWaitForResponse_arrayBIILjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "([BIILjava/lang/String;)[B");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            global::System.IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
            try {
                // The returned Java byte array is copied into a new managed byte[], and
                // TransferLocalRef frees its local reference. The request array and string
                // references are freed in the finally after the result has been converted.
                if (GetType () == ThresholdType)
                    return (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForResponse_arrayBIILjava_lang_String_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (native_p3)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    return (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "([BIILjava/lang/String;)[B"), new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (native_p3)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
            }
        }

        /// <summary>
        /// Handles streams the same way as the stream form of SendAndWaitForResponse. The last
        /// argument is an IResponseValidator passed directly in a JValue built from the managed
        /// object, so no extra local reference is made for it, and only the two stream references
        /// are freed.
        /// </summary>
        [global::Android.Runtime.Register ("sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V", "GetSendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_Handler")]
        public virtual void SendAndWaitForValidResponse (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2, int p3, global::Com.Zebra.Sdk.Comm.IResponseValidator p4)
        {
            if (id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ == global::System.IntPtr.Zero)
                id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
            global::System.IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
            try {
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3), new global::Android.Runtime.JValue (p4));
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V"), new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (native_p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3), new global::Android.Runtime.JValue (p4));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        [global::Android.Runtime.Register ("sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B", "GetSendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_Handler")]
        public virtual byte[] SendAndWaitForValidResponse (byte[] p0, int p1, int p2, global::Com.Zebra.Sdk.Comm.IResponseValidator p3)
        {
            if (id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ == global::System.IntPtr.Zero)
                id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B");
            // Only the request array needs a local reference here. The validator p3 is passed
            // through its existing Java object in the JValue below.
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                // The dispatch choice and result conversion match the byte-array
                // SendAndWaitForResponse. The response bytes become a new managed array and their
                // Java reference is freed.
                if (GetType () == ThresholdType)
                    return (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    return (byte[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B"), new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2), new global::Android.Runtime.JValue (p3)), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Takes only an int, so no local references are created and no try/finally is needed. p0
        /// is forwarded as a Java int on either dispatch path.
        /// </summary>
        [global::Android.Runtime.Register ("waitForData", "(I)V", "GetWaitForData_IHandler")]
        public virtual void WaitForData (int p0)
        {
            if (id_waitForData_I == global::System.IntPtr.Zero)
                id_waitForData_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "waitForData", "(I)V");
            if (GetType () == ThresholdType)
                global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_waitForData_I, new global::Android.Runtime.JValue (p0));
            else
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "waitForData", "(I)V"), new global::Android.Runtime.JValue (p0));
        }

        /// <summary>
        /// InputStreamAdapter exposes p0 to Java as an InputStream, so Java write(InputStream)
        /// pulls its data by reading from the managed stream.
        /// </summary>
        [global::Android.Runtime.Register ("write", "(Ljava/io/InputStream;)V", "GetWrite_Ljava_io_InputStream_Handler")]
        public virtual void Write (global::System.IO.Stream p0)
        {
            if (id_write_Ljava_io_InputStream_ == global::System.IntPtr.Zero)
                id_write_Ljava_io_InputStream_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/InputStream;)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
            try {
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_write_Ljava_io_InputStream_, new global::Android.Runtime.JValue (native_p0));
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "write", "(Ljava/io/InputStream;)V"), new global::Android.Runtime.JValue (native_p0));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The whole array is copied to Java before the call. Changing p0 afterwards does not
        /// affect what was passed.
        /// </summary>
        [global::Android.Runtime.Register ("write", "([B)V", "GetWrite_arrayBHandler")]
        public virtual void Write (byte[] p0)
        {
            if (id_write_arrayB == global::System.IntPtr.Zero)
                id_write_arrayB = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "write", "([B)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_write_arrayB, new global::Android.Runtime.JValue (native_p0));
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "write", "([B)V"), new global::Android.Runtime.JValue (native_p0));
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// NewArray copies the full array whatever p1 and p2 are. For a 10-byte array with p1 = 2
        /// and p2 = 3, all 10 bytes are copied to Java, and 2 and 3 are passed exactly as given for
        /// the Java method to interpret.
        /// </summary>
        [global::Android.Runtime.Register ("write", "([BII)V", "GetWrite_arrayBIIHandler")]
        public virtual void Write (byte[] p0, int p1, int p2)
        {
            if (id_write_arrayBII == global::System.IntPtr.Zero)
                id_write_arrayBII = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "write", "([BII)V");
            global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
            try {
                if (GetType () == ThresholdType)
                    global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_write_arrayBII, new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
                else
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "write", "([BII)V"), new global::Android.Runtime.JValue (native_p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
            } finally {
                // Frees the Java copy of the array even if the Java call throws, so repeated
                // writes do not accumulate local references.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
