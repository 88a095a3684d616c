// Stand-in for Xamarin.Android's Android.Runtime Java collection wrappers (Mono.Android). There is
// no JVM: a zero handle wraps to null and a managed collection hands over a zero handle. The
// classes are plain managed collections.
using System;
using System.Collections.Generic;

namespace Android.Runtime {

	public class JavaList<T> : List<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> list) => IntPtr.Zero;
	}

	public class JavaDictionary<K, V> : Dictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => IntPtr.Zero;
		/// <summary>Copies the Java map's entries back into the managed one; a zero handle has none.</summary>
		public static void UpdateFromLocalJniHandle (IntPtr handle, IDictionary<K, V> dictionary) { }
	}

	public class JavaSet<T> : HashSet<T> {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => IntPtr.Zero;
	}
}
