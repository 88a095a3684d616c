/*
 * A ViewSwitcher whose first child is the pull-down icon and whose second child shows while
 * refreshing. SetProgress forwards pull progress to the icon, and SetRefreshState picks which
 * child is displayed.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    public class PullDownProgressIndicator : ViewSwitcher, IPullDownProgressIndicator
    {
        IPullToRefresharpPullDownIcon icon;

        public PullDownProgressIndicator (Context context)
            : base (context)
        {
        }

        public PullDownProgressIndicator (Context context, IAttributeSet attrs)
            : base (context, attrs)
        {
        }

        public void SetProgress (float progress)
        {
            // The first child is fetched, cast and cached on first use. The cast throws if that
            // child does not implement the icon interface.
            icon = icon ?? (IPullToRefresharpPullDownIcon)GetChildAt (0);
            if (icon != null)
                icon.SetProgress (progress);
        }

        public void SetRefreshState (PullToRefresharpRefreshState state)
        {
            DisplayedChild = state == PullToRefresharpRefreshState.Refreshing ? 1 : 0;
        }
    }
}
