// Stand-in for Android's android.app dialogs (Mono.Android): Dialog and AlertDialog with its
// Builder. A shown dialog is in Host.Dialogs until dismissed; its Window's DecorView holds its
// views. An AlertDialog builds its title, message, item list and buttons as views, so a tap on a
// button (PerformClick) or an item (ListView.PerformItemClick) runs the app's handler as on a
// phone.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App {

	/// <summary>
	/// Dialog keeps its views in its Window's DecorView and reports Show and Dismiss to Host, which
	/// lists open dialogs. AlertDialog's Builder turns its settings into buttons and a ListView,
	/// whose clicks run the app's handlers.
	/// </summary>
	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public class Dialog : Java.Lang.Object {
		Window window;
		bool created;

		public Dialog (Context context) : this (context, 0)
		{
		}

		/// <summary>
		/// This stub ignores themeResId, unlike Android, where it sets the dialog's theme.
		/// </summary>
		public Dialog (Context context, int themeResId)
		{
			Context = context;
		}

		public Context Context { get; }

		public Window Window => window ?? (window = new Window (Context));

		public bool IsShowing { get; private set; }

		public bool Cancelable { get; private set; } = true;

		protected virtual void OnCreate (Bundle savedInstanceState) { }

		public void SetContentView (View view)
		{
			Window.SetContentView (view);
		}

		public void SetCancelable (bool flag)
		{
			Cancelable = flag;
		}

		/// <summary>There is no touch outside a dialog here; setting it makes the dialog
		/// cancelable, as on a phone.</summary>
		public void SetCanceledOnTouchOutside (bool cancel)
		{
			if (cancel)
				Cancelable = true;
		}

		public virtual void Show ()
		{
			if (!created) {
				created = true;
				OnCreate (null);
			}
			if (IsShowing)
				return;
			IsShowing = true;
			Host.DialogShown (this);
			Window.DecorView.DispatchAttached ();
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			Host.DialogDismissed (this);
			Window.DecorView.DispatchDetached ();
		}

		public virtual void Cancel ()
		{
			Dismiss ();
		}
	}

	public class DialogClickEventArgs : EventArgs {
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}

	/// <summary>
	/// This stub carries only the item's position, unlike Mono.Android, whose event args also give
	/// IsChecked.
	/// </summary>
	public class DialogMultiChoiceClickEventArgs : DialogClickEventArgs {
		public DialogMultiChoiceClickEventArgs (int which) : base (which)
		{
		}
	}

	public enum DialogButtonType {
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}

	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Dialog {
		AlertDialog (Context context) : base (context)
		{
		}

		/// <summary>The list of items (SetItems, SetMultiChoiceItems); null without items.</summary>
		public ListView ListView { get; private set; }

		internal static AlertDialog Build (Builder b)
		{
			var d = new AlertDialog (b.Context);
			d.SetCancelable (b.cancelable);
			var root = new LinearLayout (b.Context) { Orientation = Orientation.Vertical };
			if (b.title != null)
				root.AddView (new TextView (b.Context) { Text = b.title });
			if (b.message != null)
				root.AddView (new TextView (b.Context) { Text = b.message });
			if (b.view != null)
				root.AddView (b.view);
			if (b.items != null) {
				var list = new ListView (b.Context);
				d.ListView = list;
				if (b.multiChoice != null) {
					list.ChoiceMode = ChoiceMode.Multiple;
					list.Adapter = new ArrayAdapter (b.Context, b.items);
					for (int i = 0; i < b.items.Length; i++)
						list.SetItemChecked (i, b.checkedItems != null && i < b.checkedItems.Length && b.checkedItems [i]);
					list.ItemClick += (s, e) => b.multiChoice (d, new DialogMultiChoiceClickEventArgs (e.Position));
				} else {
					list.Adapter = new ArrayAdapter (b.Context, b.items);
					list.ItemClick += (s, e) => {
						b.itemClick?.Invoke (d, new DialogClickEventArgs (e.Position));
						d.Dismiss ();
					};
				}
				root.AddView (list);
			}
			foreach (var kv in b.buttons) {
				var which = kv.Key;
				var handler = kv.Value.Item2;
				var button = new Button (b.Context) { Text = kv.Value.Item1 };
				button.Click += (s, e) => {
					handler?.Invoke (d, new DialogClickEventArgs (which));
					d.Dismiss ();
				};
				root.AddView (button);
			}
			d.SetContentView (root);
			return d;
		}

		public class Builder : Java.Lang.Object {
			internal string title, message;
			internal View view;
			internal bool cancelable = true;
			internal string[] items;
			internal bool[] checkedItems;
			internal EventHandler<DialogClickEventArgs> itemClick;
			internal EventHandler<DialogMultiChoiceClickEventArgs> multiChoice;
			internal readonly SortedDictionary<int, Tuple<string, EventHandler<DialogClickEventArgs>>> buttons = new SortedDictionary<int, Tuple<string, EventHandler<DialogClickEventArgs>>> ();

			public Builder (Context context)
			{
				Context = context;
			}

			public Context Context { get; }

			public Builder SetCancelable (bool cancelable)
			{
				this.cancelable = cancelable;
				return this;
			}

			public Builder SetTitle (string title)
			{
				this.title = title;
				return this;
			}

			public Builder SetMessage (string message)
			{
				this.message = message;
				return this;
			}

			public Builder SetView (View view)
			{
				this.view = view;
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				buttons [(int) DialogButtonType.Positive] = Tuple.Create (text, handler);
				return this;
			}

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				buttons [(int) DialogButtonType.Negative] = Tuple.Create (text, handler);
				return this;
			}

			public Builder SetItems (string[] items, EventHandler<DialogClickEventArgs> handler)
			{
				this.items = items;
				itemClick = handler;
				return this;
			}

			public Builder SetMultiChoiceItems (string[] items, bool[] checkedItems, EventHandler<DialogMultiChoiceClickEventArgs> handler)
			{
				this.items = items;
				this.checkedItems = checkedItems;
				multiChoice = handler;
				return this;
			}

			public AlertDialog Create () => Build (this);

			public AlertDialog Show ()
			{
				var d = Create ();
				d.Show ();
				return d;
			}
		}
	}
}
