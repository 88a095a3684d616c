/*
 * Shows the user's shop orders in two paged lists, noList (typeId 0) and succList (typeId 1),
 * which a tab strip switches by setting _typeId and toggling visibility. Each list's
 * scroll-to-bottom and pull-to-refresh commands adjust that list's page counter and then call
 * Bind, which picks the counter and target list from _typeId. Bind fetches one page of
 * MyShopOrderModel and either replaces the list on refresh or appends to it on load-more. OnCreate
 * starts noList, while succList is first refreshed on the first switch to its tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public partial class MyShopOrderPage : BaseContentPage
    {

        /// <summary>
        /// Guards the second tab action so succList refreshes only on the first switch to it; later
        /// visits keep the data it already has.
        /// </summary>
        private bool isSuccLoad;
        public MyShopOrderPage()
        {
            this.InitializeComponent();
            baseHeaderView.SetTitle("我的优惠券");

            this.topSly.Children.Add(Common.GetTapp("未结算", "已完成", () =>
            {
                noList.IsVisible = true;
                succList.IsVisible = false;
                _typeId = 0;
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
            }));

            // Each list builds its cells with ShopOrderCell, passing 0 or 1 to match its typeId.
            noList.ItemTemplate = new DataTemplate(() =>
            {
                return new ShopOrderCell(0);
            });

            succList.ItemTemplate = new DataTemplate(() =>
            {
                return new ShopOrderCell(1);
            });


            // Load-more raises the page before the request, and Bind steps it back if the request
            // fails. Example: _page 2 becomes 3 and requests page=3, and on failure it returns to
            // 2.
            noList.ScrollBottomCommand = new LorsaliaCommand(async e =>
            {
                _page++;
                await Bind(false);
            });
            // Refresh resets the counter to the first page; Bind then replaces ItemsSource instead
            // of appending to it.
            noList.PullToDownRefresCommand = new LorsaliaCommand(async e =>
                   {
                       _page = 1;
                       await Bind(true);
                   });

            succList.ScrollBottomCommand = new LorsaliaCommand(async e =>
            {
                _page1++;
                await Bind(false);
            });
            succList.PullToDownRefresCommand = new LorsaliaCommand(async e =>
            {
                _page1 = 1;
                await Bind(true);
            });
        }

        public override void OnCreate()
        {
            noList.BeginRefreshing();
        }


        /// <summary>
        /// These are the page counters for noList and succList. Each starts at 1, and only Bind's
        /// failure path lowers it.
        /// </summary>
        private int _page = 1;
        private int _page1 = 1;
        /// <summary>
        /// Selects which list Bind targets. Only the tab actions set it, so it starts at 0, meaning
        /// noList.
        /// </summary>
        private short _typeId;
        async Task Bind(bool isPullRefresing)
        {
            // Captured before the await so the callback updates the list that was active when the
            // request was made, even if the tab changes in the meantime.
            var typeId = _typeId;
            string url = "?token={0}&page={1}&typeId={2}";
            // The query carries the token, the active list's page and its typeId, and is appended
            // to MyShopOrderApi.
            url = string.Format(url, CurrentUser.User.Token,_typeId==0?_page:_page1, _typeId);
            await HttpClient.GetAsyncTask<ServiceBaseModel<ObservableCollectionFast<MyShopOrderModel>>>(UrlBind.MyShopOrderApi + url, result =>
            {
                if (result.IsSuccess)
                {
                    var data = result.Data;
                    // A StatusCode of -1 marks the final page: paging stops on that list, and if
                    // the page is also empty nothing is appended (a pull refresh still clears).
                    if (result.StatusCode == -1)
                    {
                        if(typeId == 0)
                        {
                           noList.IsHasMoreData = false;
                        }
                        else
                        {
                             succList.IsHasMoreData = false;
                        }
                        
                        if (!data.Any() && !isPullRefresing) return;
                    }

                    if (typeId == 0)
                    {
                        if (isPullRefresing)
                        {
                            noList.ItemsSource = data;
                        }
                        else
                        {
                            // Load-more appends the page to the source that an earlier refresh
                            // set.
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
                    // On failure the lists are left as they were and a load-more's page counter is
                    // stepped back; the error is shown for 2.5 seconds.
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

    /// <summary>
    /// Holds one order as deserialized from the response's Data. UserShopOrderGoods holds its goods
    /// lines as UserShopOrderGoodApiModel.
    /// </summary>
    public class MyShopOrderModel
    {
        public string Id { get; set; }

        public DateTime CreateTime { get; set; }

        public decimal Price { get; set; }

        public string OrderUserNike { get; set; }

        public int OrderUserId { get; set; }

        public decimal DeliveryPrice { get; set; }

        public bool IsDelivery { get; set; }

        public virtual IList<UserShopOrderGoodApiModel> UserShopOrderGoods { get; set; }

        public bool IsVip { get; set; }
    }

     public class UserShopOrderGoodApiModel
     {
        public int Id { get; set; }

        public int GoodId { get; set; }

        public string GoodTitle { get; set; }

        public int GoodNum { get; set; }

        public decimal GoodPrice { get; set; }

        public decimal YouHuiJin { get; set; }

        public string Img { get; set; }

        public string GoodBarCode { get; set; }

        public string GoodPinPai { get; set; }

        public string GoodGuiGe { get; set; }

        public decimal PayPrice { get; set; }

        public string GoodsUnit { get; set; }

        public bool IsReply { get; set; }
     }
    
    
    
}
