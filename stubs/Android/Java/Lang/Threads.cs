// Stand-in for Xamarin.Android's Java.Lang.IRunnable, Runnable and Thread (Mono.Android). A Thread
// runs its runnable on a System.Threading thread.
using System;
using Android.Runtime;

namespace Java.Lang {

	/// <summary>
	/// An exception that no handler marks as handled is only written to standard error here and the
	/// thread ends quietly, whereas on Android an uncaught exception on a thread ends the app.
	/// </summary>
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject {
		void Run ();
	}

	public sealed class Runnable : Object, IRunnable {
		readonly Action handler;

		public Runnable (Action handler)
		{
			this.handler = handler;
		}

		public void Run ()
		{
			handler?.Invoke ();
		}
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object, IRunnable {
		readonly IRunnable runnable;

		public Thread (IRunnable runnable)
		{
			this.runnable = runnable;
		}

		public virtual void Run ()
		{
			runnable?.Run ();
		}

		public void Start ()
		{
			var t = new System.Threading.Thread (() => {
				try {
					Run ();
				} catch (System.Exception e) {
					if (!AndroidEnvironment.Raise (e))
						Console.Error.WriteLine (e);
				}
			});
			t.IsBackground = true;
			t.Start ();
		}
	}
}
