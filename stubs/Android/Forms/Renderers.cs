// Stand-in for Xamarin.Forms' Android renderers (Xamarin.Forms.Platform.Android): a renderer is
// an Android view made for a Forms element. Platform makes one for an element (the class that an
// [assembly: ExportRenderer] names for the element's type or a base type, else the default one
// below), sets its element (OnElementChanged runs), and makes renderers for the element's
// children as they come and go. Renderers keep their native control in step with the element
// (text, placeholder ...) and pass native input back (typing, button clicks, row taps). A page
// appears while its renderer is attached to a shown window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms.Internals;
using AContext = Android.Content.Context;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;
using AListView = Android.Widget.ListView;
using AButton = Android.Widget.Button;
using ATextView = Android.Widget.TextView;
using AEditText = Android.Widget.EditText;
using AImageView = Android.Widget.ImageView;
using AWebView = Android.Webkit.WebView;
using AMotionEvent = Android.Views.MotionEvent;

namespace Xamarin.Forms.Platform.Android {

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element {
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement> {
		public VisualElementChangedEventArgs (VisualElement oldElement, VisualElement newElement) : base (oldElement, newElement)
		{
		}
	}

	public interface IVisualElementRenderer : IRegisterable, IDisposable {
		VisualElement Element { get; }
		AViewGroup ViewGroup { get; }
		AView View { get; }
		void SetElement (VisualElement element);
		void UpdateLayout ();
	}

	public class Platform {
		public static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached ("Renderer", typeof (IVisualElementRenderer), typeof (Platform), null);

		static readonly Dictionary<Type, Type> defaults = new Dictionary<Type, Type> {
			{ typeof (Label), typeof (LabelRenderer) },
			{ typeof (Button), typeof (ButtonRenderer) },
			{ typeof (Entry), typeof (EntryRenderer) },
			{ typeof (Editor), typeof (EditorRenderer) },
			{ typeof (DatePicker), typeof (DatePickerRenderer) },
			{ typeof (TimePicker), typeof (TimePickerRenderer) },
			{ typeof (Image), typeof (ImageRenderer) },
			{ typeof (ListView), typeof (ListViewRenderer) },
			{ typeof (TableView), typeof (TableViewRenderer) },
			{ typeof (WebView), typeof (WebViewRenderer) },
			{ typeof (ScrollView), typeof (ScrollViewRenderer) },
			{ typeof (Frame), typeof (FrameRenderer) },
			{ typeof (Page), typeof (PageRenderer) },
			{ typeof (View), typeof (DefaultRenderer) },
		};

		internal static void RegisterDefaultRenderers ()
		{
			foreach (var kv in defaults)
				Registrar.Registered.Register (kv.Key, kv.Value);
		}

		public static IVisualElementRenderer GetRenderer (VisualElement bindable) => (IVisualElementRenderer) bindable.GetValue (RendererProperty);

		public static void SetRenderer (VisualElement bindable, IVisualElementRenderer value) => bindable.SetValue (RendererProperty, value);

		/// <summary>A new renderer for element, with its element set.</summary>
		public static IVisualElementRenderer CreateRendererWithContext (VisualElement element, AContext context)
		{
			var type = Registrar.Registered.GetHandlerTypeForObject (element);
			if (type == null || !typeof (IVisualElementRenderer).IsAssignableFrom (type))
				type = element is Page ? typeof (PageRenderer) : typeof (DefaultRenderer);
			var ctor = type.GetConstructor (new[] { typeof (AContext) });
			var renderer = (IVisualElementRenderer) (ctor != null ? ctor.Invoke (new object[] { context }) : Activator.CreateInstance (type));
			renderer.SetElement (element);
			return renderer;
		}
	}

	/// <summary>What every renderer does with its element: follows its property changes and,
	/// when packaging, keeps a renderer view for each visual child.</summary>
	sealed class RendererCore {
		readonly AViewGroup host;
		readonly Action<object, PropertyChangedEventArgs> propertyChanged;
		readonly Dictionary<VisualElement, IVisualElementRenderer> children = new Dictionary<VisualElement, IVisualElementRenderer> ();
		VisualElement element;
		bool packaging;

		public RendererCore (AViewGroup host, Action<object, PropertyChangedEventArgs> propertyChanged)
		{
			this.host = host;
			this.propertyChanged = propertyChanged;
		}

		/// <summary>Swaps the element; then call Package if the renderer packages.</summary>
		public VisualElement Swap (VisualElement newElement, IVisualElementRenderer renderer)
		{
			var old = element;
			if (old != null) {
				old.PropertyChanged -= OnPropertyChanged;
				Unpackage ();
			}
			element = newElement;
			if (element != null) {
				// The renderer is set first: its own change is no property the renderer follows.
				Platform.SetRenderer (element, renderer);
				element.PropertyChanged += OnPropertyChanged;
			}
			return old;
		}

		void OnPropertyChanged (object sender, PropertyChangedEventArgs e) => propertyChanged (sender, e);

		public void Package ()
		{
			if (element == null)
				return;
			packaging = true;
			element.ChildAdded += OnChildAdded;
			element.ChildRemoved += OnChildRemoved;
			foreach (var child in ((IElementController) element).LogicalChildren.OfType<VisualElement> ().ToArray ())
				Add (child);
		}

		void Unpackage ()
		{
			if (!packaging)
				return;
			packaging = false;
			element.ChildAdded -= OnChildAdded;
			element.ChildRemoved -= OnChildRemoved;
			foreach (var child in children.Keys.ToArray ())
				Remove (child);
		}

		void OnChildAdded (object sender, ElementEventArgs e)
		{
			if (e.Element is VisualElement v)
				Add (v);
		}

		void OnChildRemoved (object sender, ElementEventArgs e)
		{
			if (e.Element is VisualElement v)
				Remove (v);
		}

		void Add (VisualElement child)
		{
			if (children.ContainsKey (child))
				return;
			var r = Platform.GetRenderer (child) ?? Platform.CreateRendererWithContext (child, host.Context);
			children [child] = r;
			if (r.View.Parent is AViewGroup p)
				p.RemoveView (r.View);
			host.AddView (r.View);
		}

		void Remove (VisualElement child)
		{
			if (!children.TryGetValue (child, out var r))
				return;
			children.Remove (child);
			host.RemoveView (r.View);
			r.Dispose ();
			Platform.SetRenderer (child, null);
		}

		public void Dispose ()
		{
			Swap (null, null);
		}
	}

	public abstract class VisualElementRenderer<TElement> : AViewGroup, IVisualElementRenderer where TElement : VisualElement {
		readonly RendererCore core;

		protected VisualElementRenderer (AContext context) : base (context)
		{
			core = new RendererCore (this, (s, e) => OnElementPropertyChanged (s, e));
		}

		protected VisualElementRenderer () : this (Forms.Context)
		{
		}

		public TElement Element { get; private set; }

		VisualElement IVisualElementRenderer.Element => Element;

		public AViewGroup ViewGroup => this;

		public AView View => this;

		protected bool AutoPackage { get; set; } = true;

		/// <summary>
		/// A wrong element type throws InvalidCastException here and null is passed through,
		/// whereas Xamarin.Forms throws ArgumentException for anything that is not a TElement, null
		/// included.
		/// </summary>
		void IVisualElementRenderer.SetElement (VisualElement element) => SetElement ((TElement) element);

		public void SetElement (TElement element)
		{
			var old = (TElement) core.Swap (element, this);
			Element = element;
			OnElementChanged (new ElementChangedEventArgs<TElement> (old, element));
			if (AutoPackage)
				core.Package ();
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e)
		{
		}

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>
		/// This does nothing here, whereas in Xamarin.Forms it updates the native view's layout
		/// from the element's bounds.
		/// </summary>
		public void UpdateLayout ()
		{
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				core.Dispose ();
			base.Dispose (disposing);
		}
	}

	/// <summary>For layouts and views without a renderer of their own: a container of its
	/// children's renderers.</summary>
	public class DefaultRenderer : VisualElementRenderer<View> {
		public DefaultRenderer (AContext context) : base (context) { }
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView {
		protected ViewRenderer (AContext context) : base (context) { }
		protected ViewRenderer () { }

		public TNativeView Control { get; private set; }

		protected void SetNativeControl (TNativeView control)
		{
			if (Control != null)
				RemoveView (Control);
			Control = control;
			if (control != null)
				AddView (control, 0);
		}

		protected virtual TNativeView CreateNativeControl () => null;

		protected override void OnElementChanged (ElementChangedEventArgs<TView> e)
		{
			if (Control == null && e.NewElement != null) {
				var control = CreateNativeControl ();
				if (control != null)
					SetNativeControl (control);
			}
			base.OnElementChanged (e);
		}
	}

	/// <summary>A page: it appears while attached to a shown window.</summary>
	public class PageRenderer : VisualElementRenderer<Page> {
		public PageRenderer (AContext context) : base (context) { }
		public PageRenderer () { }

		protected override void OnAttachedToWindow ()
		{
			base.OnAttachedToWindow ();
			Element?.SendAppearing ();
		}

		protected override void OnDetachedFromWindow ()
		{
			base.OnDetachedFromWindow ();
			Element?.SendDisappearing ();
		}
	}

	public class FrameRenderer : VisualElementRenderer<Frame> {
		public FrameRenderer (AContext context) : base (context) { }
		public FrameRenderer () { }
	}

	public class LabelRenderer : ViewRenderer<Label, ATextView> {
		public LabelRenderer (AContext context) : base (context) { }
		public LabelRenderer () { }

		protected override ATextView CreateNativeControl () => new ATextView (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null)
				Control.Text = LabelText ();
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			// Only the text is followed here, and spans lose their styling; Xamarin.Forms also
			// applies text colour, font and alignment.
			if (e.PropertyName == Label.TextProperty.PropertyName || e.PropertyName == Label.FormattedTextProperty.PropertyName)
				Control.Text = LabelText ();
		}

		string LabelText () => Element.FormattedText != null ? string.Concat (Element.FormattedText.Spans.Select (s => s.Text)) : Element.Text;
	}

	public class ButtonRenderer : ViewRenderer<Button, AButton> {
		public ButtonRenderer (AContext context) : base (context) { }
		public ButtonRenderer () { }

		protected override AButton CreateNativeControl ()
		{
			var b = new AButton (Context);
			b.Click += (s, e) => ((IButtonController) Element)?.SendClicked ();
			return b;
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Button> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null)
				Control.Text = e.NewElement.Text;
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			// Only Text reaches the native button here, whereas Xamarin.Forms also applies the
			// button's colours, font and image.
			if (e.PropertyName == Button.TextProperty.PropertyName)
				Control.Text = Element.Text;
		}
	}

	/// <summary>Text typed into the native field goes to the element's Text, and back.</summary>
	public abstract class TextInputRenderer<TView> : ViewRenderer<TView, AEditText> where TView : InputView {
		protected TextInputRenderer (AContext context) : base (context) { }
		protected TextInputRenderer () { }

		protected override AEditText CreateNativeControl ()
		{
			var t = new AEditText (Context);
			t.TextChanged += (s, e) => {
				if (Element != null && Element.Text != t.Text && !(string.IsNullOrEmpty (Element.Text) && t.Text == ""))
					((IElementController) Element).SetValueFromRenderer (InputView.TextProperty, t.Text);
			};
			return t;
		}

		protected override void OnElementChanged (ElementChangedEventArgs<TView> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null) {
				Control.Text = e.NewElement.Text;
				Control.Hint = e.NewElement.Placeholder;
			}
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == InputView.TextProperty.PropertyName && Control.Text != (Element.Text ?? ""))
				Control.Text = Element.Text;
			else if (e.PropertyName == InputView.PlaceholderProperty.PropertyName)
				Control.Hint = Element.Placeholder;
		}
	}

	public class EntryRenderer : TextInputRenderer<Entry> {
		public EntryRenderer (AContext context) : base (context) { }
		public EntryRenderer () { }

		protected override void OnElementChanged (ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged (e);
			// IsPassword is read only when the element is set, so later changes to it are not
			// applied, whereas Xamarin.Forms follows them.
			if (e.NewElement != null && e.NewElement.IsPassword)
				Control.InputType = global::Android.Text.InputTypes.ClassText | global::Android.Text.InputTypes.TextVariationPassword;
		}
	}

	public class EditorRenderer : TextInputRenderer<Editor> {
		public EditorRenderer (AContext context) : base (context) { }
		public EditorRenderer () { }
	}

	public class DatePickerRenderer : ViewRenderer<DatePicker, AEditText> {
		public DatePickerRenderer (AContext context) : base (context) { }
		public DatePickerRenderer () { }

		/// <summary>
		/// Xamarin.Forms opens a date dialog when the field is tapped; here the field only shows
		/// the formatted date, and anything typed into it is not passed back to the element.
		/// </summary>
		protected override AEditText CreateNativeControl () => new AEditText (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<DatePicker> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null)
				Control.Text = e.NewElement.Date.ToString (e.NewElement.Format);
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == DatePicker.DateProperty.PropertyName || e.PropertyName == DatePicker.FormatProperty.PropertyName)
				Control.Text = Element.Date.ToString (Element.Format);
		}
	}

	public class TimePickerRenderer : ViewRenderer<TimePicker, AEditText> {
		public TimePickerRenderer (AContext context) : base (context) { }
		public TimePickerRenderer () { }

		/// <summary>
		/// Xamarin.Forms opens a time dialog when the field is tapped; here the field only shows
		/// the formatted time, and typed text does not reach the element.
		/// </summary>
		protected override AEditText CreateNativeControl () => new AEditText (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<TimePicker> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null)
				Control.Text = DateTime.Today.Add (e.NewElement.Time).ToString (e.NewElement.Format);
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == TimePicker.TimeProperty.PropertyName || e.PropertyName == TimePicker.FormatProperty.PropertyName)
				Control.Text = DateTime.Today.Add (Element.Time).ToString (Element.Format);
		}
	}

	public class ImageRenderer : ViewRenderer<Image, AImageView> {
		public ImageRenderer (AContext context) : base (context) { }
		public ImageRenderer () { }

		/// <summary>
		/// The element's Source is never loaded here, so the view stays empty, whereas
		/// Xamarin.Forms loads the image from the source.
		/// </summary>
		protected override AImageView CreateNativeControl () => new AImageView (Context);
	}

	public class WebViewRenderer : ViewRenderer<WebView, AWebView> {
		public WebViewRenderer (AContext context) : base (context) { }
		public WebViewRenderer () { }

		protected override AWebView CreateNativeControl () => new AWebView (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<WebView> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null)
				Load ();
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == WebView.SourceProperty.PropertyName)
				Load ();
		}

		void Load ()
		{
			if (Element.Source is UrlWebViewSource url && url.Url != null)
				Control.LoadUrl (url.Url);
			else if (Element.Source is HtmlWebViewSource html)
				Control.LoadDataWithBaseURL (html.BaseUrl, html.Html, "text/html", "UTF-8", null);
		}
	}

	/// <summary>Rows of a list of cells: a header row first and a footer row last, as the real
	/// adapter has; a ViewCell's view gets its renderer, a TextCell a text view.</summary>
	sealed class CellAdapter : global::Android.Widget.BaseAdapter {
		readonly AContext context;
		readonly Func<IReadOnlyList<Cell>> cells;
		readonly Dictionary<Cell, AView> views = new Dictionary<Cell, AView> ();

		public CellAdapter (AContext context, Func<IReadOnlyList<Cell>> cells)
		{
			this.context = context;
			this.cells = cells;
		}

		public override int Count => cells ().Count + 2;

		public Cell CellAt (int position) => position >= 1 && position <= cells ().Count ? cells () [position - 1] : null;

		public override Java.Lang.Object GetItem (int position) => null;

		public override long GetItemId (int position) => position;

		public override AView GetView (int position, AView convertView, AViewGroup parent)
		{
			var cell = CellAt (position);
			if (cell == null)
				return new global::Android.Widget.FrameLayout (context);
			if (!views.TryGetValue (cell, out var view)) {
				if (cell is ViewCell vc && vc.View != null)
					view = (Platform.GetRenderer (vc.View) ?? Platform.CreateRendererWithContext (vc.View, context)).View;
				else if (cell is TextCell tc)
					view = new ATextView (context) { Text = tc.Text };
				else
					view = new global::Android.Widget.FrameLayout (context);
				views [cell] = view;
			}
			if (view.Parent is AViewGroup p)
				p.RemoveView (view);
			return view;
		}
	}

	public class ListViewRenderer : ViewRenderer<ListView, AListView> {
		CellAdapter adapter;

		public ListViewRenderer (AContext context) : base (context)
		{
			AutoPackage = false;
		}

		public ListViewRenderer () : this (Forms.Context)
		{
		}

		protected override AListView CreateNativeControl ()
		{
			var list = new AListView (Context);
			list.ItemClick += (s, e) => {
				var cell = adapter?.CellAt (e.Position);
				if (cell != null)
					Element.NotifyRowTapped (e.Position - 1, cell);
			};
			return list;
		}

		protected override void OnElementChanged (ElementChangedEventArgs<ListView> e)
		{
			base.OnElementChanged (e);
			if (e.OldElement != null)
				((INotifyCollectionChanged) ((ITemplatedItemsView<Cell>) e.OldElement).TemplatedItems).CollectionChanged -= OnItemsChanged;
			if (e.NewElement != null) {
				var items = ((ITemplatedItemsView<Cell>) e.NewElement).TemplatedItems;
				((INotifyCollectionChanged) items).CollectionChanged += OnItemsChanged;
				adapter = new CellAdapter (Context, () => items);
				Control.Adapter = adapter;
			}
		}

		void OnItemsChanged (object sender, NotifyCollectionChangedEventArgs e) => adapter?.NotifyDataSetChanged ();
	}

	public class TableViewRenderer : ViewRenderer<TableView, AListView> {
		public TableViewRenderer (AContext context) : base (context)
		{
			AutoPackage = false;
		}

		public TableViewRenderer () : this (Forms.Context)
		{
		}

		protected override AListView CreateNativeControl () => new AListView (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<TableView> e)
		{
			base.OnElementChanged (e);
			if (e.NewElement != null) {
				var table = e.NewElement;
				// Section titles get no row of their own here and row taps are not handled,
				// whereas Xamarin.Forms shows a row for each section's title and passes taps on to
				// the tapped cell.
				Control.Adapter = new CellAdapter (Context, () => table.Root.SelectMany (section => section).ToList ());
			}
		}
	}

	/// <summary>A scroll view holding its content's renderer.</summary>
	public class ScrollViewRenderer : global::Android.Widget.ScrollView, IVisualElementRenderer {
		readonly RendererCore core;

		public ScrollViewRenderer (AContext context) : base (context)
		{
			// Element property changes are ignored here, and scrolling is never reported to the
			// element, whereas Xamarin.Forms handles ScrollTo requests and keeps the element's
			// scroll position up to date.
			core = new RendererCore (this, (s, e) => { });
		}

		public ScrollViewRenderer () : this (Forms.Context)
		{
		}

		public VisualElement Element { get; private set; }

		public AViewGroup ViewGroup => this;

		public AView View => this;

		public void SetElement (VisualElement element)
		{
			var old = core.Swap (element, this);
			Element = element;
			OnElementChanged (new VisualElementChangedEventArgs (old, element));
			core.Package ();
		}

		protected virtual void OnElementChanged (VisualElementChangedEventArgs e)
		{
		}

		public void UpdateLayout ()
		{
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				core.Dispose ();
			base.Dispose (disposing);
		}
	}
}
