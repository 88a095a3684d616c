/*
 * A RelativeLayout that forwards its refresh events, top margin, at-top state and touch-ignore
 * flag to a ViewDelegate. Its refresh state and pull-enabled flag live on the parent, which must
 * be a ViewWrapper. The parent also gets the first chance to handle each touch. Because the
 * constructor subscribes a handler, every refresh activation is completed at once.
 */
namespace Lorsalia.ZenroLia.Droid
{
    using Android.Content;
    using Android.Util;
    using Android.Views;
    using System;

    using Rect = Android.Graphics.Rect;
    using Lorsalia.ZenroLia.Droid.PullToRefresh;
    using Android.Widget;
    public class PullToRefresharpWrappedView : RelativeLayout, IPullToRefresharpWrappedView
    {
        ViewDelegate<RelativeLayout> ptr_delegate;

        public PullToRefresharpWrappedView (Context context) 
            : base(context)
        {
            ptr_delegate = new ViewDelegate<RelativeLayout>(this);
            // Every activation completes immediately, so a refresh started on this view never
            // stays pending.
            RefreshActivated += (sender, e) => OnRefreshCompleted();
                        
        }

        public override bool OnTouchEvent (MotionEvent e)
        {
            if (this.Parent is ViewWrapper)
            {
                // The parent wrapper sees each touch first; because of short-circuiting, the base
                // handler runs only when the wrapper declines and touches are not ignored.
                return (this.Parent as ViewWrapper).OnTouchEvent (e) || IgnoreTouchEvents || base.OnTouchEvent (e);
            }
            else
               return base.OnTouchEvent(e);
        }
        public void SetTouch()
        {
            // Needs at least one child and hooks only the first one, routing its touches through a
            // ViewWrapper1 parent when there is one.
            this.GetChildAt(0).Touch += (object sender, View.TouchEventArgs e) =>
            {
                if (this.Parent is ViewWrapper1)
                {
                    e.Handled = (this.Parent as ViewWrapper1).OnTouchEvent(e.Event) || IgnoreTouchEvents || base.OnTouchEvent(e.Event);
                }
                else
                    base.OnTouchEvent(e.Event);
            };
        }

        /// <summary>
        /// Skips the parent wrapper and the ignore flag and hands the event straight to the
        /// RelativeLayout handling.
        /// </summary>
        public void ForceHandleTouchEvent (MotionEvent e)
        {
            base.OnTouchEvent (e);
        }

        public event EventHandler RefreshActivated {
            add { ptr_delegate.RefreshActivated += value; }
            remove { ptr_delegate.RefreshActivated -= value; }
        }
        
        public event EventHandler RefreshCompleted {
            add { ptr_delegate.RefreshCompleted += value; }
            remove { ptr_delegate.RefreshCompleted -= value; }
        }
        
        public void SetTopMargin (int margin)
        {
            ptr_delegate.SetTopMargin (margin);
        }

        /// <summary>
        /// Through the as-cast, a parent that is not a ViewWrapper gives null, and reading or
        /// setting these members then throws NullReferenceException.
        /// </summary>
        public PullToRefresharpRefreshState RefreshState { get { return (this.Parent as ViewWrapper).State; } }
        public bool PullToRefreshEnabled { 
            get { return (this.Parent as ViewWrapper).IsPullEnabled;}
            set { (this.Parent as ViewWrapper).IsPullEnabled = value;}
        }
        public bool IsAtTop { get { return ptr_delegate.IsAtTop; } }
        public bool IgnoreTouchEvents {
            get { return ptr_delegate.IgnoreTouchEvents; }
            set { ptr_delegate.IgnoreTouchEvents = value; }
        }

        public void OnRefreshCompleted()
        {
            ptr_delegate.OnRefreshCompleted ();
        }

        public void OnRefreshActivated()
        {
            ptr_delegate.OnRefreshActivated ();
        }
    }
}
