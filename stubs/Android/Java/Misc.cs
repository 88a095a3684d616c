// Stand-in for Xamarin.Android's java.util, java.util.zip, java.net and org.json types
// the project names (Mono.Android).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util {

	[Register ("java/util/Enumeration", "", "Java.Util.IEnumerationInvoker")]
	public interface IEnumeration : IJavaObject {
		bool HasMoreElements { get; }
		Java.Lang.Object NextElement ();
	}
}

namespace Java.Util.Zip {

	/// <summary>
	/// This is empty, unlike java.util.zip.CRC32, which has Update, Reset and Value, so only the
	/// type name can be used.
	/// </summary>
	[Register ("java/util/zip/CRC32", DoNotGenerateAcw = true)]
	public class CRC32 : Java.Lang.Object {
	}

	[Register ("java/util/zip/InflaterInputStream", DoNotGenerateAcw = true)]
	public class InflaterInputStream : Java.IO.FilterInputStream {
		protected InflaterInputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Net {

	[Register ("java/net/DatagramPacket", DoNotGenerateAcw = true)]
	public sealed class DatagramPacket : Java.Lang.Object {
	}

	/// <summary>An address of this machine's network interfaces.</summary>
	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public class InetAddress : Java.Lang.Object {
		readonly System.Net.IPAddress address;

		internal InetAddress (System.Net.IPAddress address)
		{
			this.address = address;
		}

		public bool IsLoopbackAddress => System.Net.IPAddress.IsLoopback (address);

		public string HostAddress => address.ToString ();
	}

	[Register ("java/net/InterfaceAddress", DoNotGenerateAcw = true)]
	public sealed class InterfaceAddress : Java.Lang.Object {
		internal InterfaceAddress (InetAddress address)
		{
			Address = address;
		}

		public InetAddress Address { get; }
	}

	/// <summary>This machine's network interfaces.</summary>
	[Register ("java/net/NetworkInterface", DoNotGenerateAcw = true)]
	public sealed class NetworkInterface : Java.Lang.Object {
		readonly System.Net.NetworkInformation.NetworkInterface nic;

		NetworkInterface (System.Net.NetworkInformation.NetworkInterface nic)
		{
			this.nic = nic;
		}

		public static Java.Util.IEnumeration NetworkInterfaces {
			get {
				var all = new List<Java.Lang.Object> ();
				foreach (var n in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces ())
					all.Add (new NetworkInterface (n));
				return new Enumeration (all);
			}
		}

		public IList<InterfaceAddress> InterfaceAddresses {
			get {
				var list = new List<InterfaceAddress> ();
				foreach (var a in nic.GetIPProperties ().UnicastAddresses)
					list.Add (new InterfaceAddress (new InetAddress (a.Address)));
				return list;
			}
		}

		sealed class Enumeration : Java.Lang.Object, Java.Util.IEnumeration {
			readonly List<Java.Lang.Object> items;
			int next;

			public Enumeration (List<Java.Lang.Object> items)
			{
				this.items = items;
			}

			public bool HasMoreElements => next < items.Count;

			public Java.Lang.Object NextElement ()
			{
				// Java throws java.util.NoSuchElementException past the end, but this throws
				// System.InvalidOperationException with that name as its message, so a catch for
				// the Java type does not see it.
				if (next >= items.Count)
					throw new InvalidOperationException ("NoSuchElementException");
				return items [next++];
			}
		}
	}
}

namespace Org.Json {

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
	}
}
