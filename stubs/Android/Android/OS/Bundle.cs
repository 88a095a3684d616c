// Stand-in for Android's android.os.Bundle and IInterface (Mono.Android): a Bundle is a plain
// key-value map.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
	public interface IInterface : IJavaObject {
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		internal Dictionary<string, object> Values => values;
	}
}
