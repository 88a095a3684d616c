// Stand-in for Xamarin.Android's java.io types the project names (Mono.Android): InputStream,
// OutputStream and their filter classes, File, IOException, ISerializable. A stream's block
// reads and writes go through its single-byte Read/Write, which managed subclasses override.
using System;
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public interface ISerializable : IJavaObject {
	}

	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public interface ICloseable : IJavaObject {
		void Close ();
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		public IOException () { }
		public IOException (string message) : base (message) { }
		public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : IOException {
		public FileNotFoundException () { }
		public FileNotFoundException (string message) : base (message) { }
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract class InputStream : Java.Lang.Object, ICloseable {
		public InputStream () { }
		protected InputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract int Read ();

		public virtual int Read (byte[] buffer) => Read (buffer, 0, buffer.Length);

		/// <summary>Reads up to count bytes one at a time; -1 at the end of the stream.</summary>
		public virtual int Read (byte[] buffer, int offset, int count)
		{
			int n = 0;
			while (n < count) {
				int b = Read ();
				if (b < 0)
					break;
				buffer [offset + n++] = (byte) b;
			}
			return n == 0 && count > 0 ? -1 : n;
		}

		public virtual int Available () => 0;

		public virtual void Close () { }
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract class OutputStream : Java.Lang.Object, ICloseable {
		public OutputStream () { }
		protected OutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract void Write (int oneByte);

		public virtual void Write (byte[] buffer) => Write (buffer, 0, buffer.Length);

		public virtual void Write (byte[] buffer, int offset, int count)
		{
			for (int i = 0; i < count; i++)
				Write (buffer [offset + i]);
		}

		public virtual void Flush () { }

		public virtual void Close () { }
	}

	[Register ("java/io/FilterInputStream", DoNotGenerateAcw = true)]
	public class FilterInputStream : InputStream {
		protected InputStream @in;

		protected FilterInputStream (InputStream @in)
		{
			this.@in = @in;
		}

		protected FilterInputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override int Read () => @in == null ? -1 : @in.Read ();

		public override void Close () => @in?.Close ();
	}

	[Register ("java/io/FilterOutputStream", DoNotGenerateAcw = true)]
	public class FilterOutputStream : OutputStream {
		protected OutputStream @out;

		public FilterOutputStream (OutputStream @out)
		{
			this.@out = @out;
		}

		protected FilterOutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override void Write (int oneByte) => @out?.Write (oneByte);

		public override void Flush () => @out?.Flush ();

		public override void Close () => @out?.Close ();
	}

	/// <summary>A path on this machine's disk.</summary>
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object, ISerializable {
		public File (string path)
		{
			Path = path;
		}

		public File (File dir, string name) : this (System.IO.Path.Combine (dir.Path, name))
		{
		}

		public string Path { get; }

		public string AbsolutePath => System.IO.Path.GetFullPath (Path);

		public override string ToString () => Path;
	}
}
