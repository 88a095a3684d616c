/*
 * Renders the shared ExListView on Android by wrapping the native list in a ViewWrapper that
 * supplies pull-down refresh, and by watching scroll events so that reaching the last row runs a
 * load-more command. OnElementChanged must run first, because it creates the footer, ptr_delegate
 * and headview that most other members use. Flags on the element, IsBottomRefreshing and
 * IsPullToRefreshing, keep each command from starting again while it is running. isDataNoMore
 * stops load-more entirely. Changes to IsHasMoreData and ManuallyRefreshing on the element drive
 * the footer state and refreshes started from code.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Input;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Lorsalia.ZenroLia;
using Lorsalia.ZenroLia.Droid;
using Lorsalia.ZenroLia.Droid.PullToRefresh;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AbsListView = Android.Widget.AbsListView;
using ListView = Xamarin.Forms.ListView;
using View = Android.Views.View;
using ProgressBar = Android.Widget.ProgressBar;

namespace Lorsalia.ZenroLia.Droid
{
    public class ExListViewRenderer : ListViewRenderer, IPullToRefresharpWrappedView, AbsListView.IOnScrollListener, IPullToRefresharpView
    {
        /// <summary>
        /// Refresh events, the top margin, IsAtTop and IgnoreTouchEvents are all forwarded to this
        /// object, which is assigned in OnElementChanged.
        /// </summary>
        private ListViewDelegate ptr_delegate;
        /// <summary>
        /// One past the last visible row index, compared with the adapter count to detect the
        /// bottom.
        /// </summary>
        protected int lastItem;
        protected int firstItem;
        private View footer;
        /// <summary>
        /// Set by EndRefreshingWithNoMoreData and cleared by ResetNoMoreData; while true, reaching
        /// the bottom does nothing.
        /// </summary>
        bool isDataNoMore;
        /// <summary>
        /// The element cast to ExListView; it is null when the element is some other ListView.
        /// </summary>
        ExListView newkwylistview;

        /// <summary>
        /// The wrapper that is inserted between the native list and the list's original parent.
        /// </summary>
        private ViewWrapper headview;

        public ExListViewRenderer()
        {

        }

        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            firstItem = firstVisibleItem;
            // For example, first visible row 15 with 5 rows visible gives 20.
            lastItem = firstVisibleItem + visibleItemCount;
        }

        public async void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
        {
            // The hook runs before any checks, so subclasses see every state change.
            OnScrollState(scrollState);
            //判断是否有更多数据
            if (isDataNoMore)
            {
                return;
            }

            //判断滑动到底部
            if (lastItem == Control.Adapter.Count && scrollState == ScrollState.Idle)
            {
                if (newkwylistview.IsBottomRefreshing)
                    return;
                //处于静止状态
                footer.Visibility = ViewStates.Visible;
                // The flag is set before the command runs, so further idle events during the load
                // return early.
                newkwylistview.IsBottomRefreshing = true;
               
                // Async commands are awaited; either way OnLoadMoreCompleted runs only after the
                // command returns.
                if (newkwylistview.ScrollBottomCommand.IsAsync)
                   await newkwylistview.ScrollBottomCommand.ExecuteAsync(null);
                else
                    newkwylistview.ScrollBottomCommand.Execute(null);
                
               //等待业务完成 再重置状态
                 OnLoadMoreCompleted();
               
            }
        }


        /// <summary>
        /// 滚动状态
        /// </summary>
        /// <param name="scrollState"></param>
        protected virtual void OnScrollState(ScrollState scrollState)
        {

        }
        /// <summary>
        /// 重设滚动状态
        /// </summary>
        public void ResetNoMoreData()
        {
            isDataNoMore = false;
            footer.Visibility = ViewStates.Gone;
            // This puts the footer's spinner and text back into the loading look while keeping the
            // footer hidden.
            ProgressBar progeress = footer.FindViewById<ProgressBar>(Resource.Id.flist_progress);
            TextView _footerTextView = footer.FindViewById<TextView>(Resource.Id.flist_info);

            progeress.Visibility = ViewStates.Visible;
            _footerTextView.Text = "加载中...";
        }

        /// <summary>
        /// 最后一页消息
        /// </summary>
        public void EndRefreshingWithNoMoreData()
        {
            // Only the flag is set here; the footer is left as it is.
            isDataNoMore = true;
            AllInterface.Dialog.Toast("加载完毕", 2.5);
        }

        public void OnLoadMoreCompleted()
        {

            // When there is no more data, the footer is not hidden here.
            if (!isDataNoMore)
            {
                //显示状态初始化
                footer.Visibility = ViewStates.Gone;
            }
            // The flag is cleared in every case, so the next bottom reach can load again.
            newkwylistview.IsBottomRefreshing = false;

        }

        public void ForceHandleTouchEvent(MotionEvent e)
        {

            // The event goes straight to the base renderer's touch handling.
            base.OnTouchEvent(e);

        }

        public event EventHandler RefreshActivated
        {
            // Subscribing needs ptr_delegate, so it works only after OnElementChanged has set it
            // up.
            add { this.ptr_delegate.RefreshActivated += value; }
            remove { this.ptr_delegate.RefreshActivated -= value; }
        }

        public event EventHandler RefreshCompleted
        {
            add { this.ptr_delegate.RefreshCompleted += value; }
            remove { this.ptr_delegate.RefreshCompleted -= value; }
        }

        public void SetTopMargin(int margin)
        {
            this.ptr_delegate.SetTopMargin(margin);
        }

        public PullToRefresharpRefreshState RefreshState
        {
            get
            {
                // Reads the state from the wrapper that holds the list.
                return this.headview.State;
            }
        }

        public bool PullToRefreshEnabled
        {
            get
            {
                // This maps directly to the wrapper's pull switch, which OnElementChanged sets
                // from whether a pull command exists.
                return this.headview.IsPullEnabled;
            }
            set
            {
                this.headview.IsPullEnabled = value;
            }
        }
        public bool IsAtTop
        {
            get { return this.ptr_delegate.IsAtTop; }
        }
        public bool IgnoreTouchEvents
        {
            get
            {
                return ptr_delegate.IgnoreTouchEvents;
            }
            set
            {
                this.ptr_delegate.IgnoreTouchEvents = value;
            }
        }
        public void OnRefreshCompleted()
        {
            // This is called both after the pull command finishes and when ManuallyRefreshing
            // turns false during a pull refresh.
            this.ptr_delegate.OnRefreshCompleted();
            newkwylistview.IsPullToRefreshing = false;
            newkwylistview.EndRefreshing();

        }


        public void OnRefreshActivated()
        {

            this.ptr_delegate.OnRefreshActivated();
        }

        /// <summary>
        /// 生成渲染控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);

            // Setup runs only when a new element is attached.
            if (e.NewElement != null)
            {
                newkwylistview = e.NewElement as ExListView;
                // The footer is inflated without a parent and stays hidden until a bottom load
                // starts.
                footer = LayoutInflater.FromContext(Context).Inflate(Resource.Layout.flist, null);
                footer.Visibility = ViewStates.Gone;
                footer.SetMinimumWidth(Resources.DisplayMetrics.WidthPixels);


                // The scroll listener is registered only when a load-more command exists, so
                // OnScrollStateChanged never runs without one.
                if (newkwylistview.ScrollBottomCommand != null)
                {
                    Control.SetOnScrollListener(this);
                }

                this.ptr_delegate = new ListViewDelegate( this.Control);


                // The wrapper receives this renderer as the view it wraps.
                this.headview = new ViewWrapper(this, this.Context);
                //约束布局的LayoutParams初始化
                var EndLayoutparams = new LinearLayout.LayoutParams(
                                                ViewGroup.LayoutParams.MatchParent,
                                                ViewGroup.LayoutParams.MatchParent
                                                );

                this.headview.LayoutParameters = EndLayoutparams;

                headview.PullDownTensionFactor = 0.5f;
                headview.SnapbackDuration = 300;

                ((View)this.Control).Touch += (object sender, View.TouchEventArgs e1) =>
                {
                    if (((View)this.Control).Parent is ViewWrapper)
                    {
                        // The wrapper sees the event first. Because || short-circuits, the list
                        // gets the event only if the wrapper did not consume it and
                        // IgnoreTouchEvents is false.
                        e1.Handled =
                            ((View)((this.Control).Parent as ViewWrapper)).OnTouchEvent(e1.Event)
                            || IgnoreTouchEvents
                            || (this.Control).OnTouchEvent(e1.Event);
                    }
                    else
                        (this.Control).OnTouchEvent(e1.Event);
                };
                ViewGroup vgDatePanel = (this.Control.Parent as ViewGroup);
                // The list must leave its parent before it is added to the wrapper, since an
                // Android view can have only one parent. The wrapper takes the list's place in
                // that parent.
                vgDatePanel.RemoveView(this.Control);
                vgDatePanel.AddView(headview);
                headview.AddView(this.Control);

                Control.Divider = null;
                //禁用する場合
                if (newkwylistview.IsHitNoColor)
                {
                    // When IsHitNoColor is false and the API level is below 21, the default
                    // selector is kept.
                    Control.SetSelector(Resource.Drawable.transparent_small);
                }
                else if (Convert.ToInt32(Build.VERSION.Sdk) >= 21)
                {
                    Control.SetSelector(Resource.Drawable.transparent_small_19);
                }
                // Pull-down is enabled only when a pull command is set.
                if (newkwylistview.PullToDownRefresCommand != null)
                {
                    headview.IsPullEnabled = true;
                    RefreshActivated += async (sender, e1) =>
                    {
                        // Setting this to true runs ResetNoMoreData through
                        // OnElementPropertyChanged whenever the value changes.
                        newkwylistview.IsHasMoreData = true;
                        //処于下拉刷新状态，直接返回
                        if (newkwylistview.IsPullToRefreshing)
                            return;
                        //为了隐藏底部刷新，只能这样处理。
                        if (footer != null)
                        {
                            footer.Visibility = ViewStates.Gone;
                        }

                        //更新开始状态
                        newkwylistview.IsPullToRefreshing = true;


                        if (newkwylistview.PullToDownRefresCommand.IsAsync)
                            await newkwylistview.PullToDownRefresCommand.ExecuteAsync(null);
                        else
                            newkwylistview.PullToDownRefresCommand.Execute(null);

                        OnRefreshCompleted();

                    };
                }
                else
                    headview.IsPullEnabled = false;
                Control.ItemLongClick += (sender, e11) =>
                {
                    if (newkwylistview.ItemLongClick != null)
                    {
                        var ndatas = newkwylistview.ItemsSource as IList;
                        // The item index is the native position minus one, so position 3 passes
                        // ItemsSource[2].
                        newkwylistview.ItemLongClick(ndatas[e11.Position - 1]);

                    }
                };
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == ExListView.IsHasMoreDataProperty.PropertyName)
            {
                // The null check skips handling when no footer has been created yet.
                if (footer != null)
                {
                    if (newkwylistview.IsHasMoreData)
                    {
                        // More data clears the no-more state; no more data sets it and shows a
                        // toast.
                        ResetNoMoreData();
                    }
                    else
                    {
                        EndRefreshingWithNoMoreData();
                    }
                }
            }
            else if (e.PropertyName == ExListView.ManuallyRefreshingProperty.PropertyName)
            {
                if (newkwylistview.ManuallyRefreshing)
                {
                    // A true value starts the wrapper's refresh from code. A false value completes
                    // the refresh only if a pull refresh is in progress.
                    headview.SetRefing();
                }
                else
                {
                    //終了時刷新
                    if (newkwylistview.IsPullToRefreshing)
                        OnRefreshCompleted();
                }
            }
        }
    }
}
