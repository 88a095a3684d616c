/*
 * Android renderer for ExScrollView that runs the element's BottomCommand when vertical scrolling
 * hits the end, moves the native scroll position when the Forms Position property changes, and
 * decides when the parent may take over a touch gesture. OnElementChanged reads the orientation
 * and scrollbar setting, then subscribes OnElementPropertyChanged. DispatchTouchEvent records
 * where a touch starts and, on each move, compares horizontal and vertical travel to decide
 * whether to release the gesture to the parent.
 */
using System;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System.ComponentModel;
using Math = System.Math;

namespace Lorsalia.ZenroLia.Droid
{
	public class ExScrollViewRenderer : ScrollViewRenderer
	{
		float StartX=0f;
		float StartY=0f;
		/// <summary>
		/// -1 means vertical and 1 means horizontal; DispatchTouchEvent multiplies both sides of
		/// its comparison by this value, so one inequality serves both orientations.
		/// </summary>
		int IsHorizontal=-1;
		private bool _BarEnabled=true;
		private double _epsilon = 0.1;

		public ExScrollViewRenderer()
		{
		}
		protected override void OnOverScrolled(int scrollX, int scrollY, bool clampedX, bool clampedY)
		{
			base.OnOverScrolled(scrollX, scrollY, clampedX, clampedY);

			var formsView = (ExScrollView)Element;
			// A clamped overscroll with positive scrollY is at the bottom edge; scrollY of 0 means
			// the top, which is ignored.
			if (scrollY>0 && clampedY && formsView.BottomCommand!=null)
			{
				formsView.BottomCommand.Execute(null);
			}


		}
		protected override void OnElementChanged (VisualElementChangedEventArgs e)
		{
			if (e.NewElement != null && ((ExScrollView)e.NewElement).Orientation == ScrollOrientation.Horizontal) {
				IsHorizontal = 1;
			}
			var element = Element as ExScrollView;
			if (element != null)
				_BarEnabled = element.IsScrollBar;

			base.OnElementChanged (e);

			if (e.OldElement != null)
			{
				e.OldElement.PropertyChanged -= OnElementPropertyChanged;
			}

			if (e.NewElement != null)
				e.NewElement.PropertyChanged += OnElementPropertyChanged;
		}
		protected void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == ExScrollView.PositionProperty.PropertyName)
			{
				var formsView = (ExScrollView)Element;
				var YX = formsView.Position;

				// The int casts truncate, so any gap under one pixel becomes 0 and passes the 0.1
				// test: ScrollY 100 against Position.Y 100.7 gives (int)(-0.7) = 0 and returns.
				if (Math.Abs((int)(ScrollY - YX.Y))<_epsilon && Math.Abs((int)(ScrollX - YX.X))<_epsilon)
				{
					// Small difference in position, nothing to do here
					return;
				}
				ScrollTo((int) YX.X, (int) YX.Y);

				UpdateLayout();
				
			}
			// The scrollbar flags are applied on every property change, except a Position change
			// that needed no scroll, because that case returns early.
			if (ChildCount > 0)
			{
				GetChildAt(0).HorizontalScrollBarEnabled = _BarEnabled;
				GetChildAt(0).VerticalScrollBarEnabled = _BarEnabled;
			}
		}

		public override bool DispatchTouchEvent(MotionEvent e)
		{
			switch (e.Action)
			{
			case MotionEventActions.Down:
				StartX = e.RawX;
				StartY = e.RawY;

				// At touch down, this view claims the gesture so the parent cannot intercept it
				// before the direction is known.
				Parent.RequestDisallowInterceptTouchEvent (true);
				break;
			case MotionEventActions.Move:
					// 横滑动时左右滑动时将事件传递到下面去
					if (IsHorizontal * Math.Abs(StartX - e.RawX) < IsHorizontal * Math.Abs(StartY - e.RawY))
					{
						// Horizontal case: the parent gets the gesture back when vertical travel
						// is larger (dx 5, dy 20 gives 5 < 20). For vertical, -1 flips the test,
						// so the parent gets it when horizontal travel is larger.
						Parent.RequestDisallowInterceptTouchEvent(false);
					}

				break;
			case MotionEventActions.Up:
				Parent.RequestDisallowInterceptTouchEvent (false);

				break;
			}
			return base.DispatchTouchEvent(e);
		}
	}
}
