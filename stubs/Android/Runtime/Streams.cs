// Stand-in for Xamarin.Android's Android.Runtime stream bridges (Mono.Android) between
// System.IO.Stream and java.io streams. There is no JVM: a zero handle wraps to null and a managed
// stream hands over a zero handle.
using System;
using System.IO;

namespace Android.Runtime {

	public static class InputStreamInvoker {
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
	}

	public static class OutputStreamInvoker {
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (Stream stream) => IntPtr.Zero;
	}

	public static class InputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream stream) => IntPtr.Zero;
	}

	public static class OutputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream stream) => IntPtr.Zero;
	}
}
