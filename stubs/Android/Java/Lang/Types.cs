// Stand-in for Xamarin.Android's java.lang value and text types the project names
// (Mono.Android): Enum, String, ICharSequence, IComparable, Integer, StringBuffer.
using System;
using System.Text;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject {
	}

	[Register ("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
	public interface IComparable : IJavaObject {
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object, IComparable {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence {
		readonly string value;

		public String (string value)
		{
			this.value = value ?? "";
		}

		public override string ToString () => value;
		public override bool Equals (object obj) => obj is String s && s.value == value;
		public override int GetHashCode () => value.GetHashCode ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		Integer ()
		{
		}

		public static int ParseInt (string s)
		{
			if (s == null || !int.TryParse (s, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out int v))
				throw new NumberFormatException ("For input string: \"" + s + "\"");
			return v;
		}
	}

	[Register ("java/lang/NumberFormatException", DoNotGenerateAcw = true)]
	public class NumberFormatException : RuntimeException {
		public NumberFormatException (string message) : base (message) { }
	}

	[Register ("java/lang/StringBuffer", DoNotGenerateAcw = true)]
	public sealed class StringBuffer : Object, ICharSequence {
		readonly StringBuilder text = new StringBuilder ();

		public StringBuffer Append (string s)
		{
			text.Append (s ?? "null");
			return this;
		}

		public StringBuffer Delete (int start, int end)
		{
			// Java throws StringIndexOutOfBoundsException for these bounds, but this throws
			// System.IndexOutOfRangeException, so a catch for the Java type does not see it;
			// clamping end to the length matches Java.
			if (start < 0 || start > text.Length || start > end)
				throw new IndexOutOfRangeException ();
			text.Remove (start, System.Math.Min (end, text.Length) - start);
			return this;
		}

		public int Length () => text.Length;

		public override string ToString () => text.ToString ();
	}
}
