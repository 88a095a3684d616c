/*
 * Wraps a Java alerts helper so managed code can read or replace its list of printer alerts and
 * clear them, and so Java can call back into managed overrides of those members. Each managed
 * member looks up its Java method ID on first use and caches it in a static field. It then calls
 * the Java method virtually when the instance is exactly AlertsUtilLinkOs, and non-virtually on
 * the class otherwise, so a managed subclass calling the base member does not dispatch back into
 * its own override. The n_ methods carry calls the other way: Java reaches them through delegates
 * that the Get...Handler methods build lazily, and they forward to the managed property or method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Android.Runtime;
using Com.Zebra.Sdk.Comm;
using Com.Zebra.Sdk.Printer;


namespace Com.Zebra.Sdk.Settings.Internal {
	[global::Android.Runtime.RegisterAttribute("com/zebra/sdk/settings/internal/AlertsUtilLinkOs", DoNotGenerateAcw=true)]
	public partial class AlertsUtilLinkOs : global::Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass through the ref argument the first time class_ref is read;
		/// later reads reuse this handle instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over
		/// ownership of that reference.
		/// </summary>
		protected AlertsUtilLinkOs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/AlertsUtilLinkOs", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AlertsUtilLinkOs); }
		}

		static Delegate cb_getAlerts;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and reused on every later one.
		/// </summary>
		static Delegate GetGetAlertsHandler ()
		{
			if (cb_getAlerts == null)
				cb_getAlerts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlerts);
			return cb_getAlerts;
		}

		static IntPtr n_GetAlerts (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns its own reference; the wrapper must
			// not release it.
			AlertsUtilLinkOs __this = global::Java.Lang.Object.GetObject<AlertsUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to a list built from the managed Alerts value as
			// the method's return value.
			return JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (__this.Alerts);
		}
#pragma warning restore 0169

		static Delegate cb_setAlerts_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAlerts_Ljava_util_List_Handler ()
		{
			if (cb_setAlerts_Ljava_util_List_ == null)
				cb_setAlerts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlerts_Ljava_util_List_);
			return cb_setAlerts_Ljava_util_List_;
		}

		static void n_SetAlerts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AlertsUtilLinkOs __this = global::Java.Lang.Object.GetObject<AlertsUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list without taking ownership, since the argument reference still
			// belongs to the Java caller.
			IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> p0 = JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Alerts = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAlerts;
		public virtual IList<global::Com.Zebra.Sdk.Printer.PrinterAlert> Alerts {
			[Register ("getAlerts", "()Ljava/util/List;", "GetGetAlertsHandler")]
			get {
				if (id_getAlerts == IntPtr.Zero)
					id_getAlerts = JNIEnv.GetMethodID (class_ref, "getAlerts", "()Ljava/util/List;");
				try {

					// An exact type match means no managed subclass is involved, so normal virtual
					// dispatch in Java is used.
					if (((object) this).GetType () == ThresholdType)
						return JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAlerts), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlerts", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAlerts", "(Ljava/util/List;)V", "GetSetAlerts_Ljava_util_List_Handler")]
			set {
				if (id_setAlerts_Ljava_util_List_ == IntPtr.Zero)
					id_setAlerts_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAlerts", "(Ljava/util/List;)V");
				// The list becomes a local reference owned by this setter; the finally block
				// releases it even if the Java call throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAlerts_Ljava_util_List_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlerts", "(Ljava/util/List;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static Delegate cb_removeAllAlerts;
#pragma warning disable 0169
		static Delegate GetRemoveAllAlertsHandler ()
		{
			if (cb_removeAllAlerts == null)
				cb_removeAllAlerts = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllAlerts);
			return cb_removeAllAlerts;
		}

		static void n_RemoveAllAlerts (IntPtr jnienv, IntPtr native__this)
		{
			AlertsUtilLinkOs __this = global::Java.Lang.Object.GetObject<AlertsUtilLinkOs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllAlerts ();
		}
#pragma warning restore 0169

		static IntPtr id_removeAllAlerts;
		/// <summary>
		/// Clears the alerts on the Java side, using the same exact-type check as Alerts to choose
		/// between virtual and non-virtual calls.
		/// </summary>
		[Register ("removeAllAlerts", "()V", "GetRemoveAllAlertsHandler")]
		public virtual unsafe void RemoveAllAlerts ()
		{
			if (id_removeAllAlerts == IntPtr.Zero)
				id_removeAllAlerts = JNIEnv.GetMethodID (class_ref, "removeAllAlerts", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeAllAlerts);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllAlerts", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cache for the setAlerts method ID, filled on the first use of the Alerts setter.
		/// </summary>
		static IntPtr id_setAlerts_Ljava_util_List_;
		static IntPtr id_setAlerts_Ljava_util_List_Lcom_zebra_sdk_comm_Connection_;

	} /* com.zebra.sdk.settings.internal.AlertsUtilLinkOs */
}
