/*
 * Shows one merchant's goods in a paged list, with a row of sort labels above it. Pull-to-refresh
 * sets the page to 1 and replaces the items, and scrolling to the bottom raises the page and
 * appends. The selected sort label is kept in _lastPxLab, and its StyleId carries the sort key for
 * each request. Tapping a different label resets paging, empties the list and begins a refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public partial class MerchantGoodsPage : BaseContentPage
    {
        /// <summary>
        /// The currently selected sort label; its StyleId holds the sort key as text, and tap
        /// handlers compare against it to ignore reselection.
        /// </summary>
        private Label _lastPxLab;

        /// <summary>
        /// Page number sent with each request, starting at 1.
        /// </summary>
        private int _page = 1;

        private int _userId;

        public MerchantGoodsPage(int userId, string userNike)
        {
            this.InitializeComponent();
            this._userId = userId;
            this.baseHeaderView.SetTitle(userNike);
            this.listView.ItemTemplate = new DataTemplate(() =>
            {
                return new GoodsListCell();
            });

            // Pull-to-refresh restarts at page 1, so Bind replaces the list contents.
            this.listView.PullToDownRefresCommand = new LorsaliaCommand(async x => {
                this._page = 1;
                await this.Bind(true);
            });
            // Reaching the bottom asks for the next page, and Bind appends it to the current
            // items.
            this.listView.ScrollBottomCommand = new LorsaliaCommand(async x => {
                this._page++;
                await this.Bind(false);
            });
            this.BindPx();
        }

        public override void OnCreate()
        {
            this.listView.BeginRefreshing();
        }

        private async Task Bind(bool isPullRefresing)
        {
            // With no selected label the sort key is 0; otherwise the label's StyleId is parsed,
            // for example "2" for the third label gives 2.
            var px = this._lastPxLab == null ? 0 : Convert.ToInt32(this._lastPxLab.StyleId);
            string param = $"?sort={px}&userId={this._userId}&page={this._page}&lng={AllInterface.MapLocation.Lng}&lat={AllInterface.MapLocation.Lat}";
            string url = UrlBind.GetMerchantGoodsListApi + param;
            await HttpClient.GetAsyncTask<ServiceBaseModel<ObservableCollectionFast<ShowGood>>>(url, result => {
                if (result.IsSuccess)
                {
                    var list = result.Data;
                    // A StatusCode of zero or less ends paging; an empty list then adds nothing,
                    // but a non-empty one is still shown.
                    if (result.StatusCode <= 0)
                    {
                        this.listView.IsHasMoreData = false;
                        if (!list.Any())
                        {
                            return;
                        }
                    }
                    if (isPullRefresing)
                    {
                        this.listView.ItemsSource = list;
                    }
                    else
                    {
                        this.listView.ItemsSource.AddRangeData(list);
                    }
                }
                else
                {
                    AllInterface.Dialog.Toast(result.Error, 2.5);
                }
            }, error => {

                // Request failure shows a fixed toast, and the 15 is passed through to
                // GetAsyncTask with the callbacks.
                AllInterface.Dialog.Toast("获取数据失败", 2.5);
            }, 15);
        }

        private void BindPx()
        {
            var dic = new ObservableCollectionFast<KeyValuePair<int,string>>();
            dic.Add(new KeyValuePair<int, string>(0,"时间排序"));
            dic.Add(new KeyValuePair<int, string>(1, "价格排序"));
            dic.Add(new KeyValuePair<int, string>(2, "距离排序"));
            dic.Add(new KeyValuePair<int, string>(3, "评论排序"));
            dic.Add(new KeyValuePair<int, string>(4, "销量排序"));
            // Each option becomes a label in pxSly, and key 0 starts out selected in red.
            foreach(var kv in dic) { 
                var px = new Label()
                {
                    Text = kv.Value,
                    TextColor = Color.FromHex("949494"),
                    FontSize = 14,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                    StyleId = kv.Key.ToString()
                };
                var lab = px;
                if (kv.Key == 0)
                {
                    lab.TextColor = Color.Red;
                    this._lastPxLab = lab;
                }
                this.pxSly.Children.Add(lab);
                lab.OnClick(()=>{
                    if (this._lastPxLab.Text == lab.Text)
                    {
                        return;
                    }
                    // Taps are ignored while a bottom page is still loading.
                    if (this.listView.IsBottomRefreshing)
                    {
                        return;
                    }
                    // Paging restarts and the colours swap before the list is cleared, so the new
                    // request is built from the new label.
                    this._page = 1;
                    this._lastPxLab.TextColor = Color.FromHex("949494");
                    lab.TextColor = Color.Red;
                    this._lastPxLab = lab;
                    this.ClearListView();
                    this.listView.BeginRefreshing();
                });
            }
        }

        private void ClearListView()
        {
            // Swapping in an empty collection removes the old items before results for the new
            // sort arrive.
            this.listView.ItemsSource = new ObservableCollectionFast<UserInformation>();
        }
    }
}
