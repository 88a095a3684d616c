using System;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    /// <summary>
    /// Pull-to-refresh container: a pull-down indicator above the wrapped view. Pulling the
    /// wrapped view down while it is at its top moves it down by PullDownTensionFactor of the
    /// finger's way; let go past the indicator's height it refreshes, else it goes back up in
    /// SnapbackDuration ms. The wrapped view's RefreshCompleted ends a refresh.
    /// </summary>
    public class ViewWrapper : FrameLayout
    {
        private readonly IPullToRefresharpWrappedView content;
        private readonly PullDownProgressIndicator indicator;
        private readonly Handler handler = new Handler();
        private readonly int headerHeight;
        private float downY;
        private bool pulling;
        private int margin;

        public ViewWrapper(IPullToRefresharpWrappedView content, Context context)
            : base(context)
        {
            this.content = content;
            PullDownTensionFactor = 0.5f;
            SnapbackDuration = 300;
            headerHeight = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 60, Resources.DisplayMetrics);
            indicator = new PullDownProgressIndicator(context);
            indicator.AddView(new RotatingPullDownIcon(context));
            indicator.AddView(new ProgressBar(context));
            AddView(indicator, new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, headerHeight));
            content.RefreshCompleted += (sender, e) =>
            {
                SetState(PullToRefresharpRefreshState.PullToRefresh);
                SnapBack();
            };
        }

        public PullToRefresharpRefreshState State { get; private set; }

        public bool IsPullEnabled { get; set; }

        public float PullDownTensionFactor { get; set; }

        public int SnapbackDuration { get; set; }

        /// <summary>
        /// Takes the touch while it pulls the wrapped view down.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            if (!IsPullEnabled || State == PullToRefresharpRefreshState.Refreshing)
                return false;
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    downY = e.RawY;
                    pulling = false;
                    return false;
                case MotionEventActions.Move:
                    int pull = (int)((e.RawY - downY) * PullDownTensionFactor);
                    if (!pulling && (pull <= 0 || !content.IsAtTop))
                        return false;
                    pulling = true;
                    SetMargin(Math.Max(0, pull));
                    indicator.SetProgress(Math.Min(1f, margin / (float)headerHeight));
                    SetState(margin >= headerHeight ? PullToRefresharpRefreshState.ReleaseToRefresh : PullToRefresharpRefreshState.PullToRefresh);
                    return true;
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    if (!pulling)
                        return false;
                    pulling = false;
                    if (State == PullToRefresharpRefreshState.ReleaseToRefresh)
                        SetRefing();
                    else
                        SnapBack();
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Starts a refresh as if pulled far enough (a refresh asked for in code).
        /// </summary>
        public void SetRefing()
        {
            if (State == PullToRefresharpRefreshState.Refreshing)
                return;
            SetMargin(headerHeight);
            SetState(PullToRefresharpRefreshState.Refreshing);
            content.OnRefreshActivated();
        }

        private void SetState(PullToRefresharpRefreshState state)
        {
            State = state;
            indicator.SetRefreshState(state);
        }

        private void SetMargin(int value)
        {
            margin = value;
            content.SetTopMargin(value);
        }

        /// <summary>
        /// Moves the wrapped view back up in 16 ms steps; a new pull or refresh stops it.
        /// </summary>
        private void SnapBack()
        {
            int from = margin;
            int steps = Math.Max(1, SnapbackDuration / 16);
            for (int i = 1; i <= steps; i++)
            {
                int step = i;
                handler.PostDelayed(() =>
                {
                    if (!pulling && State != PullToRefresharpRefreshState.Refreshing)
                        SetMargin(from - from * step / steps);
                }, step * 16);
            }
        }
    }
}
