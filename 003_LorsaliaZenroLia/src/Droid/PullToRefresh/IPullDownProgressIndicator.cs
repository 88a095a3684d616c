/*
 * Contract for a view showing pull progress and refresh state.
 */
namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    public interface IPullDownProgressIndicator
    {
        void SetProgress(float progress);
        void SetRefreshState(PullToRefresharpRefreshState state);
    }
}
