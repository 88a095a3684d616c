// Stand-in for Xamarin.Android's Android.Runtime JNI layer (Mono.Android). There is no JVM here:
// class, method and field lookups give zero handles, calls return the type's default value,
// strings and arrays read from a zero handle are null, and refs are not tracked.
using System;
using System.Collections.Generic;

namespace Android.Runtime {

	/// <summary>Names the Java class, method or field a managed member is bound to.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {

		/// <summary>
		/// The name is dropped; unlike Xamarin.Android's attribute, this one has no Name, Signature
		/// or Connector property to read back.
		/// </summary>
		public RegisterAttribute (string name)
		{
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
		}

		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Only two members exist here; Xamarin.Android also has TransferGlobalRef, so code naming it
	/// does not build against this stub.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>One JNI call argument.</summary>
	public struct JValue {
		/// <summary>
		/// These are two separate fields rather than the single 8-byte union Xamarin.Android uses,
		/// so a JValue here does not have JNI's jvalue layout, and a value and a handle can both be
		/// set.
		/// </summary>
		long value;
		IntPtr handle;

		public JValue (bool value) : this () { this.value = value ? 1 : 0; }
		public JValue (int value) : this () { this.value = value; }
		public JValue (long value) : this () { this.value = value; }
		public JValue (double value) : this () { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JValue (IntPtr value) : this () { handle = value; }
		public JValue (IJavaObject value) : this () { handle = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		/// <summary>Without a JVM nothing calls back through the delegate; it is handed back as is.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}

	public static unsafe class JNIEnv {

		// Classes, members, references

		public static IntPtr FindClass (string classname) => IntPtr.Zero;

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (Type type) => IntPtr.Zero;

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => IntPtr.Zero;

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static IntPtr GetObjectClass (IntPtr jobject) => IntPtr.Zero;
		public static bool IsInstanceOf (IntPtr jobject, IntPtr clazz) => false;
		public static string GetClassNameFromInstance (IntPtr jobject) => null;

		// Fields

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => IntPtr.Zero;
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => false;
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) => '\0';
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => 0;

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { }

		// Instance calls

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => false;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }

		// Static calls

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }

		// Construction

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] parms) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* parms) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] parms) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* parms) => IntPtr.Zero;
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] parms) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* parms) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] parms) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* parms) { }
		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		// Strings, objects, arrays

		public static string GetString (IntPtr value, JniHandleOwnership transfer) => null;
		public static IntPtr NewString (string text) => IntPtr.Zero;
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
		public static T[] GetArray<T> (IntPtr array_ptr) => null;
		public static T[] GetArray<T> (IntPtr array_ptr, JniHandleOwnership transfer) => null;
		public static IntPtr NewArray<T> (T[] array) => IntPtr.Zero;
		public static void CopyArray<T> (IntPtr src, T[] dest) { }
		public static void CopyArray<T> (T[] src, IntPtr dest) { }
	}

	public class RaiseThrowableEventArgs : EventArgs {
		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment {
		/// <summary>Raised by the host's main loop when a callback throws (see Android.App.Host).</summary>
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		/// <summary>Offers the exception to the app's handlers; true when one of them set Handled.</summary>
		internal static bool Raise (Exception e)
		{
			var handler = UnhandledExceptionRaiser;
			if (handler == null)
				return false;
			// The args carry no exception, and e is never handed on: unlike Xamarin.Android's
			// RaiseThrowableEventArgs, which exposes it as Exception, handlers here see only that
			// something was thrown and can only set Handled.
			var args = new RaiseThrowableEventArgs ();
			handler (null, args);
			return args.Handled;
		}
	}

	public static class ResourceIdManager {
		/// <summary>Resource ids are the app's own constants here; nothing to renumber.</summary>
		public static void UpdateIdValues () { }
	}
}
