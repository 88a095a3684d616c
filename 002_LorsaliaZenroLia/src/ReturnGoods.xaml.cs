/*
 * Lists goods for a return order for one selected customer, loads them page by page from the
 * server, and lets the user filter them by brand, category, keyword or scanned code before moving
 * on. The constructor connects the list's pull-down and scroll-to-bottom commands to Bind. Bind
 * builds a query from the shared filter fields (_page, _ptype, sreachText, erweima and the
 * selected brand label), then either replaces or extends the list source. Each filter change
 * resets those fields, clears the list and calls BeginRefreshing. Handle_Clicked reads the three
 * public goods dictionaries, which share int keys, to build the argument for ReturnGoodsShowPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
    public partial class ReturnGoods : BaseContentPage
    {
        /// <summary>
        /// One-based page number sent to the server. A scroll-to-bottom load increments it first,
        /// and a failed append decrements it again, so the same page is requested on the next try.
        /// </summary>
        private int _page;
        /// <summary>
        /// Currently selected brand label. It stays null until BindPinPai runs, and while it is
        /// null Bind sends an empty brand.
        /// </summary>
        private Label _lastPinPaiLab;

        /// <summary>
        /// Handle_Clicked indexes goodsEntryDic and goodsUnitDic with every key of goodsNumDic, so
        /// each key here must also exist in both of those dictionaries.
        /// </summary>
        public Dictionary<int, int> goodsNumDic;
        public Dictionary<int, short> goodsUnitDic;
        public Dictionary<int, ExEntry> goodsEntryDic;

        /// <summary>
        /// Its values, in dictionary order, are passed as a list to ReturnGoodsShowPage.
        /// </summary>
        public Dictionary<int, GoodsPlaceModel> placeModelList;

        /// <summary>
        /// Category sent as ptype. It starts at 0 and is changed only by an operate label click.
        /// </summary>
        private short _ptype;

        private Label lastOperateLab;

        /// <summary>
        /// sreachText and erweima are never both set by this page: the search button clears
        /// erweima, a scan clears sreachText, and a brand or category change clears both.
        /// </summary>
        private string sreachText = string.Empty;

        private string erweima = string.Empty;

        private int _selectUserId;

        /// <summary>
        /// Holds operate labels keyed by their nonzero ptype. Dictionary.Add throws on a repeated
        /// key, so building the operate menu a second time would fail.
        /// </summary>
        private Dictionary<short, Label> countLabelDic;
        /// <summary>
        /// Stays true until the first successful response, so the brand strip is built once. The
        /// value is also sent to the server in every query.
        /// </summary>
        private bool isFrist;

        private User user;

        private string _selectUserNike;
        private string _address;
        private string _phone;

        public ReturnGoods(int selectUserId,string selectUserNike,string address,string phone)
        {
            this._page = 1;
            this.isFrist = true;
            this.InitializeComponent();
            this._selectUserId = selectUserId;

            this._selectUserNike = selectUserNike;
            this._address = address;
            this._phone = phone;

            this.baseView.SetTitle("退货的商品");

            this.user = CurrentUser.User;

            this.bodySly.HeightRequest = AllInterface.Common.DeviceHeight;
            this.bodySly.WidthRequest = AllInterface.Common.DeviceWidth;

            this.bgSly.HeightRequest = AllInterface.Common.DeviceHeight;
            this.bgSly.WidthRequest = AllInterface.Common.DeviceWidth;

            this.sreachSly.WidthRequest = AllInterface.Common.DeviceWidth - 10;

            // Each row gets a new cell that holds this page and the selected user id.
            this.listView.ItemTemplate = new DataTemplate(() =>
            {
                return new ReturnPlaceGoodsCell(this, selectUserId);
            });

            this.goodsNumDic = new Dictionary<int, int>();
            this.goodsUnitDic = new Dictionary<int, short>();
            this.goodsEntryDic = new Dictionary<int, ExEntry>();
            this.countLabelDic = new Dictionary<short, Label>();
            this.placeModelList = new Dictionary<int, GoodsPlaceModel>();

            var imgWidth = Device.OS == TargetPlatform.iOS ? 25 : 55;

            ExImageButton rightView = new ExImageButton()
            {
                Source = ImageSource.FromFile("icon_sousuo.png"),
                HeightRequest = 50,
                WidthRequest = 50,
                BackgroundColor = Color.FromHex("4ca2ea"),
                ImageHeightRequest = imgWidth,
                ImageWidthRequest = imgWidth,
                BorderRadius=0
            };

            rightView.Clicked += (sender, e) =>
            {
                if (!this.sreachSly.IsVisible)
                    ShowSreachAm();
                else
                    HideSreachAm();
            };

            if (Device.OS == TargetPlatform.iOS)
            {
                this.sreachSly.TranslationY = 20;
            }

            // Tapping the dim background closes whichever overlay is open: the operate menu if it
            // is visible, otherwise the search bar.
            LorsaliaExpand.OnClick(bgSly, () =>
            {
                if (this.operateSly.IsVisible)
                    HideOperateAm();
                else
                    HideSreachAm();
            });

            this.baseView.AddRightView(rightView);

            // The page is incremented before Bind(false) so that Bind requests the next page and
            // appends it.
            this.listView.ScrollBottomCommand = new LorsaliaCommand(async (e) =>
            {
                this._page++;
                await Bind(false);
            });

            // Pull-down goes back to page 1, and Bind(true) replaces the whole source.
            this.listView.PullToDownRefresCommand = new LorsaliaCommand(async (e) =>
            {
                this._page = 1;
                await Bind(true);
            });

            if (Device.OS == TargetPlatform.iOS)
            {
                this.sreachBtn.WidthRequest = 60;
                this.sreachEntry.HeightRequest = 30;
                this.sreachBtn.HeightRequest = 30;
            }

            // A blank scan result leaves every filter and the list unchanged. A real code becomes
            // the only filter and restarts loading from page 1 with more data allowed.
            LorsaliaExpand.OnClick(this.sreachImg, async () =>
            {
                this.HideSreachAm();

                var code = await AllInterface.Common.NewBarCode();

                if (!string.IsNullOrWhiteSpace(code))
                {
                    this.erweima = code;
                    this._page = 1;
                    this.listView.IsHasMoreData = true;
                    this.sreachText = string.Empty;
                    this.ClearListView();
                    this.listView.BeginRefreshing();
                }
            });
        }

        /// <summary>
        /// The first load runs through the refresh path, so it replaces the source as page 1.
        /// </summary>
        public override void OnCreate()
        {
            this.listView.BeginRefreshing();
        }

        /// <summary>
        /// Entries stored as null are skipped, so only existing fields are emptied.
        /// </summary>
        public void ClearEntryText()
        {
            foreach (var item in this.goodsEntryDic)
            {
                if (item.Value != null)
                {
                    item.Value.Text = string.Empty;
                }
            }
        }

        void Handle_Clicked(object sender, EventArgs e)
        {
            // This guard also keeps the Remove below from running on an empty string.
            if (!this.goodsNumDic.Any())
            {
                AllInterface.Dialog.Toast("请选择商品", 2.5);
                return;
            }

            var s = string.Empty;

            // Each entry becomes "key|count|StyleId|unit,". For example, {5:2} with StyleId "a"
            // and unit 1, plus {7:3} with "b" and 2, gives "5|2|a|1,7|3|b|2," before the trailing
            // comma is removed.
            foreach (var item in this.goodsNumDic)
            {
                s += item.Key + "|" + item.Value + "|" + this.goodsEntryDic[item.Key].StyleId + "|" + this.goodsUnitDic[item.Key] + ",";
            }

            s = s.Remove(s.Length - 1);

            AllInterface.NavigationPage.PushPage(new ReturnGoodsShowPage(s, this._selectUserId,
                this._selectUserNike,this._address,this._phone,this.placeModelList.Values.ToList(), this.goodsNumDic,this.goodsUnitDic));
        }

        private async Task Bind(bool isPullRefresing)
        {
            // The first label of the strip is treated as no brand filter.
            var pinpai = this._lastPinPaiLab == null ? string.Empty : this._lastPinPaiLab.Text;

            if (pinpai == "全部品牌")
            {
                pinpai = string.Empty;
            }

            // Only the keyword is escaped. Bool and number values use ToString, so page 2 on the
            // first load gives "&page=2&isFrist=True".
            var path = "?token=" + CurrentUser.User.Token + "&page=" + this._page + "&isFrist=" + this.isFrist
                + "&pinpai=" + pinpai + "&ptype=" + this._ptype + "&key=" + Uri.EscapeDataString(this.sreachText) + "&barcode=" + this.erweima;

            path = path + "&uId=" + this._selectUserId;

            var url = string.Empty;

            // The user captured in the constructor decides which endpoint is queried.
            if (this.user.IsSale)
            {
                url = UrlBind.SalesReturnPlaceOrderApi;
            }
            else
            {
                url = UrlBind.ReturnPlaceOrderApi;
            }

            await HttpClient.GetAsyncTask<ServiceBaseModel<PlaceOrderModel>>(url + path, (result) =>
            {
                if (result.IsSuccess)
                {
                    var dataModel = result.Data;

                    if (this.isFrist)
                    {
                        this.isFrist = false;

                        this.BindPinPai(dataModel.PinPaiList);
                    }

                    // When the server reports no more data, further bottom loads stop. An empty
                    // list then returns before ItemsSource is touched, but a last non-empty page
                    // is still shown.
                    if (!dataModel.IsHasData)
                    {
                        this.listView.IsHasMoreData = false;

                        if (!dataModel.List.Any())
                        {
                            return;
                        }
                    }

                    // A refresh swaps in the returned list, while an append adds to the current
                    // source.
                    if (isPullRefresing)
                    {
                        this.listView.ItemsSource = dataModel.List;
                    }
                    else
                    {
                        this.listView.ItemsSource.AddRangeData(dataModel.List);
                    }
                }
                else
                {
                    // Only an append undoes its page increment, because a refresh always starts
                    // again at page 1.
                    if (!isPullRefresing)
                    {
                        this._page--;
                    }
                    AllInterface.Dialog.Toast(result.Error, 2.5);
                }
            }, (error) =>
            {
                if (!isPullRefresing)
                {
                    this._page--;
                }
                // An error code of 404 shows the network-check message, and any other code shows
                // the generic failure message.
                if (error == 404)
                {
                    AllInterface.Dialog.Toast("请检查网络连接是否可用", 2.5);
                }
                else
                {
                    AllInterface.Dialog.Toast("获取数据失败", 2.5);
                }
            }, 15);
        }

        /// <summary>
        /// Changes the passed list by inserting the no-brand entry at index 0. That entry starts
        /// red and selected, and every other label starts grey.
        /// </summary>
        private void BindPinPai(List<string> list)
        {
            list.Insert(0, "全部品牌");

            for (int i = 0; i < list.Count; i++)
            {
                var lab = new Label()
                {
                    Text=list[i],
                    TextColor=Color.FromHex("949494"),
                    FontSize=20,
                    VerticalOptions=LayoutOptions.CenterAndExpand,
                    FontAttributes=FontAttributes.Bold
                };

                if (i == 0)
                {
                    lab.TextColor = Color.Red;
                    this._lastPinPaiLab = lab;
                }

                this.pinpaiSly.Children.Add(lab);

                LorsaliaExpand.OnClick(lab, () => 
                {
                    // Labels are compared by Text, so a click on the selected brand, or on a label
                    // with the same text, does nothing. A click is also ignored while a bottom
                    // load is running, because that load would add its page to the list about to
                    // be cleared.
                    if (this._lastPinPaiLab.Text != lab.Text)
                    {
                        if (this.listView.IsBottomRefreshing)
                        {
                            return;
                        }

                        this._page = 1;

                        this._lastPinPaiLab.TextColor = Color.FromHex("949494");

                        lab.TextColor = Color.Red;

                        this._lastPinPaiLab = lab;

                        this.ClearListView();
                        this.sreachText = string.Empty;
                        this.erweima = string.Empty;
                        this.listView.BeginRefreshing();
                    }
                });
            }
        }

        /// <summary>
        /// Installs a new empty collection, so that later AddRangeData calls extend this collection
        /// rather than the old results.
        /// </summary>
        private void ClearListView()
        {
            this.listView.ItemsSource = new ObservableCollectionFast<GoodsPlaceModel>();
        }

        /// <summary>
        /// Builds the category menu with ptype values 0 to 3, each followed by a separator, and
        /// then a -1 entry that opens the message page.
        /// </summary>
        private void BindOperate()
        {
            LorsaliaExpand.OnClick(bgSly, () => 
            {
                if (this.operateSly.IsVisible)
                    HideOperateAm();
                else
                    HideSreachAm();
            });

            if (Device.OS == TargetPlatform.iOS)
            {
                this.operateSly.TranslationY = 20;
            }

            this.operateSly.Children.Add(this.GetOperateLabel(" 全部商品",0));
            this.operateSly.Children.Add(new Separator() { Color = Color.FromHex("#d6d3d3"), HeightRequest = 1 });

            this.operateSly.Children.Add(this.GetOperateLabel(" 促销商品",1));
            this.operateSly.Children.Add(new Separator() { Color = Color.FromHex("#d6d3d3"), HeightRequest = 1 });

            this.operateSly.Children.Add(this.GetOperateLabel(" 本月主推",2));
            this.operateSly.Children.Add(new Separator() { Color = Color.FromHex("#d6d3d3"), HeightRequest = 1 });

            this.operateSly.Children.Add(this.GetOperateLabel(" 我订过的",3));
            this.operateSly.Children.Add(new Separator() { Color = Color.FromHex("#d6d3d3"), HeightRequest = 1 });

            this.operateSly.Children.Add(this.GetOperateLabel(" 政策消息",-1));
        }

        /// <summary>
        /// The label for ptype 0 starts highlighted as the current choice. A click always closes
        /// the menu first. Clicking the current label changes nothing, and ptype -1 pushes
        /// UserMessagePage without touching the filters. Any other label becomes the title and the
        /// ptype, takes the highlight, clears the keyword and code, and reloads.
        /// </summary>
        private StackLayout GetOperateLabel(string text,short ptype)
        {
            var l = new Label()
            {
                Text = text,
                FontSize = 14,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Color.FromHex("888")
            };

            if (ptype != 0)
            {
                this.countLabelDic.Add(ptype, l);
            }

            if (ptype == 0)
            {
                l.TextColor = Color.FromHex("3385ff");
                this.lastOperateLab = l;
            }

            LorsaliaExpand.OnClick(l, () =>
            {
                this.HideOperateAm();

                if (this.lastOperateLab == l)
                    return;

                if (ptype == -1)
                {
                    AllInterface.NavigationPage.PushPage(new UserMessagePage(0));
                    return;
                }

                this.baseView.SetTitle(text);

                this._ptype = ptype;

                l.TextColor = Color.FromHex("3385ff");
                this.lastOperateLab.TextColor = Color.FromHex("888");
                this.lastOperateLab = l;

                this.sreachText = string.Empty;
                this.erweima = string.Empty;
                this.ClearListView();
                this.listView.BeginRefreshing();
            });

            var sly = new StackLayout();

            sly.Children.Add(l);

            sly.HeightRequest = 40;

            return sly;
        }

        /// <summary>
        /// Visibility is set before the fade-in starts, so the opacity animation can be seen.
        /// </summary>
        private void ShowOperateAm()
        {
            this.bgSly.IsVisible = true;
            this.operateSly.IsVisible = true;

            this.Animate("showoam", (d) =>
            {
                this.operateSly.Opacity = d;
            }, 0, 1, rate: 8, length: 250);
        }

        /// <summary>
        /// Visibility is turned off in the finished callback, so the fade-out plays before the
        /// overlay is removed.
        /// </summary>
        private void HideOperateAm()
        {
            this.Animate("hideoam", (d) =>
            {
                this.operateSly.Opacity = d;
            }, 1, 0, rate: 8, length: 250,finished:(t,b)=>
            {
                this.bgSly.IsVisible = false;
                this.operateSly.IsVisible = false;
            });
        }

        /// <summary>
        /// Unlike the operate menu, the search bar is shown and hidden at once, with no animation.
        /// </summary>
        private void ShowSreachAm()
        {
            this.bgSly.IsVisible = true;
            this.sreachSly.IsVisible = true;

            this.sreachSly.Opacity = 1;
        }

        private void HideSreachAm()
        {
            this.sreachSly.Opacity = 0;

            this.bgSly.IsVisible = false;
            this.sreachSly.IsVisible = false;
        }

        /// <summary>
        /// The trimmed entry text becomes the only filter. The list is cleared before the refresh
        /// so that old results do not stay on screen while the new ones load.
        /// </summary>
        public void SreachBtnClick(object sender, EventArgs e)
        {
            this.HideSreachAm();

            this.ClearListView();
            this.sreachText = this.sreachEntry.Text.Trim();
            this.erweima = string.Empty;

            this.listView.BeginRefreshing();
        }
    }
}
