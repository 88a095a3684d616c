// Stand-in for Android's android.os package (Mono.Android): Bundle (a plain key-value map),
// IInterface, IParcelable, Handler and Message on the host's main loop, Build (the device's
// identity).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
	public interface IInterface : IJavaObject {
	}

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public interface IParcelable : IJavaObject {
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		internal Dictionary<string, object> Values => values;
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : Java.Lang.Object {
		public int What { get; set; }
		public int Arg1 { get; set; }
		public Java.Lang.Object Obj { get; set; }

		public static Message Obtain (Handler h, int what, int arg1, int arg2)
		{
			return new Message { What = what, Arg1 = arg1 };
		}
	}

	/// <summary>Posts messages and actions to the host's main loop (the only looper here).</summary>
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object {
		readonly Action<Message> handler;

		public Handler ()
		{
		}

		public Handler (Action<Message> handler)
		{
			this.handler = handler;
		}

		public virtual void HandleMessage (Message msg)
		{
		}

		internal void DispatchMessage (Message msg)
		{
			if (handler != null)
				handler (msg);
			else
				HandleMessage (msg);
		}

		public bool SendMessage (Message msg) => SendMessageDelayed (msg, 0);

		public bool SendMessageDelayed (Message msg, long delayMillis)
		{
			Host.Send (this, msg, delayMillis);
			return true;
		}

		public bool SendEmptyMessage (int what) => SendMessageDelayed (new Message { What = what }, 0);

		public bool SendEmptyMessageDelayed (int what, long delayMillis) => SendMessageDelayed (new Message { What = what }, delayMillis);

		public bool HasMessages (int what) => Host.HasMessages (this, what);

		public void RemoveMessages (int what) => Host.RemoveMessages (this, what);

		/// <summary>Removes all of the handler's messages (only a null token is asked for).</summary>
		public void RemoveCallbacksAndMessages (Java.Lang.Object token) => Host.RemoveMessages (this);

		public bool Post (Action action)
		{
			Host.Post (action);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			Host.PostDelayed (action, delayMillis);
			return true;
		}
	}

	/// <summary>The device's identity: a generic phone on Android 6.0 (API 23).</summary>
	public static class Build {
		public static readonly string Manufacturer = "Generic";
		public static readonly string Brand = "generic";
		public static readonly string Model = "Host";

		public static class VERSION {
			public static readonly string Release = "6.0";
			public static readonly string Sdk = "23";
		}
	}
}
