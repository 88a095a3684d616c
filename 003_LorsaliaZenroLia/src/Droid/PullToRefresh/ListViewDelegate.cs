/*
 * Tells pull-to-refresh whether an AbsListView is scrolled fully to its top.
 */
using Android.Widget;
using Android.Views;

namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    public class ListViewDelegate : ViewDelegate<AbsListView>
    {
        public ListViewDelegate (AbsListView view) 
            : base (view)
        {
        }

        public override bool IsAtTop {
            get {
                View child = view.GetChildAt (0);
                bool isAtTop = view.FirstVisiblePosition == 0 && (child == null || child.Top == 0);
                // When the first item is visible but pushed down by the list's top padding, the
                // list still counts as at the top if the child's Top equals ListPaddingTop.
                if (child != null && !isAtTop) {
                    if (view.FirstVisiblePosition == 0)
                        isAtTop = child.Top - view.ListPaddingTop == 0;
                }
                return isAtTop;
            }
        }
    }
}
