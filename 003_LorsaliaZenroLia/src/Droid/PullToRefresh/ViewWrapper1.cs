using Android.Content;

namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    /// <summary>
    /// The wrapper of a PullToRefresharpWrappedView whose touches come through its first child
    /// (PullToRefresharpWrappedView.SetTouch).
    /// </summary>
    public class ViewWrapper1 : ViewWrapper
    {
        public ViewWrapper1(IPullToRefresharpWrappedView content, Context context)
            : base(content, context)
        {
        }
    }
}
