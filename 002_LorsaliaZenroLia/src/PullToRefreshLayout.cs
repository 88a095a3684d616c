/*
 * Wraps content in a view that watches pan gestures. It records how far the current pan has moved
 * vertically, and when the pan completes after a downward move it asks Refresh to run
 * RefreshCommand. The other bindable properties only hold values for binding; the shown gesture
 * code changes none of them.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 下拉刷新: holds Content; pulling it down runs RefreshCommand while IsPullToRefreshEnabled.
    /// IsRefreshing is left to the command, which sets it while it loads and clears it when done.
    /// </summary>
    public class PullToRefreshLayout : ContentView
    {
        /// <summary>
        /// The default binding mode is two-way, so a bound view model can set and read the
        /// refreshing flag through the same binding.
        /// </summary>
        public static readonly BindableProperty IsRefreshingProperty = BindableProperty.Create("IsRefreshing", typeof(bool), typeof(PullToRefreshLayout), false, BindingMode.TwoWay);
        public static readonly BindableProperty RefreshCommandProperty = BindableProperty.Create("RefreshCommand", typeof(ICommand), typeof(PullToRefreshLayout), null);
        /// <summary>
        /// Pull to refresh is on by default; Refresh checks this flag at the moment the pan ends.
        /// </summary>
        public static readonly BindableProperty IsPullToRefreshEnabledProperty = BindableProperty.Create("IsPullToRefreshEnabled", typeof(bool), typeof(PullToRefreshLayout), true);
        public static readonly BindableProperty RefreshColorProperty = BindableProperty.Create("RefreshColor", typeof(Color), typeof(PullToRefreshLayout), Color.Default);
        public static readonly BindableProperty RefreshBackgroundColorProperty = BindableProperty.Create("RefreshBackgroundColor", typeof(Color), typeof(PullToRefreshLayout), Color.Default);

        /// <summary>
        /// The vertical distance of the current pan: positive means downward. It is reset after
        /// each completed pan.
        /// </summary>
        private double pulled;

        public PullToRefreshLayout()
        {
            var pan = new PanGestureRecognizer();
            pan.PanUpdated += (sender, e) =>
            {
                if (e.StatusType == GestureStatus.Running)
                {
                    // TotalY is measured from where the pan started, so only the last running
                    // update counts at completion.
                    pulled = e.TotalY;
                }
                else if (e.StatusType == GestureStatus.Completed)
                {
                    // Only a downward pull refreshes.
                    if (pulled > 0)
                    {
                        Refresh();
                    }
                    // Resetting here keeps a later pan that ends without any running update from
                    // reusing this distance.
                    pulled = 0;
                }
            };
            GestureRecognizers.Add(pan);
        }

        public bool IsRefreshing
        {
            get { return (bool)GetValue(IsRefreshingProperty); }
            set { SetValue(IsRefreshingProperty, value); }
        }

        public ICommand RefreshCommand
        {
            get { return (ICommand)GetValue(RefreshCommandProperty); }
            set { SetValue(RefreshCommandProperty, value); }
        }

        public bool IsPullToRefreshEnabled
        {
            get { return (bool)GetValue(IsPullToRefreshEnabledProperty); }
            set { SetValue(IsPullToRefreshEnabledProperty, value); }
        }

        /// <summary>
        /// 刷新图标的颜色
        /// </summary>
        public Color RefreshColor
        {
            get { return (Color)GetValue(RefreshColorProperty); }
            set { SetValue(RefreshColorProperty, value); }
        }

        /// <summary>
        /// 刷新图标的背景色
        /// </summary>
        public Color RefreshBackgroundColor
        {
            get { return (Color)GetValue(RefreshBackgroundColorProperty); }
            set { SetValue(RefreshBackgroundColorProperty, value); }
        }

        private void Refresh()
        {
            var command = RefreshCommand;
            // The command runs only when the flag is on, a command is set and CanExecute(null)
            // allows it; otherwise the pull is ignored.
            if (IsPullToRefreshEnabled && command != null && command.CanExecute(null))
            {
                command.Execute(null);
            }
        }
    }
}
