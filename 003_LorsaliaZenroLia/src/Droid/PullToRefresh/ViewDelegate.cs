using System;
using Android.Views;

namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    /// <summary>
    /// What a wrapped view hands on: its refresh events, its top margin while pulled, whether it
    /// is at the top and whether it ignores touches.
    /// </summary>
    public class ViewDelegate<T> where T : View
    {
        protected T view;

        public ViewDelegate(T view)
        {
            this.view = view;
        }

        public event EventHandler RefreshActivated;

        public event EventHandler RefreshCompleted;

        public bool IgnoreTouchEvents { get; set; }

        /// <summary>
        /// A plain view is at the top while it is not scrolled down.
        /// </summary>
        public virtual bool IsAtTop
        {
            get { return view.ScrollY <= 0; }
        }

        public void SetTopMargin(int margin)
        {
            var lp = view.LayoutParameters as ViewGroup.MarginLayoutParams;
            if (lp == null)
            {
                var old = view.LayoutParameters;
                lp = new ViewGroup.MarginLayoutParams(old == null ? ViewGroup.LayoutParams.MatchParent : old.Width, old == null ? ViewGroup.LayoutParams.MatchParent : old.Height);
            }
            lp.TopMargin = margin;
            view.LayoutParameters = lp;
        }

        public void OnRefreshActivated()
        {
            var handler = RefreshActivated;
            if (handler != null)
                handler(view, EventArgs.Empty);
        }

        public void OnRefreshCompleted()
        {
            var handler = RefreshCompleted;
            if (handler != null)
                handler(view, EventArgs.Empty);
        }
    }
}
