// Stand-in for Android's android.content.Context (Mono.Android): the app's handle on the host
// (see Android.App.Host).
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		protected Context ()
		{
		}

		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
