/*
 * Contract for a pull-to-refresh view that raises RefreshActivated and accepts completion.
 */
using System;

namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    public interface IPullToRefresharpView
    {
        bool PullToRefreshEnabled { get; set; }

        PullToRefresharpRefreshState RefreshState { get; }

        event EventHandler RefreshActivated;

        void OnRefreshCompleted();
    }
}
