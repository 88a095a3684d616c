/*
 * Exposes four Java classes from the com/alipay/sdk/protocol package to managed code by wrapping
 * JNI references: FrameData, FrameFactoryManager, MiniFrameFactory and the Java enum MiniStatus.
 * Each wrapper resolves its Java class through class_ref, caches method and field IDs in static
 * fields on first use, and forwards managed calls into Java through JNIEnv. In the other
 * direction, the static n_ methods are entry points Java invokes when a managed subclass overrides
 * a virtual member, and the matching Get…Handler connectors build and cache the delegates the
 * runtime registers for them. Object results coming from Java are wrapped with GetObject,
 * GetString or GetArray using TransferLocalRef, so the wrapper takes over the local reference it
 * receives.
 */
using System;
using Android.Runtime;

namespace Com.Alipay.Sdk.Protocol {
  [global::Android.Runtime.Register ("com/alipay/sdk/protocol/FrameData", DoNotGenerateAcw=true)]
  public partial class FrameData : global::Java.Lang.Object {

    /// <summary>
    /// Global handle to the Java FrameData class, filled by JNIEnv.FindClass through class_ref on
    /// the first lookup and shared by every FrameData instance afterward.
    /// </summary>
    internal static IntPtr java_class_handle;

    /// <summary>
    /// Wraps an existing Java object instead of creating one; transfer tells the base wrapper
    /// whether it now owns javaReference or only borrows it.
    /// </summary>
    protected FrameData (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Method ID of the Java no-argument constructor, looked up only when an exact FrameData is
    /// first constructed from managed code.
    /// </summary>
    static IntPtr id_ctor;

    /// <summary>
    /// Creates a new Java object and binds this managed wrapper to it as its peer.
    /// </summary>
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe FrameData ()
      : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero Handle means the Java side already created the object and is activating this
      // managed peer, so creating a second Java instance must be skipped.
      if (Handle != IntPtr.Zero)
        return;

      try {

        // For a managed subclass the Java instance must be of that subclass's own Java-callable
        // type, otherwise Java calls to overridden methods would never reach managed code;
        // StartCreateInstance with the managed Type resolves that class and its ()V constructor.
        if (GetType () != typeof (FrameData)) {
          SetHandle (
              global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
              global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
          // Creation is split in two so the handle is set on this wrapper before the Java
          // constructor body runs, letting any virtual call made from that constructor find this
          // peer.
          global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
          return;
        }

        // Exact FrameData path: the real Java class is instantiated with the cached <init> ID,
        // again in the allocate-then-construct order described above.
        if (id_ctor == IntPtr.Zero)
          id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
            global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
      } finally {
      }
    }

#pragma warning disable 0169
    static IntPtr id_ctor_Lcom_alipay_sdk_data_Request_Lcom_alipay_sdk_data_Response_;
#pragma warning restore 0169

    /// <summary>
    /// Looked up on each access, but FindClass stores the class handle in java_class_handle and
    /// hands back that cached handle on later calls.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/alipay/sdk/protocol/FrameData", ref java_class_handle);
      }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType mark where the bound Java class ends and managed subclasses
    /// begin; the method bodies compare GetType() with ThresholdType to pick virtual or nonvirtual
    /// dispatch.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (FrameData); }
    }

    /// <summary>
    /// Delegate for n_A, built once by GetAHandler; the static field keeps it reachable for as long
    /// as Java may call it.
    /// </summary>
    static Delegate cb_a;

    /// <summary>
    /// Connector named in the Register attribute on A(); the runtime calls it while registering
    /// natives for a managed subclass that overrides A, and CreateDelegate wraps n_A for that
    /// registration.
    /// </summary>
    static Delegate GetAHandler ()
    {
      if (cb_a == null)
        cb_a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_A);
      return cb_a;
    }

    /// <summary>
    /// Java calls this when a() runs on an object whose managed type overrides A. The receiver
    /// reference belongs to the JNI call frame, so the existing peer is fetched with DoNotTransfer,
    /// the managed A runs, and its result is converted to a new local reference for Java to
    /// receive.
    /// </summary>
    static IntPtr n_A (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Alipay.Sdk.Protocol.FrameData __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.FrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.A ());
    }

    /// <summary>
    /// Method ID of Java a() on FrameData, cached after the first call and used only on the virtual
    /// path.
    /// </summary>
    static IntPtr id_a;

    /// <summary>
    /// Calls Java a() and wraps the returned object as a Request.
    /// </summary>
    [global::Android.Runtime.Register ("a", "()Lcom/alipay/sdk/data/Request;", "GetAHandler")]
    public virtual unsafe global::Com.Alipay.Sdk.Data.Request A ()
    {
      if (id_a == IntPtr.Zero)
        id_a = JNIEnv.GetMethodID (class_ref, "a", "()Lcom/alipay/sdk/data/Request;");
      try {

        // Example: a managed class derived from FrameData overrides A and calls base.A();
        // GetType() is then the subclass, not FrameData, so the else branch runs. A virtual call
        // there would enter the subclass's Java override, which calls the managed override again
        // and loops; the nonvirtual call runs FrameData's own Java a() instead. That branch
        // fetches its method ID on every call rather than using id_a.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Data.Request> (JNIEnv.CallObjectMethod  (Handle, id_a), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Data.Request> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "()Lcom/alipay/sdk/data/Request;")), JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Delegate cache and connector for a Java a(Request) callback; the n_ method unwraps both the
    /// receiver and the argument, then forwards to the managed A overload taking a Request.
    /// </summary>
    static Delegate cb_a_Lcom_alipay_sdk_data_Request_;
#pragma warning disable 0169
    static Delegate GetA_Lcom_alipay_sdk_data_Request_Handler ()
    {
      if (cb_a_Lcom_alipay_sdk_data_Request_ == null)
        cb_a_Lcom_alipay_sdk_data_Request_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_A_Lcom_alipay_sdk_data_Request_);
      return cb_a_Lcom_alipay_sdk_data_Request_;
    }

    /// <summary>
    /// Both references are borrowed from the JNI frame, so neither wrapper takes ownership; a zero
    /// native_p0 reaches A as a null Request.
    /// </summary>
    static void n_A_Lcom_alipay_sdk_data_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Alipay.Sdk.Protocol.FrameData __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.FrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Alipay.Sdk.Data.Request p0 = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Data.Request> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.A (p0);
    }

    static IntPtr id_a_Lcom_alipay_sdk_data_Request_;
#pragma warning restore 0169

    /// <summary>
    /// Same callback pattern as the Request overload, here for an argument wrapped as a Response.
    /// </summary>
    static Delegate cb_a_Lcom_alipay_sdk_data_Response_;
#pragma warning disable 0169
    static Delegate GetA_Lcom_alipay_sdk_data_Response_Handler ()
    {
      if (cb_a_Lcom_alipay_sdk_data_Response_ == null)
        cb_a_Lcom_alipay_sdk_data_Response_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_A_Lcom_alipay_sdk_data_Response_);
      return cb_a_Lcom_alipay_sdk_data_Response_;
    }

    static void n_A_Lcom_alipay_sdk_data_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Alipay.Sdk.Protocol.FrameData __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.FrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Alipay.Sdk.Data.Response p0 = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Data.Response> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.A (p0);
    }

    static IntPtr id_a_Lcom_alipay_sdk_data_Response_;
#pragma warning restore 0169

    /// <summary>
    /// Same callback pattern again, for an argument wrapped as Org.Json.JSONObject.
    /// </summary>
    static Delegate cb_a_Lorg_json_JSONObject_;
#pragma warning disable 0169
    static Delegate GetA_Lorg_json_JSONObject_Handler ()
    {
      if (cb_a_Lorg_json_JSONObject_ == null)
        cb_a_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_A_Lorg_json_JSONObject_);
      return cb_a_Lorg_json_JSONObject_;
    }

    static void n_A_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Alipay.Sdk.Protocol.FrameData __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.FrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.A (p0);
    }

    static IntPtr id_a_Lorg_json_JSONObject_;
#pragma warning restore 0169

    /// <summary>
    /// Delegate for n_B, created on first request by GetBHandler and reused after that.
    /// </summary>
    static Delegate cb_b;

    static Delegate GetBHandler ()
    {
      if (cb_b == null)
        cb_b = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_B);
      return cb_b;
    }

    /// <summary>
    /// Mirrors n_A: finds the managed peer without taking ownership, calls B, and returns a fresh
    /// local reference to the resulting Response.
    /// </summary>
    static IntPtr n_B (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Alipay.Sdk.Protocol.FrameData __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.FrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.B ());
    }

    static IntPtr id_b;

    /// <summary>
    /// Calls Java b() and wraps the result as a Response, choosing virtual or nonvirtual dispatch
    /// by the same ThresholdType test as A().
    /// </summary>
    [global::Android.Runtime.Register ("b", "()Lcom/alipay/sdk/data/Response;", "GetBHandler")]
    public virtual unsafe global::Com.Alipay.Sdk.Data.Response B ()
    {
      if (id_b == IntPtr.Zero)
        id_b = JNIEnv.GetMethodID (class_ref, "b", "()Lcom/alipay/sdk/data/Response;");
      try {

        // A zero handle from Java becomes a null Response rather than a wrapper.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Data.Response> (JNIEnv.CallObjectMethod  (Handle, id_b), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Data.Response> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "b", "()Lcom/alipay/sdk/data/Response;")), JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

    /// <summary>
    /// Delegate for n_C, cached on the first request from GetCHandler.
    /// </summary>
    static Delegate cb_c;

    static Delegate GetCHandler ()
    {
      if (cb_c == null)
        cb_c = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_C);
      return cb_c;
    }

    /// <summary>
    /// Returns the managed C result to Java as a new local reference; a null result goes back as a
    /// zero handle.
    /// </summary>
    static IntPtr n_C (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Alipay.Sdk.Protocol.FrameData __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.FrameData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.C ());
    }

    static IntPtr id_c;

    /// <summary>
    /// Calls Java c() and wraps the returned object as Org.Json.JSONObject, with the same
    /// subclass-aware dispatch as A() and B().
    /// </summary>
    [global::Android.Runtime.Register ("c", "()Lorg/json/JSONObject;", "GetCHandler")]
    public virtual unsafe global::Org.Json.JSONObject C ()
    {
      if (id_c == IntPtr.Zero)
        id_c = JNIEnv.GetMethodID (class_ref, "c", "()Lorg/json/JSONObject;");
      try {

        // The exact-type check matters here too: a managed override of C that calls base.C() must
        // reach FrameData's Java c() without re-entering itself.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_c), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

  }
}

namespace Com.Alipay.Sdk.Protocol {
  /// <summary>
  /// Offers only construction: the same two-path constructor logic as FrameData, with its own class
  /// handle and constructor ID and no method calls.
  /// </summary>
  [global::Android.Runtime.Register ("com/alipay/sdk/protocol/FrameFactoryManager", DoNotGenerateAcw=true)]
  public class FrameFactoryManager : global::Java.Lang.Object {

    internal static IntPtr java_class_handle;

    /// <summary>
    /// Wraps an existing Java FrameFactoryManager reference, ownership governed by transfer.
    /// </summary>
    protected FrameFactoryManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    static IntPtr id_ctor;

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe FrameFactoryManager ()
      : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
      // Skips creation when Java is activating an already existing object.
      if (Handle != IntPtr.Zero)
        return;

      try {

        // Managed subclasses are instantiated through their own Java-callable type so overrides
        // stay reachable from Java.
        if (GetType () != typeof (FrameFactoryManager)) {
          SetHandle (
              global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
              global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
          global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
          return;
        }

        // The constructor ID is resolved only on the first exact-type construction.
        if (id_ctor == IntPtr.Zero)
          id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
            global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
      } finally {
      }
    }

    /// <summary>
    /// Same cached class lookup as FrameData, for the FrameFactoryManager class.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/alipay/sdk/protocol/FrameFactoryManager", ref java_class_handle);
      }
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (FrameFactoryManager); }
    }

#pragma warning disable 0169
    static IntPtr id_a_Lcom_alipay_sdk_protocol_FrameData_;
#pragma warning restore 0169

  }
}

namespace Com.Alipay.Sdk.Protocol {
  [global::Android.Runtime.Register ("com/alipay/sdk/protocol/MiniFrameFactory", DoNotGenerateAcw=true)]
  public partial class MiniFrameFactory : global::Java.Lang.Object {

    internal static IntPtr java_class_handle;

    /// <summary>
    /// Wraps an existing Java MiniFrameFactory reference without creating a new object.
    /// </summary>
    protected MiniFrameFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    static IntPtr id_ctor;

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe MiniFrameFactory ()
      : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero Handle means activation from Java already created the object.
      if (Handle != IntPtr.Zero)
        return;

      try {

        // Subclass instances use their own Java-callable type; exact MiniFrameFactory instances
        // use the cached <init> ID.
        if (GetType () != typeof (MiniFrameFactory)) {
          SetHandle (
              global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
              global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
          global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
          return;
        }

        if (id_ctor == IntPtr.Zero)
          id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
            global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
      } finally {
      }
    }

    /// <summary>
    /// Resolves the MiniFrameFactory class once and returns the cached handle on later calls.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/alipay/sdk/protocol/MiniFrameFactory", ref java_class_handle);
      }
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (MiniFrameFactory); }
    }

    /// <summary>
    /// Delegate for the callback that takes a FrameData and returns an object, hence the Func type
    /// with three pointer inputs and a pointer result.
    /// </summary>
    static Delegate cb_a_Lcom_alipay_sdk_protocol_FrameData_;
#pragma warning disable 0169
    static Delegate GetA_Lcom_alipay_sdk_protocol_FrameData_Handler ()
    {
      if (cb_a_Lcom_alipay_sdk_protocol_FrameData_ == null)
        cb_a_Lcom_alipay_sdk_protocol_FrameData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Lcom_alipay_sdk_protocol_FrameData_);
      return cb_a_Lcom_alipay_sdk_protocol_FrameData_;
    }

    /// <summary>
    /// Unwraps the factory and its FrameData argument from borrowed references, calls the managed A
    /// overload, and hands the result back to Java through ToLocalJniHandle.
    /// </summary>
    static IntPtr n_A_Lcom_alipay_sdk_protocol_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Alipay.Sdk.Protocol.MiniFrameFactory __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.MiniFrameFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Alipay.Sdk.Protocol.FrameData p0 = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.FrameData> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.A (p0));
      return __ret;
    }

    static IntPtr id_a_Lcom_alipay_sdk_protocol_FrameData_;
#pragma warning restore 0169

    /// <summary>
    /// Delegate for a void callback taking a FrameData; unlike the A callback, nothing is returned
    /// to Java.
    /// </summary>
    static Delegate cb_b_Lcom_alipay_sdk_protocol_FrameData_;
#pragma warning disable 0169
    static Delegate GetB_Lcom_alipay_sdk_protocol_FrameData_Handler ()
    {
      if (cb_b_Lcom_alipay_sdk_protocol_FrameData_ == null)
        cb_b_Lcom_alipay_sdk_protocol_FrameData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_B_Lcom_alipay_sdk_protocol_FrameData_);
      return cb_b_Lcom_alipay_sdk_protocol_FrameData_;
    }

    /// <summary>
    /// The argument wrapper is fetched with DoNotTransfer, so the Java caller keeps ownership of
    /// its reference.
    /// </summary>
    static void n_B_Lcom_alipay_sdk_protocol_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Alipay.Sdk.Protocol.MiniFrameFactory __this = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.MiniFrameFactory> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      global::Com.Alipay.Sdk.Protocol.FrameData p0 = global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.FrameData> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.B (p0);
    }

    static IntPtr id_b_Lcom_alipay_sdk_protocol_FrameData_;
#pragma warning restore 0169

  }
}

namespace Com.Alipay.Sdk.Protocol {
  /// <summary>
  /// Wraps a Java enum whose constants are read from static fields b through j; the only
  /// constructor wraps an existing reference, so values come from those properties or from
  /// Values().
  /// </summary>
  [global::Android.Runtime.Register ("com/alipay/sdk/protocol/MiniStatus", DoNotGenerateAcw=true)]
  public sealed class MiniStatus : global::Java.Lang.Enum {

    /// <summary>
    /// Static field ID for constant b, looked up on the first read of B.
    /// </summary>
    static IntPtr b_jfieldId;

    [global::Android.Runtime.Register ("b")]
    public static global::Com.Alipay.Sdk.Protocol.MiniStatus B {
      // Each read fetches the static field from Java again and wraps the returned local reference;
      // only the field ID is cached, never the value.
      get {
        if (b_jfieldId == IntPtr.Zero)
          b_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b", "Lcom/alipay/sdk/protocol/MiniStatus;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, b_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.MiniStatus> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// C through J repeat the same lazy field-ID lookup and per-read fetch, each for its own Java
    /// static field.
    /// </summary>
    static IntPtr c_jfieldId;

    [global::Android.Runtime.Register ("c")]
    public static global::Com.Alipay.Sdk.Protocol.MiniStatus C {
      get {
        if (c_jfieldId == IntPtr.Zero)
          c_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "c", "Lcom/alipay/sdk/protocol/MiniStatus;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, c_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.MiniStatus> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    static IntPtr d_jfieldId;

    [global::Android.Runtime.Register ("d")]
    public static global::Com.Alipay.Sdk.Protocol.MiniStatus D {
      get {
        if (d_jfieldId == IntPtr.Zero)
          d_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "d", "Lcom/alipay/sdk/protocol/MiniStatus;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, d_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.MiniStatus> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    static IntPtr e_jfieldId;

    [global::Android.Runtime.Register ("e")]
    public static global::Com.Alipay.Sdk.Protocol.MiniStatus E {
      get {
        if (e_jfieldId == IntPtr.Zero)
          e_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "e", "Lcom/alipay/sdk/protocol/MiniStatus;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, e_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.MiniStatus> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    static IntPtr f_jfieldId;

    [global::Android.Runtime.Register ("f")]
    public static global::Com.Alipay.Sdk.Protocol.MiniStatus F {
      get {
        if (f_jfieldId == IntPtr.Zero)
          f_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "f", "Lcom/alipay/sdk/protocol/MiniStatus;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, f_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.MiniStatus> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    static IntPtr g_jfieldId;

    [global::Android.Runtime.Register ("g")]
    public static global::Com.Alipay.Sdk.Protocol.MiniStatus G {
      get {
        if (g_jfieldId == IntPtr.Zero)
          g_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "g", "Lcom/alipay/sdk/protocol/MiniStatus;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, g_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.MiniStatus> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    static IntPtr h_jfieldId;

    [global::Android.Runtime.Register ("h")]
    public static global::Com.Alipay.Sdk.Protocol.MiniStatus H {
      get {
        if (h_jfieldId == IntPtr.Zero)
          h_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "h", "Lcom/alipay/sdk/protocol/MiniStatus;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, h_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.MiniStatus> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    static IntPtr i_jfieldId;

    [global::Android.Runtime.Register ("i")]
    public static global::Com.Alipay.Sdk.Protocol.MiniStatus I {
      get {
        if (i_jfieldId == IntPtr.Zero)
          i_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "i", "Lcom/alipay/sdk/protocol/MiniStatus;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, i_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.MiniStatus> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    static IntPtr j_jfieldId;

    [global::Android.Runtime.Register ("j")]
    public static global::Com.Alipay.Sdk.Protocol.MiniStatus J {
      get {
        if (j_jfieldId == IntPtr.Zero)
          j_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "j", "Lcom/alipay/sdk/protocol/MiniStatus;");
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, j_jfieldId);
        return global::Java.Lang.Object.GetObject<global::Com.Alipay.Sdk.Protocol.MiniStatus> (__ret, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Global handle to the Java MiniStatus class, shared by the static properties, Values() and
    /// A().
    /// </summary>
    internal static IntPtr java_class_handle;

    /// <summary>
    /// Internal, so code outside this assembly can obtain MiniStatus values only through the static
    /// properties or Values().
    /// </summary>
    internal MiniStatus (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Static members use this handle directly; FindClass stores it in java_class_handle on the
    /// first access.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/alipay/sdk/protocol/MiniStatus", ref java_class_handle);
      }
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (MiniStatus); }
    }

    /// <summary>
    /// Method ID of Java a() returning a string, cached after the first call.
    /// </summary>
    static IntPtr id_a;

    /// <summary>
    /// No ThresholdType check is made: MiniStatus is sealed, so a managed subclass cannot exist and
    /// a plain virtual call is correct.
    /// </summary>
    [global::Android.Runtime.Register ("a", "()Ljava/lang/String;", "")]
    public unsafe string A ()
    {
      if (id_a == IntPtr.Zero)
        id_a = JNIEnv.GetMethodID (class_ref, "a", "()Ljava/lang/String;");
      try {
        // GetString copies the Java string into a managed string and releases the local reference;
        // a null Java string comes back as null.
        return global::Android.Runtime.JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_a), JniHandleOwnership.TransferLocalRef);
      } finally {
      }
    }

#pragma warning disable 0169
    static IntPtr id_a_Ljava_lang_String_;

    static IntPtr id_valueOf_Ljava_lang_String_;
#pragma warning restore 0169

    /// <summary>
    /// Static method ID of the enum's values(), cached after the first call.
    /// </summary>
    static IntPtr id_values;

    [global::Android.Runtime.Register ("values", "()[Lcom/alipay/sdk/protocol/MiniStatus;", "")]
    public static unsafe global::Com.Alipay.Sdk.Protocol.MiniStatus[] Values ()
    {
      if (id_values == IntPtr.Zero)
        id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/alipay/sdk/protocol/MiniStatus;");
      try {
        // The Java array from values() is converted into a new managed MiniStatus array, each
        // element wrapped as a MiniStatus, and the local array reference is handed to GetArray to
        // release.
        return (global::Com.Alipay.Sdk.Protocol.MiniStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Alipay.Sdk.Protocol.MiniStatus));
      } finally {
      }
    }

  }
}
