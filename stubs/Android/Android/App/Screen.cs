// Stand-in for the phone's screen and the user's finger (there is no display or touch here). It
// reads what the top activity shows, numbered: the Forms page's title, its visible labels,
// entries, buttons, list rows and tappable views; native views with a Click handler; the tab bar;
// the open dialog (an AlertDialog, a HUD ...); new toasts. It delivers what a finger does to the
// element's own handlers: a tap, a long press, typed text, a list row selected, a scroll to the
// end, Back.
//
// Rules:
// - Visible: IsVisible on a Forms element and its ancestors, Visibility Visible on a native view
//   and its parents. Every list row is on screen (nothing scrolls off).
// - Forms: a Page shows its Content (NavigationPage / TabbedPage their CurrentPage); other
//   elements their logical children (layouts, ContentView, ScrollView, Frame). A ListView shows
//   its Header, one row per item (the cell its ItemTemplate makes for the item, else the item's
//   text) and its Footer. A row, and a view with a tap gesture, prints the texts inside it on its
//   own line; inside it only what takes input is listed again.
// - A tap goes to the nearest element at or above the one tapped that takes it: a Button
//   (SendClicked), a view with a TapGestureRecognizer (SendTapped; MR.Gestures' views hang theirs
//   there), else the list row (ListView.NotifyRowTapped, as Forms does: SelectedItem, the cell's
//   Tapped and command, ItemTapped); natively the nearest view with a Click handler
//   (PerformClick) or the list row (PerformItemClick). Disabled elements take nothing.
// - A long press (press N) goes to the nearest Forms view at or above the one pressed with a
//   ClickGestureRecognizer for the secondary button (MR.Gestures' views hang theirs there).
// - A scroll goes to the nearest list or scroll view at or above the element: it is scrolled to
//   its end (a list's scroll listener, a scroll view's OnOverScrolled), where pages load more.
// - Open dialogs print after the activity, newest last, their numbers going on; the screen below
//   keeps its numbers (nothing stops a deliberate finger here). Then the toasts, the intents
//   another app would take, and the crashes that came since the last screen.
// - Tabs: a native view with a Click handler whose class name contains "Icon" or "Tab" (the
//   bottom bar of the tab host), and the pages of a Forms TabbedPage, numbered apart: tab N.
//   A custom view that draws its own text shows the first text field it keeps.
// - After each step the screen settles before it is read: the main loop has nothing due, no
//   HttpClient request is in flight, and no message ran for Quiet (150 ms, env
//   LORSALIA_SCREEN_QUIET_MS); never longer than MaxWait (10 s, env LORSALIA_SCREEN_WAIT_MS).
//   Later delayed messages (timers) do not hold it; an empty command looks again.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;
using F = Xamarin.Forms;

namespace Android.App {

	public static class Screen {

		public static TimeSpan Quiet { get; } = Millis ("LORSALIA_SCREEN_QUIET_MS", 150);

		public static TimeSpan MaxWait { get; } = Millis ("LORSALIA_SCREEN_WAIT_MS", 10000);

		static TimeSpan Millis (string name, int fallback)
		{
			return TimeSpan.FromMilliseconds (int.TryParse (Environment.GetEnvironmentVariable (name), out var v) && v >= 0 ? v : fallback);
		}

		/// <summary>One numbered thing on the screen, and what a finger reaches through it.</summary>
		sealed class Item {
			public F.Element Element;
			public View Native;
			public F.ListView List;
			public int Row = -1;
			public F.Cell Cell;
			public Action Tab;
		}

		static readonly object gate = new object ();
		static readonly HttpWatch http = new HttpWatch ();
		static List<Item> items = new List<Item> ();
		static List<Item> tabs = new List<Item> ();
		static string text = "";
		static int toastsSeen, crashesSeen, intentsSeen;

		/// <summary>The text of the screen last read (by Print or Execute).</summary>
		public static string Text ()
		{
			lock (gate)
				return text;
		}

		/// <summary>Waits for the screen to settle, reads it and writes it out.</summary>
		public static void Print (TextWriter output)
		{
			Settle ();
			Read (null);
			output.Write (Text ());
			output.Flush ();
		}

		/// <summary>Prints the screen, then runs each command read and prints again, until quit or
		/// the end of input.</summary>
		public static void Run (TextReader input, TextWriter output)
		{
			Print (output);
			string line;
			while ((line = input.ReadLine ()) != null) {
				if (!Execute (line))
					break;
				output.Write (Text ());
				output.Flush ();
			}
		}

		/// <summary>Runs one command on the screen last read (tap N, press N, type N text, select N,
		/// scroll N, back, tab N, quit; empty: look again), lets the app settle and reads the screen
		/// again. False for quit.</summary>
		public static bool Execute (string command)
		{
			command = (command ?? "").Trim ();
			var verb = command.Split (' ') [0].ToLowerInvariant ();
			if (verb == "quit" || verb == "exit")
				return false;
			if (items.Count == 0 && tabs.Count == 0) {
				Settle ();
				Read (null);
			}
			string note = Host.Invoke (() => Act (verb, command));
			Settle ();
			Read ((command.Length == 0 ? "" : "> " + command + "\n") + (note == null ? "" : "! " + note + "\n"));
			return true;
		}

		// ---- acting

		/// <summary>Finds what the command reaches and posts the finger's event to the main loop
		/// (an exception there crashes as on a phone); returns why nothing happened, or null.</summary>
		static string Act (string verb, string command)
		{
			var args = command.Split (new[] { ' ' }, 3);
			if (verb == "")
				return null;
			if (verb == "back") {
				Host.Post (Host.Back);
				return null;
			}
			if (verb != "tap" && verb != "press" && verb != "type" && verb != "select" && verb != "scroll" && verb != "tab")
				return "commands: tap N | press N | type N text | select N | scroll N | tab N | back | quit";
			if (args.Length < 2 || !int.TryParse (args [1], out var n))
				return verb + " needs a number";
			var list = verb == "tab" ? tabs : items;
			if (n < 1 || n > list.Count)
				return "no " + (verb == "tab" ? "tab " : "") + n + " on this screen";
			var it = list [n - 1];
			Action action = null;
			string note;
			switch (verb) {
			case "tab":
				action = it.Tab;
				note = null;
				break;
			case "type":
				note = Type (it, args.Length > 2 ? args [2] : "", out action);
				break;
			case "select":
				note = Row (it, out action) ? null : n + " is not a list row";
				break;
			case "press":
				note = Press (it, out action);
				break;
			case "scroll":
				note = Scroll (it, out action);
				break;
			default:
				note = Tap (it, out action);
				break;
			}
			if (action != null)
				Host.Post (action);
			return note;
		}

		static string Tap (Item it, out Action action)
		{
			action = null;
			if (it.Tab != null) {
				action = it.Tab;
				return null;
			}
			for (var e = it.Element; e != null && !(e is F.Cell) && !(e is F.Page); e = e.Parent) {
				if (e is F.VisualElement ve && !ve.IsEnabled)
					return "disabled";
				if (e is F.Button b) {
					action = () => ((F.IButtonController) b).SendClicked ();
					return null;
				}
				if (e is F.View v) {
					var taps = Taps (v);
					if (taps.Length > 0) {
						action = () => {
							foreach (var t in taps)
								t.SendTapped (v);
						};
						return null;
					}
				}
			}
			for (var v = it.Native; v != null && !(v is IVisualElementRenderer); v = v.Parent as View) {
				if (!v.Enabled)
					return "disabled";
				if (v.HasClickHandler) {
					var clicked = v;
					action = () => clicked.PerformClick ();
					return null;
				}
				if (v.Parent is AbsListView)
					break;
			}
			return Row (it, out action) ? null : "nothing there takes a tap";
		}

		static string Press (Item it, out Action action)
		{
			action = null;
			for (var e = it.Element; e != null && !(e is F.Cell) && !(e is F.Page); e = e.Parent) {
				if (e is F.VisualElement ve && !ve.IsEnabled)
					return "disabled";
				if (e is F.View v) {
					var presses = v.GestureRecognizers.OfType<F.ClickGestureRecognizer> ().Where (c => (c.Buttons & F.ButtonsMask.Secondary) != 0).ToArray ();
					if (presses.Length > 0) {
						action = () => {
							foreach (var c in presses)
								c.SendClicked (v, F.ButtonsMask.Secondary);
						};
						return null;
					}
				}
			}
			return "nothing there takes a long press";
		}

		/// <summary>The list row the item is in: Forms' NotifyRowTapped, or the native list's
		/// PerformItemClick.</summary>
		static bool Row (Item it, out Action action)
		{
			action = null;
			if (it.List != null) {
				var list = it.List;
				int row = it.Row;
				var cell = it.Cell;
				if (list.IsEnabled && (cell == null || cell.IsEnabled))
					action = () => list.NotifyRowTapped (row, cell);
				return true;
			}
			for (var v = it.Native; v != null; v = v.Parent as View) {
				if (v.Parent is AbsListView native) {
					var rowView = v;
					int pos = native.IndexOfChild (v);
					if (native.Enabled)
						action = () => native.PerformItemClick (rowView, pos, native.Adapter?.GetItemId (pos) ?? pos);
					return true;
				}
			}
			return false;
		}

		/// <summary>The nearest list or scroll view at or above the item, scrolled to its end.</summary>
		static string Scroll (Item it, out Action action)
		{
			action = null;
			var native = it.Native;
			for (F.Element e = (F.Element) it.List ?? it.Element; e != null && native == null; e = e.Parent)
				if (e is F.ListView list)
					native = Find<AbsListView> (Platform.GetRenderer (list)?.View);
				else if (e is F.ScrollView sv)
					native = Platform.GetRenderer (sv)?.View;
			for (var v = native; v != null; v = v.Parent as View) {
				if (v is AbsListView list) {
					action = list.ScrollToEnd;
					return null;
				}
				if (v is ScrollView sv) {
					action = sv.ScrollToEnd;
					return null;
				}
			}
			return "nothing there scrolls";
		}

		static string Type (Item it, string value, out Action action)
		{
			action = null;
			if (it.Element is F.VisualElement ve && !ve.IsEnabled || it.Native != null && !it.Native.Enabled)
				return "disabled";
			switch (it.Element) {
			case F.InputView input:
				if (input.IsReadOnly)
					return "read-only";
				var edit = Find<EditText> (Platform.GetRenderer (input)?.View);
				if (edit != null)
					action = () => edit.Text = value;
				else
					action = () => ((F.IElementController) input).SetValueFromRenderer (F.InputView.TextProperty, value);
				return null;
			case F.DatePicker date:
				if (!DateTime.TryParse (value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
					return "not a date: " + value;
				action = () => date.Date = d.Date;
				return null;
			case F.TimePicker time:
				if (!TimeSpan.TryParse (value, CultureInfo.InvariantCulture, out var t))
					return "not a time: " + value;
				action = () => time.Time = t;
				return null;
			}
			if (it.Native is EditText native) {
				action = () => native.Text = value;
				return null;
			}
			return "nothing to type into";
		}

		static F.TapGestureRecognizer[] Taps (F.View v) => v.GestureRecognizers.OfType<F.TapGestureRecognizer> ().Where (t => t.NumberOfTapsRequired <= 1).ToArray ();

		static T Find<T> (View v) where T : View
		{
			if (v is T t)
				return t;
			if (v is ViewGroup g)
				for (int i = 0; i < g.ChildCount; i++) {
					var f = Find<T> (g.GetChildAt (i));
					if (f != null)
						return f;
				}
			return null;
		}

		// ---- settling

		/// <summary>Waits until the main loop has nothing due, no HTTP request is in flight and no
		/// message ran for Quiet; at most MaxWait.</summary>
		public static void Settle ()
		{
			var until = DateTime.UtcNow + MaxWait;
			while (true) {
				var left = until - DateTime.UtcNow;
				if (left <= TimeSpan.Zero || !Host.WaitIdle (left))
					return;
				if (http.Open > 0) {
					Thread.Sleep (10);
					continue;
				}
				long ran = Host.Ran;
				Thread.Sleep (Quiet < left ? Quiet : left);
				if (Host.Ran == ran && http.Open == 0 && Host.WaitIdle (TimeSpan.Zero))
					return;
			}
		}

		/// <summary>Counts HttpClient requests in flight, from the events .NET's HTTP handler
		/// raises for each request and its response.</summary>
		sealed class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>> {
			readonly HashSet<object> open = new HashSet<object> ();

			public HttpWatch ()
			{
				DiagnosticListener.AllListeners.Subscribe (this);
			}

			public int Open { get { lock (open) return open.Count; } }

			public void OnNext (DiagnosticListener listener)
			{
				if (listener.Name == "HttpHandlerDiagnosticListener")
					listener.Subscribe (this, name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
			}

			public void OnNext (KeyValuePair<string, object> e)
			{
				var id = e.Value?.GetType ().GetProperty ("LoggingRequestId")?.GetValue (e.Value);
				if (id == null)
					return;
				lock (open) {
					if (e.Key == "System.Net.Http.Request")
						open.Add (id);
					else
						open.Remove (id);
				}
			}

			public void OnCompleted () { }

			public void OnError (Exception error) { }
		}

		// ---- reading

		/// <summary>Builds the screen's text and its numbered items on the main loop.</summary>
		static void Read (string head)
		{
			var r = Host.Invoke (() => {
				var reader = new Reader ();
				reader.ReadAll ();
				return reader;
			});
			lock (gate) {
				items = r.Items;
				tabs = r.Tabs;
				text = (head ?? "") + r.Output.ToString ();
			}
		}

		sealed class Reader {
			public readonly List<Item> Items = new List<Item> ();
			public readonly List<Item> Tabs = new List<Item> ();
			public readonly StringBuilder Output = new StringBuilder ();
			readonly List<string> tabLines = new List<string> ();
			int depth;

			public void ReadAll ()
			{
				var dialogs = Host.Dialogs;
				var top = Host.TopActivity;
				Output.Append ("== ").Append (top == null ? "(no activity)" : top.GetType ().Name).Append ('\n');
				if (top != null)
					Native (top.Window.DecorView, false);
				foreach (var t in tabLines)
					Output.Append (t).Append ('\n');
				for (int i = 0; i < dialogs.Count; i++) {
					var type = dialogs [i].GetType ();
					Output.Append ("-- dialog").Append (type == typeof (Dialog) || type == typeof (AlertDialog) ? "" : " " + type.Name).Append ('\n');
					depth = 0;
					Native (dialogs [i].Window.DecorView, false);
				}
				var toasts = Host.Toasts;
				for (; toastsSeen < toasts.Count; toastsSeen++)
					Output.Append ("toast ").Append (Q (toasts [toastsSeen])).Append ('\n');
				var intents = Host.ExternalIntents;
				for (; intentsSeen < intents.Count; intentsSeen++)
					Output.Append ("intent ").Append (intents [intentsSeen].Action).Append (' ').Append (intents [intentsSeen].Data).Append ('\n');
				Exception[] crashes;
				lock (Host.Crashes)
					crashes = Host.Crashes.ToArray ();
				for (; crashesSeen < crashes.Length; crashesSeen++)
					Output.Append ("crash ").Append (crashes [crashesSeen].GetType ().Name).Append (": ").Append (crashes [crashesSeen].Message).Append ('\n');
				Output.Append ('\n');
			}

			static string Q (string s) => "\"" + (s ?? "").Replace ("\r", "").Replace ('\n', ' ').Trim () + "\"";

			Item Add (string kind, string shown, string extra, Item it)
			{
				Items.Add (it);
				Output.Append (Items.Count.ToString ().PadLeft (3) + " ").Append (' ', depth * 2).Append (kind).Append (' ').Append (Q (shown)).Append (extra).Append ('\n');
				return it;
			}

			void Line (string s) => Output.Append ("    ").Append (' ', depth * 2).Append (s).Append ('\n');

			void Tab (string shown, bool current, Action tap)
			{
				Tabs.Add (new Item { Tab = tap });
				tabLines.Add ("tab " + Tabs.Count + " " + Q (shown) + (current ? " (current)" : ""));
			}

			// -- native views

			void Native (View v, bool inner)
			{
				if (v.Visibility != ViewStates.Visible)
					return;
				if (v is IVisualElementRenderer r && r.Element != null) {
					Forms (r.Element, inner, null);
					return;
				}
				var name = v.GetType ().Name;
				if (v.HasClickHandler && !(v is TextView) && (name.Contains ("Icon") || name.Contains ("Tab"))) {
					Tab (NativeText (v), false, () => v.PerformClick ());
					return;
				}
				var disabled = v.Enabled ? "" : " (disabled)";
				if (v is AbsListView list) {
					Line ("list (" + list.ChildCount + " rows)");
					depth++;
					for (int i = 0; i < list.ChildCount; i++) {
						var row = list.GetChildAt (i);
						if (row.Visibility != ViewStates.Visible)
							continue;
						Add ("row", NativeText (row), list.IsItemChecked (i) ? " (checked)" : "", new Item { Native = row });
						depth++;
						Children (row, true);
						depth--;
					}
					depth--;
					return;
				}
				if (v is EditText edit) {
					Add ("entry", edit.Text, string.IsNullOrEmpty (edit.Hint) ? disabled : " (" + edit.Hint + ")" + disabled, new Item { Native = v });
					return;
				}
				if (v is Button || v.HasClickHandler) {
					Add (v is Button ? "button" : "click", NativeText (v), disabled, new Item { Native = v });
					depth++;
					Children (v, true);
					depth--;
					return;
				}
				if (v is TextView tv) {
					if (!inner && !string.IsNullOrWhiteSpace (tv.Text))
						Add ("text", tv.Text, "", new Item { Native = v });
					return;
				}
				Children (v, inner);
			}

			void Children (View v, bool inner)
			{
				if (v is ViewGroup g)
					for (int i = 0; i < g.ChildCount; i++)
						Native (g.GetChildAt (i), inner);
			}

			/// <summary>What a native view shows as text: a text view's text, its children's texts,
			/// or for a custom view that draws its own text the first text field it keeps.</summary>
			static string NativeText (View v)
			{
				if (v.Visibility != ViewStates.Visible)
					return "";
				if (v is IVisualElementRenderer r && r.Element != null)
					return FormsText (r.Element);
				if (v is TextView tv)
					return tv.Text;
				if (v is ViewGroup g) {
					var parts = new List<string> ();
					for (int i = 0; i < g.ChildCount; i++)
						parts.Add (NativeText (g.GetChildAt (i)));
					return Join (parts);
				}
				for (var t = v.GetType (); t != null && t.Assembly != typeof (View).Assembly; t = t.BaseType)
					foreach (var f in t.GetFields (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
						if (f.FieldType == typeof (string) && f.GetValue (v) is string s && s.Length > 0)
							return s;
				return "";
			}

			static string Join (IEnumerable<string> parts) => string.Join (" ", parts.Where (p => !string.IsNullOrWhiteSpace (p)).Select (p => p.Trim ()));

			// -- Forms elements

			/// <summary>inner: inside a row or a tappable view, whose line already shows the
			/// texts; only what takes input is listed.</summary>
			void Forms (F.Element e, bool inner, Item row)
			{
				if (e is F.VisualElement ve && !ve.IsVisible)
					return;
				var disabled = e is F.VisualElement v0 && !v0.IsEnabled ? " (disabled)" : "";
				switch (e) {
				case F.Page page:
					Line ("page " + page.GetType ().Name + (string.IsNullOrEmpty (page.Title) ? "" : " " + Q (page.Title)));
					if (page is F.NavigationPage nav) {
						if (nav.CurrentPage != null)
							Forms (nav.CurrentPage, inner, row);
					} else if (page is F.MultiPage<F.Page> multi) {
						foreach (var child in multi.Children) {
							var c = child;
							Tab (c.Title, c == multi.CurrentPage, () => multi.CurrentPage = c);
						}
						if (multi.CurrentPage != null)
							Forms (multi.CurrentPage, inner, row);
					} else if (page is F.ContentPage content) {
						if (content.Content != null)
							Forms (content.Content, inner, row);
					} else
						Logical (e, inner, row);
					return;
				case F.ListView list:
					// A list whose renderer gave it an adapter of its own shows that adapter's views.
					if (Platform.GetRenderer (list) is ListViewRenderer lr && lr.Control?.Adapter != null && !(lr.Control.Adapter is CellAdapter))
						Native (lr.Control, inner);
					else
						List (list, disabled);
					return;
				case F.Button button:
					Add ("button", string.IsNullOrEmpty (button.Text) ? Source (button.ImageSource) : button.Text, disabled, At (e, row));
					return;
				case F.InputView input:
					var shown = input is F.Entry entry && entry.IsPassword ? new string ('*', (input.Text ?? "").Length) : input.Text;
					Add (input is F.Editor ? "editor" : "entry", shown, (string.IsNullOrEmpty (input.Placeholder) ? "" : " (" + input.Placeholder + ")") + disabled, At (e, row));
					return;
				case F.DatePicker date:
					Add ("date", date.Date.ToString (date.Format), disabled, At (e, row));
					return;
				case F.TimePicker time:
					Add ("time", DateTime.Today.Add (time.Time).ToString (time.Format), disabled, At (e, row));
					return;
				case F.WebView web:
					if (!inner)
						Add ("web", web.Source is F.UrlWebViewSource url ? url.Url : "", "", At (e, row));
					return;
				}
				if (e is F.View view && Taps (view).Length > 0) {
					var s = FormsText (e);
					Add ("tap", s.Length > 0 ? s : Sources (e), disabled, At (e, row));
					depth++;
					Logical (e, true, row);
					depth--;
					return;
				}
				if (e is F.Label label) {
					if (!inner && LabelText (label).Length > 0)
						Add ("label", LabelText (label), "", At (e, row));
					return;
				}
				Logical (e, inner, row);
			}

			void Logical (F.Element e, bool inner, Item row)
			{
				foreach (var c in ((F.IElementController) e).LogicalChildren.ToArray ())
					Forms (c, inner, row);
			}

			static Item At (F.Element e, Item row) => new Item { Element = e, List = row?.List, Row = row?.Row ?? -1, Cell = row?.Cell };

			void List (F.ListView list, string disabled)
			{
				var cells = ((F.ITemplatedItemsView<F.Cell>) list).TemplatedItems;
				Line ("list (" + cells.Count + " rows)" + disabled);
				depth++;
				if (list.Header is F.View header)
					Forms (header, false, null);
				for (int i = 0; i < cells.Count; i++) {
					var cell = cells [i];
					var row = new Item { Element = (cell as F.ViewCell)?.View, List = list, Row = i, Cell = cell };
					var selected = list.SelectedItem != null && Equals (list.SelectedItem, cell.BindingContext) ? " (selected)" : "";
					Add ("row", CellText (cell), selected, row);
					if (cell is F.ViewCell vc && vc.View != null) {
						depth++;
						Forms (vc.View, true, row);
						depth--;
					}
				}
				if (list.Footer is F.View footer)
					Forms (footer, false, null);
				depth--;
			}

			static string CellText (F.Cell cell)
			{
				switch (cell) {
				case F.ViewCell vc:
					return vc.View == null ? "" : FormsText (vc.View);
				case F.TextCell tc:
					return Join (new[] { tc.Text, tc.Detail });
				case F.EntryCell ec:
					return Join (new[] { ec.Label, ec.Text });
				case F.SwitchCell sc:
					return Join (new[] { sc.Text, sc.On ? "on" : "off" });
				default:
					return cell.BindingContext?.ToString () ?? "";
				}
			}

			/// <summary>The visible texts inside an element, in order.</summary>
			static string FormsText (F.Element e)
			{
				var parts = new List<string> ();
				Texts (e, parts);
				return Join (parts);
			}

			static void Texts (F.Element e, List<string> parts)
			{
				if (e is F.VisualElement ve && !ve.IsVisible)
					return;
				switch (e) {
				case F.Label l:
					parts.Add (LabelText (l));
					return;
				case F.Button b:
					parts.Add (b.Text);
					return;
				case F.InputView i:
					parts.Add (i is F.Entry en && en.IsPassword ? new string ('*', (i.Text ?? "").Length) : i.Text);
					return;
				case F.DatePicker d:
					parts.Add (d.Date.ToString (d.Format));
					return;
				case F.TimePicker t:
					parts.Add (DateTime.Today.Add (t.Time).ToString (t.Format));
					return;
				case F.ListView _:
				case F.Page _:
					return;
				}
				foreach (var c in ((F.IElementController) e).LogicalChildren)
					Texts (c, parts);
			}

			/// <summary>A label's text (its spans), else what its renderer's text view shows.</summary>
			static string LabelText (F.Label l)
			{
				var s = l.FormattedText != null ? string.Concat (l.FormattedText.Spans.Select (x => x.Text)) : l.Text;
				if (string.IsNullOrEmpty (s))
					s = Find<TextView> (Platform.GetRenderer (l)?.View)?.Text;
				return (s ?? "").Trim ();
			}

			static string Source (F.ImageSource s)
			{
				switch (s) {
				case F.FileImageSource f:
					return f.File;
				case F.UriImageSource u:
					return u.Uri?.ToString ();
				default:
					return "";
				}
			}

			/// <summary>The images inside an element that shows no text.</summary>
			static string Sources (F.Element e)
			{
				if (e is F.Image img)
					return Source (img.Source);
				return Join (((F.IElementController) e).LogicalChildren.Select (Sources));
			}
		}
	}
}
