// Stand-in for Xamarin.Android's java.io types the project names (Mono.Android): InputStream,
// OutputStream and their filter classes, File, IOException, ISerializable. Managed subclasses
// override InputStream's single-byte Read; a filter stream made from a zero handle has no bytes.
using System;
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public interface ISerializable : IJavaObject {
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		public IOException (string message) : base (message) { }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : IOException {
		public FileNotFoundException (string message) : base (message) { }
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract class InputStream : Java.Lang.Object {
		protected InputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract int Read ();
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract class OutputStream : Java.Lang.Object {
		protected OutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/FilterInputStream", DoNotGenerateAcw = true)]
	public class FilterInputStream : InputStream {
		protected FilterInputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>The Java stream behind a zero handle has no bytes: the end of the stream.</summary>
		public override int Read () => -1;
	}

	[Register ("java/io/FilterOutputStream", DoNotGenerateAcw = true)]
	public class FilterOutputStream : OutputStream {
		protected FilterOutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>A path on this machine's disk.</summary>
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object, ISerializable {
		public File (string path)
		{
			Path = path;
		}

		public string Path { get; }

		public string AbsolutePath => System.IO.Path.GetFullPath (Path);

		public override string ToString () => Path;
	}
}
