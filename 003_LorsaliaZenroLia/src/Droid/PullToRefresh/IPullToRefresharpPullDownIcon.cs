namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    /// <summary>
    /// A view that can display a pull to refresh progress indicator
    /// </summary>
    public interface IPullToRefresharpPullDownIcon
    {

        /// <summary>
        ///  Updates the progress indicator about the pull progress.
        /// </summary>
        /// <param name="progress">The new progress [0..1]</param>
        void SetProgress(float progress);
    }
}
