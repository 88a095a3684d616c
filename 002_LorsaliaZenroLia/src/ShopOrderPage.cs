/*
 * Shows a shop's customer orders in two lists, unsettled and completed, and switches between them
 * with a two-tab control built by Common.GetTapp. Each list loads itself only the first time it is
 * shown, either from OnCreate for the starting tab or from a tab callback. Pull-to-refresh resets
 * that list's page counter and replaces its items, while scrolling to the bottom advances the
 * counter and appends items. Bind reads the shared _typeId to pick the page counter, the query and
 * the target list.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using System.Threading.Tasks;
using XLabs;

namespace Lorsalia.ZenroLia
{
    public partial class ShopOrderPage : BaseContentPage
    {
        public ShopOrderPage(int sel = 0)
        {
            InitializeComponent();
            _sel = sel;
            baseHeaderView.SetTitle("客户订单");
            // Each tab callback shows its own list, hides the other, and sets _typeId for Bind.
            // Its load flag makes only the first switch start a refresh, so later switches keep
            // the items already loaded.
            topSly.Children.Add(Common.GetTapp("未结算", "已完成", () =>
          {
              noList.IsVisible = true;
              succList.IsVisible = false;
              _typeId = 0;
              if (!isSuccLoad1)
              {
                  isSuccLoad1 = true;
                  noList.BeginRefreshing();
              }
          }, () =>
          {
              noList.IsVisible = false;
              succList.IsVisible = true;
              _typeId = 1;
              if (!isSuccLoad)
              {
                  isSuccLoad = true;
                  succList.BeginRefreshing();
              }
          }, sel));
            // The number passed to each cell matches the typeId of the list that uses it.
            noList.ItemTemplate = new DataTemplate(() => { return new ShopOrderCell(0, true); });
            succList.ItemTemplate = new DataTemplate(() => { return new ShopOrderCell(1, true); });
            //未结算列表数据加载更多调用触发方法
            noList.ScrollBottomCommand = new LorsaliaCommand(async e =>
            {
                // The page counter moves forward before the request, and Bind moves it back if the
                // request fails, so the next scroll asks for the same page again.
                _page++;
                await Bind(false);
            });
            //未结算列表数据下拉更新触发方法 
            noList.PullToDownRefresCommand = new LorsaliaCommand(async e =>
            {
                // Resetting to 1 together with Bind(true) makes the result replace the list
                // instead of being appended to it.
                _page = 1;
                await Bind(true);
            });
            //已结算列表数据加载更多调用触发方法
            succList.ScrollBottomCommand = new LorsaliaCommand(async e =>
             {
                 _page1++;
                 await Bind(false);
             });
            //已结算列表数据下拉更新触发方法 
            succList.PullToDownRefresCommand = new LorsaliaCommand(async e =>
            {
                _page1 = 1;
                await Bind(true);
            });
        }

        /// <summary>
        /// isSuccLoad guards the completed list and isSuccLoad1 guards the unsettled list; once
        /// set, each stays true for the life of the page.
        /// </summary>
        bool isSuccLoad;
        bool isSuccLoad1;
        /// <summary>
        /// 0 selects the unsettled list and _page, and 1 selects the completed list and _page1.
        /// </summary>
        short _typeId;
        int _page = 1, _page1 = 1, _sel;

        public override void OnCreate()
        {
            // Setting the load flag for the list refreshed here stops the matching tab callback
            // from starting a second first load.
            if (_sel == 0)
            {
                isSuccLoad1 = true;
                noList.BeginRefreshing();
            }
            else
            {
                noList.IsVisible = false;
                succList.IsVisible = true;
                _typeId = 1;
                isSuccLoad = true;
                succList.BeginRefreshing();
            }
        }

        async Task Bind(bool isPullRefresing)
        {
            // The value is copied so the response updates the list that made the request, even if
            // the user switches tabs while it is pending.
            var typeId = _typeId;
            // For example, typeId 1 with _page1 at 3 sends page=3&typeId=1.
            string url = "?token={0}&page={1}&typeId={2}".FormatTo(CurrentUser.User.Token, typeId == 0 ? _page : _page1, typeId);
            await HttpClient.GetAsyncTask<ServiceBaseModel<ObservableCollectionFast<MyShopOrderModel>>>(UrlBind.ShopOrderApi + url, result =>
            {
                if (result.IsSuccess)
                {
                    var data = result.Data;

                    // StatusCode -1 on a successful result marks the last page; the list stops
                    // asking for more, and an empty last page from scrolling leaves the current items untouched.
                    if (result.StatusCode == -1)
                    {//当无更多数据时        
                        if (typeId == 0)
                        {
                            noList.IsHasMoreData = false;
                        }
                        else
                        {
                            succList.IsHasMoreData = false;
                        }
                        if (!data.Any() && !isPullRefresing) return;
                    }

                    //当未结算列表时
                    if (typeId == 0)
                    {
                        // A refresh assigns the new collection even when it is empty, which clears
                        // the list.
                        if (isPullRefresing)
                        {
                            noList.ItemsSource = data;
                        }
                        else
                        {
                            noList.ItemsSource.AddRangeData(data);
                        }
                    }
                    else
                    {
                        if (isPullRefresing)
                        {
                            succList.ItemsSource = data;
                        }
                        else
                        {
                            succList.ItemsSource.AddRangeData(data);
                        }
                    }
                }
                else
                {
                    // Only scroll loads roll back, because they are the only ones that advanced
                    // the counter; for example, a failed request for page 3 returns _page to 2.
                    if (!isPullRefresing)
                    {
                        if (typeId == 0)
                        {
                            _page--;
                        }
                        else
                        {
                            _page1--;
                        }
                    }
                    AllInterface.Dialog.Toast(result.Error, 2.5);
                }
            });
        }

    }
}
