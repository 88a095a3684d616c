// Stand-in for Android's android.view package (Mono.Android): View and ViewGroup keep their
// state (id, tag, visibility, padding, layout params, children) and raise Click and Touch; a
// view tree is attached to a window while its activity or dialog shows it. No drawing happens.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	public enum ViewStates {
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Flags]
	public enum GravityFlags {
		Left = 3,
		CenterVertical = 16,
		Top = 48,
		Bottom = 80,
		Center = 17,
	}

	[Flags]
	public enum SoftInput {
		StateVisible = 4,
	}

	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}

	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public interface IViewParent : IJavaObject {
		void RequestDisallowInterceptTouchEvent (bool disallowIntercept);
	}

	[Register ("android/view/Menu", "", "Android.Views.IMenuInvoker")]
	public interface IMenu : IJavaObject {
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	/// <summary>A touch. The screen here taps through Click handlers, so no touch is ever made:
	/// the type is there for the app's touch handlers.</summary>
	public sealed class MotionEvent : Java.Lang.Object {
		MotionEvent ()
		{
		}

		public MotionEventActions Action { get; }
		public float RawX { get; }
		public float RawY { get; }
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		ViewGroup.LayoutParams layoutParameters;

		public View (Context context)
		{
			Context = context;
		}

		public View (Context context, IAttributeSet attrs) : this (context)
		{
		}

		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context)
		{
		}

		public Context Context { get; }

		public Android.Content.Res.Resources Resources => Context?.Resources;

		public int Id { get; set; } = -1;

		public Java.Lang.Object Tag { get; set; }

		public virtual ViewStates Visibility { get; set; }

		public virtual bool Enabled { get; set; } = true;

		public float Alpha { get; set; } = 1;

		public virtual Drawable Background { get; set; }

		public ViewGroup.LayoutParams LayoutParameters {
			get => layoutParameters;
			set => layoutParameters = value;
		}

		public IViewParent Parent { get; internal set; }

		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public int MinimumWidth { get; private set; }
		public int MinimumHeight { get; private set; }

		public bool HorizontalScrollBarEnabled { get; set; } = true;
		public bool VerticalScrollBarEnabled { get; set; } = true;

		// No layout pass runs here: every view is at 0,0 with no size.
		public int Left { get; }
		public int Top { get; }
		public int Width { get; }
		public int Height { get; }
		public int MeasuredWidth => Width;
		public int MeasuredHeight => Height;

		public int ScrollX { get; private set; }
		public int ScrollY { get; private set; }

		public bool IsAttachedToWindow { get; private set; }

		public event EventHandler Click;

		/// <summary>Whether a Click handler is set (the screen lists such views as tappable).</summary>
		internal bool HasClickHandler => Click != null;

		public event EventHandler<TouchEventArgs> Touch;

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
			// The left value is dropped in this stub and no PaddingLeft is kept, unlike Android,
			// which stores all four sides.
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		public void SetMinimumWidth (int minWidth) => MinimumWidth = minWidth;

		public void SetMinimumHeight (int minHeight) => MinimumHeight = minHeight;

		public virtual void SetBackgroundResource (int resid)
		{
			// Any nonzero id gives an empty drawable here without looking it up, whereas Android
			// loads the drawable and throws Resources.NotFoundException for an id it does not
			// know.
			Background = resid == 0 ? null : new ResourceDrawable ();
		}

		public virtual void ScrollTo (int x, int y)
		{
			ScrollX = x;
			ScrollY = y;
		}

		public virtual void Invalidate ()
		{
		}

		protected virtual void OnOverScrolled (int scrollX, int scrollY, bool clampedX, bool clampedY)
		{
		}

		protected virtual void OnDraw (Canvas canvas)
		{
		}

		public bool GetLocalVisibleRect (Rect r)
		{
			if (r != null) {
				r.Left = 0;
				r.Top = 0;
				r.Right = Width;
				r.Bottom = Height;
			}
			return IsAttachedToWindow && Visibility == ViewStates.Visible;
		}

		public void GetLocationOnScreen (int[] location)
		{
			int x = 0, y = 0;
			for (var v = this; v != null; v = v.Parent as View) {
				x += v.Left - v.ScrollX;
				y += v.Top - v.ScrollY;
			}
			location [0] = x;
			location [1] = y;
		}

		public virtual View FindViewById (int id) => Id == id ? this : null;

		public T FindViewById<T> (int id) where T : View => FindViewById (id) as T;

		/// <summary>Raises Click (a tap that the view took); false when nothing listens.</summary>
		public virtual bool PerformClick ()
		{
			var click = Click;
			if (click == null)
				return false;
			click (this, EventArgs.Empty);
			return true;
		}

		/// <summary>Touch listeners first; if none took the event, OnTouchEvent.</summary>
		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			var touch = Touch;
			if (touch != null && Enabled) {
				var args = new TouchEventArgs (true, e);
				touch (this, args);
				if (args.Handled)
					return true;
			}
			return OnTouchEvent (e);
		}

		/// <summary>A clickable view takes the touch and clicks on Up.</summary>
		public virtual bool OnTouchEvent (MotionEvent e)
		{
			// Clickability here means having a Click handler, and a disabled view returns false;
			// Android uses the clickable flag and still consumes touches on a disabled clickable
			// view, only without clicking it.
			if (Click == null || !Enabled)
				return false;
			if (e.Action == MotionEventActions.Up)
				PerformClick ();
			return true;
		}

		protected virtual void OnAttachedToWindow () { }

		protected virtual void OnDetachedFromWindow () { }

		internal virtual void DispatchAttached ()
		{
			if (IsAttachedToWindow)
				return;
			IsAttachedToWindow = true;
			OnAttachedToWindow ();
		}

		internal virtual void DispatchDetached ()
		{
			if (!IsAttachedToWindow)
				return;
			IsAttachedToWindow = false;
			OnDetachedFromWindow ();
		}

		public class TouchEventArgs : EventArgs {
			public TouchEventArgs (bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View, IViewParent {
		readonly List<View> children = new List<View> ();
		bool disallowIntercept;

		protected ViewGroup (Context context) : base (context)
		{
		}

		protected ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public int IndexOfChild (View child) => children.IndexOf (child);

		public virtual void AddView (View child) => AddView (child, -1, child.LayoutParameters);

		public virtual void AddView (View child, int index) => AddView (child, index, child.LayoutParameters);

		public virtual void AddView (View child, LayoutParams @params) => AddView (child, -1, @params);

		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			// With no params given and none on the child, LayoutParameters stays null here, unlike
			// Android, which fills in the parent's default layout params (wrap_content for both
			// sizes in a plain ViewGroup).
			if (@params != null)
				child.LayoutParameters = @params;
			// An index past the end appends here, whereas Android throws IndexOutOfBoundsException
			// for any index other than -1 or one from 0 to the child count.
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
			child.Parent = this;
			if (IsAttachedToWindow)
				child.DispatchAttached ();
		}

		public virtual void RemoveView (View view)
		{
			if (!children.Remove (view))
				return;
			view.Parent = null;
			view.DispatchDetached ();
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var v in children.ToArray ())
				RemoveView (v);
		}

		public override View FindViewById (int id)
		{
			if (Id == id)
				return this;
			foreach (var c in children) {
				var v = c.FindViewById (id);
				if (v != null)
					return v;
			}
			return null;
		}

		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept)
		{
			this.disallowIntercept = disallowIntercept;
			Parent?.RequestDisallowInterceptTouchEvent (disallowIntercept);
		}

		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;

		protected virtual bool DrawChild (Canvas canvas, View child, long drawingTime) => true;

		internal override void DispatchAttached ()
		{
			base.DispatchAttached ();
			foreach (var c in children.ToArray ())
				c.DispatchAttached ();
		}

		internal override void DispatchDetached ()
		{
			foreach (var c in children.ToArray ())
				c.DispatchDetached ();
			base.DispatchDetached ();
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object {
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams {
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
		}
	}

	/// <summary>The window of an activity or a dialog: its DecorView holds the content.</summary>
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object {
		readonly Android.Widget.FrameLayout decor;
		WindowManagerLayoutParams attributes = new WindowManagerLayoutParams ();

		internal Window (Context context)
		{
			decor = new Android.Widget.FrameLayout (context);
		}

		public ViewGroup DecorView => decor;

		public WindowManagerLayoutParams Attributes {
			get => attributes;
			set => attributes = value;
		}

		/// <summary>Where the window sits on the screen: nothing is placed here.</summary>
		public void SetGravity (GravityFlags gravity)
		{
		}

		/// <summary>There is no soft keyboard here.</summary>
		public void SetSoftInputMode (SoftInput mode)
		{
		}

		internal void SetContentView (View view)
		{
			decor.RemoveAllViews ();
			decor.AddView (view);
		}
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public class WindowManagerLayoutParams : ViewGroup.LayoutParams {
		public WindowManagerLayoutParams () : base (MatchParent, MatchParent)
		{
		}

		public int X { get; set; }
		public int Y { get; set; }
	}

	[Register ("android/view/ViewConfiguration", DoNotGenerateAcw = true)]
	public class ViewConfiguration : Java.Lang.Object {
		static readonly ViewConfiguration instance = new ViewConfiguration ();

		ViewConfiguration ()
		{
		}

		public static ViewConfiguration Get (Context context) => instance;
	}

	/// <summary>The drawable a view shows from a resource id (nothing is drawn here).</summary>
	sealed class ResourceDrawable : Drawable {
	}
}
