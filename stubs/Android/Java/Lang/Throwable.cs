// Stand-in for Xamarin.Android's Java.Lang.Throwable and the java.lang exceptions the project
// names (Mono.Android). As in Xamarin.Android, a Throwable is a System.Exception.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {
		IntPtr handle;

		public Throwable (string message) : base (message)
		{
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Throwable);

		/// <summary>
		/// The handle is stored as given and transfer is ignored, whereas Xamarin.Android takes
		/// ownership of the reference according to transfer.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
		}

		public void PrintStackTrace ()
		{
			Console.Error.WriteLine (ToString ());
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (string message) : base (message) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException {
		public IllegalStateException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string message) : base (message) { }
	}

	[Register ("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
	public class UnsupportedOperationException : RuntimeException {
		public UnsupportedOperationException (string message) : base (message) { }
	}

	[Register ("java/lang/ClassNotFoundException", DoNotGenerateAcw = true)]
	public class ClassNotFoundException : Exception {
		public ClassNotFoundException (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchFieldException", DoNotGenerateAcw = true)]
	public class NoSuchFieldException : Exception {
		public NoSuchFieldException (string message) : base (message) { }
	}

	/// <summary>
	/// This derives straight from Throwable; in Java it is an Error, and this stub has no Error
	/// type in between.
	/// </summary>
	[Register ("java/lang/OutOfMemoryError", DoNotGenerateAcw = true)]
	public class OutOfMemoryError : Throwable {
		public OutOfMemoryError (string message) : base (message) { }
	}
}
