using System;

using Android.Views;

namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    /// <summary>
    /// Contract for the content wrapped by a pull-to-refresh container, which drives it by margins
    /// and forwarded touches.
    /// </summary>
    public interface IPullToRefresharpWrappedView : IPullToRefresharpView
    {
        
        event EventHandler RefreshCompleted;

        void OnRefreshActivated();

        /// <summary>
        /// Moves the content down while it is being pulled.
        /// </summary>
        void SetTopMargin(int margin);

        void ForceHandleTouchEvent(MotionEvent e);

        /// <returns>True, if the content is scrolled as top as possible</returns>
        bool IsAtTop { get;  }

        /// <summary>
        /// Indicate if this view should ignore any touch events.
        /// </summary>
        /// <value><c>true</c> to ignore touch events; otherwise, <c>false</c>.</value>
        bool IgnoreTouchEvents { get; set; }
    }
}
