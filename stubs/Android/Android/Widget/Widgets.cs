// Stand-in for Android's android.widget package (Mono.Android): text views keep their text and
// raise TextChanged, lists show their adapter's rows as child views and raise ItemClick, lists and
// scroll views tell their listeners of a scroll to the end, toasts go to Host.Toasts. Nothing is
// drawn.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	public enum Orientation {
		Horizontal = 0,
		Vertical = 1,
	}

	public enum LayoutRules {
		CenterInParent = 13,
	}

	public enum ToastLength {
		Short = 0,
	}

	public enum ScrollState {
		Idle = 0,
	}

	public enum ChoiceMode {
		Multiple = 2,
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View {
		string text = "";

		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// <summary>The text; setting it raises TextChanged.</summary>
		public string Text {
			get => text;
			set {
				var old = text;
				text = value ?? "";
				// TextChanged fires only when the text differs, so setting the same text again
				// raises nothing; Android's TextView notifies its text watchers on every setText,
				// even with equal text.
				if (old != text)
					TextChanged?.Invoke (this, new TextChangedEventArgs ());
			}
		}

		public string Hint { get; set; }

		public InputTypes InputType { get; set; } = InputTypes.ClassText;

		public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Left;

		public float TextSize { get; private set; } = 14;

		public TextUtils.TruncateAt Ellipsize { get; set; }

		public TextPaint Paint { get; } = new TextPaint ();

		public int TotalPaddingRight => PaddingRight;

		public event EventHandler<TextChangedEventArgs> TextChanged;

		public void SetText (string text, BufferType type) => Text = text;

		public void SetText (Java.Lang.ICharSequence text, BufferType type) => Text = text?.ToString ();

		/// <summary>Size in the given unit, kept in scaled pixels (sp).</summary>
		public void SetTextSize (ComplexUnitType unit, float size)
		{
			var m = Resources?.DisplayMetrics ?? new DisplayMetrics ();
			// TextSize ends up in scaled pixels, unlike Android, where TextSize reads back in
			// pixels: for example 14 sp at a scaled density of 2 gives ApplyDimension 28, divided
			// by 2 reads 14 here, but 28 on Android.
			TextSize = TypedValue.ApplyDimension (unit, size, m) / m.ScaledDensity;
		}

		// How the text is drawn (colour, lines, spacing): nothing is drawn here, and nothing
		// reads it back.
		public void SetTextColor (Color color) { }

		public void SetSingleLine (bool singleLine) { }

		public void SetMaxLines (int maxLines) { }

		public void SetMinLines (int minLines) { }

		public void SetMaxHeight (int maxHeight) { }

		public void SetLineSpacing (float add, float mult) { }

		public enum BufferType {
			Normal = 0,
		}
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView {
		public EditText (Context context) : base (context) { }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView {
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View {
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		public Drawable Drawable { get; private set; }

		public virtual void SetImageBitmap (Bitmap bm)
		{
			Drawable = bm == null ? null : new BitmapDrawable (bm);
			Invalidate ();
		}

		public virtual void SetImageResource (int resId)
		{
			// Any nonzero id gives an empty drawable here; Android resolves the id and, if it
			// cannot, logs a warning and leaves the view with no drawable.
			Drawable = resId == 0 ? null : new ResourceDrawable ();
			Invalidate ();
		}

		/// <summary>Nothing is drawn here, so the scale changes nothing.</summary>
		public void SetScaleType (ScaleType scaleType) { }

		[Register ("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
		public sealed class ScaleType : Java.Lang.Object {
			public static readonly ScaleType FitCenter = new ScaleType ("FIT_CENTER");
			public static readonly ScaleType CenterCrop = new ScaleType ("CENTER_CROP");
			public static readonly ScaleType FitXy = new ScaleType ("FIT_XY");

			readonly string name;

			ScaleType (string name)
			{
				this.name = name;
			}

			public override string ToString () => name;
		}
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : ViewGroup {
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		[Register ("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public Orientation Orientation { get; set; }

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }

			/// <summary>
			/// The weight is dropped here, unlike Android, whose LinearLayout.LayoutParams keeps it
			/// to share spare space among the children.
			/// </summary>
			public LayoutParams (int width, int height, float weight) : base (width, height)
			{
			}
		}
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : ViewGroup {
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		[Register ("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
		public new class LayoutParams : MarginLayoutParams {
			readonly List<LayoutRules> rules = new List<LayoutRules> ();

			public LayoutParams (int width, int height) : base (width, height) { }

			public void AddRule (LayoutRules verb) => rules.Add (verb);
		}
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public class ScrollView : FrameLayout {
		public ScrollView (Context context) : base (context) { }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// <summary>A finger's scroll to the end: with no layout here the content counts as one
		/// pixel taller than the view, so the scroll stops clamped at offset 1.</summary>
		public void ScrollToEnd () => OnOverScrolled (0, 1, false, true);
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View {
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	/// <summary>Shows one of its children: DisplayedChild.</summary>
	[Register ("android/widget/ViewSwitcher", DoNotGenerateAcw = true)]
	public class ViewSwitcher : FrameLayout {
		public ViewSwitcher (Context context) : base (context) { }
		public ViewSwitcher (Context context, IAttributeSet attrs) : base (context, attrs) { }

		/// <summary>
		/// Any value is stored as is and no child is hidden or shown, unlike Android's
		/// ViewSwitcher, which wraps an out-of-range index and shows only that child.
		/// </summary>
		public int DisplayedChild { get; set; }
	}

	[Register ("android/widget/PopupWindow", DoNotGenerateAcw = true)]
	public class PopupWindow : Java.Lang.Object {
		public PopupWindow (Context context)
		{
		}

		public int Width { get; set; }
		public int Height { get; set; }
		public View ContentView { get; set; }
		public bool Focusable { get; set; }
		public bool OutsideTouchable { get; set; }

		public void SetBackgroundDrawable (Drawable background)
		{
		}

		/// <summary>The screen stand-in lists activities and dialogs only: a popup is not shown.</summary>
		public void ShowAsDropDown (View anchor)
		{
		}

		public void Update ()
		{
		}
	}

	/// <summary>Shown toasts go to Host.Toasts.</summary>
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object {
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		/// <summary>
		/// Context and duration are ignored here, whereas Android uses the duration to decide how
		/// long the toast shows.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public void Show () => Host.ShowToast (text);
	}

	[Register ("android/widget/Adapter", "", "Android.Widget.IAdapterInvoker")]
	public interface IListAdapter : IJavaObject {
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter {
		internal event EventHandler Changed;

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public virtual void NotifyDataSetChanged () => Changed?.Invoke (this, EventArgs.Empty);
	}

	/// <summary>Rows of strings, one TextView each.</summary>
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter : BaseAdapter {
		readonly Context context;
		readonly string[] items;

		public ArrayAdapter (Context context, string[] items)
		{
			this.context = context;
			this.items = items;
		}

		public override int Count => items.Length;
		public override Java.Lang.Object GetItem (int position) => items [position];
		public override long GetItemId (int position) => position;

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var tv = convertView as TextView ?? new TextView (context);
			tv.Text = items [position];
			return tv;
		}
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : ViewGroup {
		protected AdapterView (Context context) : base (context) { }

		public class ItemClickEventArgs : EventArgs {
			public ItemClickEventArgs (int position)
			{
				Position = position;
			}

			public int Position { get; }
		}

		/// <summary>No long press reaches a list here (the screen stand-in taps only).</summary>
		public class ItemLongClickEventArgs : ItemClickEventArgs {
			ItemLongClickEventArgs (int position) : base (position)
			{
			}
		}
	}

	/// <summary>A list: one child view per adapter row (all rows; nothing scrolls off).</summary>
	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract class AbsListView : AdapterView {
		IListAdapter adapter;
		IOnScrollListener scrollListener;
		readonly SparseBooleanArray checkedPositions = new SparseBooleanArray ();

		protected AbsListView (Context context) : base (context) { }

		public virtual IListAdapter Adapter {
			get => adapter;
			set {
				if (adapter is BaseAdapter old)
					old.Changed -= OnAdapterChanged;
				adapter = value;
				if (adapter is BaseAdapter b)
					b.Changed += OnAdapterChanged;
				Populate ();
			}
		}

		public int FirstVisiblePosition => 0;

		public int ListPaddingTop => PaddingTop;

		public ChoiceMode ChoiceMode { get; set; }

		public SparseBooleanArray CheckedItemPositions => checkedPositions;

		public int CheckedItemCount {
			get {
				int n = 0;
				for (int i = 0; i < (adapter?.Count ?? 0); i++)
					if (checkedPositions.Get (i))
						n++;
				return n;
			}
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

		public void SetItemChecked (int position, bool value) => checkedPositions.Put (position, value);

		public bool IsItemChecked (int position) => checkedPositions.Get (position);

		public void SetOnScrollListener (IOnScrollListener l) => scrollListener = l;

		/// <summary>A finger's scroll to the end: the listener hears the rows shown (all of them),
		/// then the list coming to rest.</summary>
		public void ScrollToEnd ()
		{
			int count = adapter?.Count ?? 0;
			scrollListener?.OnScroll (this, 0, count, count);
			scrollListener?.OnScrollStateChanged (this, ScrollState.Idle);
		}

		void OnAdapterChanged (object sender, EventArgs e) => Populate ();

		/// <summary>Rebuilds the row views, handing each row its old view to reuse.</summary>
		void Populate ()
		{
			var old = new List<View> ();
			for (int i = 0; i < ChildCount; i++)
				old.Add (GetChildAt (i));
			RemoveAllViews ();
			int count = adapter?.Count ?? 0;
			for (int i = 0; i < count; i++) {
				var row = adapter.GetView (i, i < old.Count ? old [i] : null, this);
				if (row != null)
					AddView (row);
			}
			scrollListener?.OnScroll (this, 0, count, count);
		}

		/// <summary>A tap on row position: checks it in a multiple-choice list, then ItemClick.</summary>
		public bool PerformItemClick (View view, int position, long id)
		{
			if (ChoiceMode == ChoiceMode.Multiple)
				checkedPositions.Put (position, !checkedPositions.Get (position));
			var click = ItemClick;
			if (click == null)
				return ChoiceMode == ChoiceMode.Multiple;
			click (this, new ItemClickEventArgs (position));
			return true;
		}

		[Register ("android/widget/AbsListView$OnScrollListener", "", "Android.Widget.AbsListView/IOnScrollListenerInvoker")]
		public interface IOnScrollListener : IJavaObject {
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
			void OnScrollStateChanged (AbsListView view, ScrollState scrollState);
		}
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : AbsListView {
		public ListView (Context context) : base (context)
		{
			Divider = new ColorDrawable (Color.LightGray);
		}

		public ListView (Context context, IAttributeSet attrs) : this (context)
		{
		}

		public Drawable Divider { get; set; }

		public int DividerHeight { get; set; } = 1;

		/// <summary>Nothing is drawn here, so the selector changes nothing.</summary>
		public void SetSelector (int resID)
		{
		}
	}
}
