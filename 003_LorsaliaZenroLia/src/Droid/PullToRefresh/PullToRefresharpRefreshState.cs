namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    /// <summary>
    /// The different states, a pull progress indicator should represent
    /// </summary>
    public enum PullToRefresharpRefreshState
    {
        /// <summary>
        /// Normal (no refresh) state
        /// </summary>
        PullToRefresh,

        /// <summary>
        /// State when new content will be loaded after catching the pull
        /// </summary>
        ReleaseToRefresh,

        /// <summary>
        /// State when new content is actually loaded
        /// </summary>
        Refreshing
    }
}
