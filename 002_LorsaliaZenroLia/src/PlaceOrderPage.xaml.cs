/*
 * Drives an order-placing page that lists goods in pages from a server, lets the user filter them
 * by brand, category menu, text search or scanned barcode, and then submits the selected
 * quantities to a cart. Each filter change resets the filter fields and the page counter, clears
 * the list and calls listView.BeginRefreshing; Bind then builds the query from _page,
 * _lastPinPaiLab, _ptype, sreachText and erweima. Bind fills the brand strip and the menu counts
 * only on its first successful response. Quantities, units and input boxes are kept in three
 * dictionaries keyed by goods id, which AddCartClick reads and TjCart writes to offline storage.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static Lorsalia.ZenroLia.AllInterface;
using Device = Xamarin.Forms.Device;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XLabs.Forms.Controls;

#endregion

namespace Lorsalia.ZenroLia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlaceOrderPage : BaseContentPage
    {
        #region 操作菜单

        /// <summary>
        /// Id of the user the order is placed for; it is sent as uId for sales users and as mId
        /// otherwise, and it picks the offline user in TjCart. The constructor defaults it to 0.
        /// </summary>
        private int _selectUserId;

        /// <summary>
        /// Currently selected brand label, shown in red. Bind reads its Text as the brand filter,
        /// and it stays null until the first response builds the strip.
        /// </summary>
        private Label _lastPinPaiLab;

        /// <summary>
        /// Builds one bold label per brand, preselecting a leading entry that Bind treats as no
        /// brand filter. The list passed in is modified in place by the insert.
        /// </summary>
        private void BindPinPai(List<string> list)
        {
            list.Insert(0, "全部品牌");
            for (var i = 0; i < list.Count; i++)
            {
                var lab = new Label
                {
                    Text = list[i],
                    TextColor = Color.FromHex("949494"),
                    FontSize = 20,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold
                };
                if (i == 0)
                {
                    lab.TextColor = Color.Red;
                    _lastPinPaiLab = lab;
                }
                pinpaiSly.Children.Add(lab);
                // Labels are compared by Text, so tapping the selected brand does nothing.
                lab.OnClick(() =>
                {
                    if (_lastPinPaiLab.Text != lab.Text)
                    {
                        // A brand change is ignored while a next-page load is running, so the page
                        // counter and list are not reset during that load.
                        if (listView.IsBottomRefreshing)
                        {
                            return;
                        }
                        // A new filter starts again from page 1 and drops any text or barcode
                        // filter.
                        _page = 1;

                        _lastPinPaiLab.TextColor = Color.FromHex("949494");
                        lab.TextColor = Color.Red;
                        _lastPinPaiLab = lab;

                        ClearListView();
                        sreachText = string.Empty;
                        erweima = string.Empty;
                        listView.BeginRefreshing();
                    }
                });
            }
        }

        private void ClearListView()
        {
            // The list gets a new empty collection instead of clearing the old one.
            listView.ItemsSource = new ObservableCollectionFast<GoodsPlaceModel>();
        }

        private void BindOperate()
        {
            // The dimmed background closes whichever overlay is open, either the menu or the
            // search bar.
            bgSly.OnClick(() =>
            {
                if (operateSly.IsVisible)
                {
                    HideOperateAm();
                }
                else
                {
                    HideSreachAm();
                }
            });
            if (Device.OS == TargetPlatform.iOS)
            {
                // On iOS the overlay is shifted down by 20.
                operateSly.TranslationY = 20;
            }
            // The number given with each entry becomes its ptype. Entries 1, 2, 3 and -1 are also
            // registered in countLabelDic so Bind can append counts, and -1 opens a message page
            // instead of filtering.
            operateSly.Children.Add(GetOperateLabel(" 全部商品", 0));
            operateSly.Children.Add(new Separator {Color = Color.FromHex("#d6d3d3"), HeightRequest = 1});
            operateSly.Children.Add(GetOperateLabel(" 促销商品", 1));
            operateSly.Children.Add(new Separator { Color = Color.FromHex("#d6d3d3"), HeightRequest = 1 });
            operateSly.Children.Add(GetOperateLabel(" 本月主推", 2));
            operateSly.Children.Add(new Separator { Color = Color.FromHex("#d6d3d3"), HeightRequest = 1 });
            operateSly.Children.Add(GetOperateLabel(" 我订过的", 3));
            operateSly.Children.Add(new Separator { Color = Color.FromHex("#d6d3d3"), HeightRequest = 1 });
            operateSly.Children.Add(GetOperateLabel(" 政策消息", -1));

            // A non-blank scanned code replaces any text search and reloads from page 1.
            // IsHasMoreData is switched back on so paging can continue.
            sreachImg.OnClick(async () =>
            {
                HideSreachAm();
                var code = await AllInterface.Common.NewBarCode();
                if (!string.IsNullOrWhiteSpace(code))
                {
                    erweima = code;
                    _page = 1;
                    listView.IsHasMoreData = true;
                    sreachText = string.Empty;
                    ClearListView();
                    listView.BeginRefreshing();
                }
            });
        }

        /// <summary>
        /// Quantity per goods id. Every key must also be in goodsUnitDic, because AddCartClick and
        /// TjCart index that dictionary with these keys.
        /// </summary>
        public Dictionary<int, int> goodsNumDic;
        public Dictionary<int, short> goodsUnitDic;

        /// <summary>
        /// Input boxes per goods id, kept so ClearEntryText can blank them after a successful
        /// submit. Null values are skipped there.
        /// </summary>
        public Dictionary<int, ExEntry> goodsEntryDic;

        /// <summary>
        /// The value -1 never reaches this field, because the policy-message entry returns before
        /// it is assigned.
        /// </summary>
        private short _ptype; //0:全部商品,1:促销商品,2:本月主推,3:我订过的

        private Label lastOperateLab;

        private string sreachText;
        private string erweima;
        /// <summary>
        /// Menu labels by ptype, filled by GetOperateLabel. The constructor must create it before
        /// BindOperate runs.
        /// </summary>
        private Dictionary<short, Label> countLabelDic;

        /// <summary>
        /// Wraps a menu label in a 40-high StackLayout. ptype 0 starts out highlighted as the
        /// current entry.
        /// </summary>
        private StackLayout GetOperateLabel(string text, short ptype)
        {
            var lab = new Label
            {
                Text = text,
                FontSize = 14,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Color.FromHex("888")
            };
            if (ptype != 0)
            {
                countLabelDic.Add(ptype, lab);
            }
            if (ptype == 0)
            {
                lab.TextColor = Color.FromHex("3385ff");
                lastOperateLab = lab;
            }
            lab.OnClick(() =>
            {
                HideOperateAm();
                // Tapping the already-active entry only closes the menu.
                if (lastOperateLab == lab)
                {
                    return;
                }
                if (ptype == -1)
                {
                    AllInterface.NavigationPage.PushPage(new UserMessagePage(_selectUserId));
                    return;
                }
                // The chosen entry becomes the page title and the category filter. The text and
                // barcode filters are cleared before the list reloads.
                baseView.SetTitle(text);
                _ptype = ptype;
                lab.TextColor = Color.FromHex("3385ff");
                lastOperateLab.TextColor = Color.FromHex("888");
                lastOperateLab = lab;

                sreachText = string.Empty;
                erweima = string.Empty;
                ClearListView();
                listView.BeginRefreshing();
            });
            return new StackLayout
            {
                Children = {lab},
                HeightRequest = 40
            };
        }

        private void ShowOperateAm()
        {
            bgSly.IsVisible = true;
            operateSly.IsVisible = true;
            // Fades the menu in from opacity 0 to 1, with a rate of 8 and a length of 250 ms.
            this.Animate("showoam", d =>
            {
                operateSly.Opacity = d;
            }, 0d, 1, 8u, 250u);
        }

        private void HideOperateAm()
        {
            // The menu and its background are hidden only in the finished callback, so the
            // fade-out stays visible before they disappear.
            this.Animate("hideoam", d =>
            {
                operateSly.Opacity = d;
            }, 1d, 0,8u,250u, null, (t, b) =>
            {
                bgSly.IsVisible = false;
                operateSly.IsVisible = false;
            });
        }

        #endregion

        #region 搜索

        /// <summary>
        /// Unlike the menu, the search bar is shown and hidden at once, without animation.
        /// </summary>
        private void ShowSreachAm()
        {
            bgSly.IsVisible = true;
            sreachSly.IsVisible = true;
            sreachSly.Opacity = 1;
        }

        private void HideSreachAm()
        {
            sreachSly.Opacity = 0;
            bgSly.IsVisible = false;
            sreachSly.IsVisible = false;
        }

        public void SreachBtnClick(object sender, EventArgs e)
        {
            HideSreachAm();
            ClearListView();
            // sreachEntry.Text is trimmed without a null check. A text search clears any barcode
            // filter.
            sreachText = sreachEntry.Text.Trim();
            erweima = string.Empty;
            listView.BeginRefreshing();
        }

        #endregion

        /// <summary>
        /// Sizes the panels to the device, sets up platform-specific list wiring and header
        /// buttons, and registers the paging commands.
        /// </summary>
        public PlaceOrderPage(int selectUserId = 0)
        {
            InitializeComponent();
            _selectUserId = selectUserId;
            baseView.SetTitle("全部商品");
            bodySly.HeightRequest = AllInterface.Common.DeviceHeight;
            bodySly.WidthRequest = AllInterface.Common.DeviceWidth;
            bgSly.HeightRequest = AllInterface.Common.DeviceHeight;
            bgSly.WidthRequest = AllInterface.Common.DeviceWidth;
            sreachSly.WidthRequest = AllInterface.Common.DeviceWidth - 10;
            if (Device.OS == TargetPlatform.iOS)
            {
                // On iOS each row is a PlaceGoodsCell that gets this page, so the cells can work
                // with the page's public dictionaries.
                listView.ItemTemplate = new DataTemplate(() =>
                {
                    return new PlaceGoodsCell(this, _selectUserId);
                });
            }

            goodsNumDic = new Dictionary<int, int>();
            goodsUnitDic = new Dictionary<int, short>();
            goodsEntryDic = new Dictionary<int, ExEntry>();
            countLabelDic = new Dictionary<short, Label>();
            // On Android the list gets the same dictionary instances, so changes made through
            // either reference land in one shared dictionary.
            if (Device.OS == TargetPlatform.Android)
            {
                listView.goodsNumDic = goodsNumDic;
                listView.goodsUnitDic = goodsUnitDic;
                listView.SelectUserId = selectUserId;
            }
            // Button icons are 25 on iOS and 55 on other platforms.
            var imgSize = Device.OS == TargetPlatform.iOS ? 25 : 55;
            var operateBtn = new ExImageButton
            {
                Source = ImageSource.FromFile("icon_caozuo.png"),
                HeightRequest = 50,
                WidthRequest = 50,
                BackgroundColor = Color.FromHex("4ca2ea"),
                ImageHeightRequest = imgSize,
                ImageWidthRequest = imgSize,
                BorderRadius = 0
            };

            operateBtn.Clicked += (sender, e) =>
            {
                ShowOperateAm();
            };
            // Runs after countLabelDic is created, because GetOperateLabel adds to it.
            BindOperate();
            if (Device.OS == TargetPlatform.iOS)
            {
                sreachSly.TranslationY = 20;
            }
            var sreachBtn = new ExImageButton
            {
                Source = ImageSource.FromFile("icon_sousuo.png"),
                HeightRequest = 50,
                WidthRequest = 50,
                BackgroundColor = Color.FromHex("4ca2ea"),
                ImageHeightRequest = imgSize,
                ImageWidthRequest = imgSize,
                BorderRadius = 0
            };

            sreachBtn.Clicked += (sender, e) =>
            {
                ShowSreachAm();
            };
            baseView.AddRightView(sreachBtn);
            baseView.AddRightView(operateBtn);
            // Scrolling to the bottom requests the next page. Bind rolls _page back if the server
            // reports failure.
            listView.ScrollBottomCommand = new LorsaliaCommand(async e =>
            {
                _page++;
                await Bind(false);
            });
            // Pull-down resets to page 1, and Bind(true) replaces the list contents instead of
            // appending.
            listView.PullToDownRefresCommand = new LorsaliaCommand(async e =>
            {
                _page = 1;
                await Bind(true);
            });

            listView.ItemTapped += (sender, e) =>
            {
            };
            if (Device.OS == TargetPlatform.iOS)
            {
                // this. reaches the field from the XAML layout, because the local sreachBtn
                // declared above hides that name.
                this.sreachBtn.WidthRequest = 60;
                sreachEntry.HeightRequest = 30;
                this.sreachBtn.HeightRequest = 30;
            }
        }

        public override void OnCreate()
        {
            listView.BeginRefreshing();
        }

        #region 添加购物车

        public void ClearEntryText()
        {
            foreach (var goodsEntry in goodsEntryDic)
            {
                if (goodsEntry.Value != null)
                {
                    goodsEntry.Value.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Submits the selection as one idStr. For sales users without a network connection it
        /// offers the offline cart instead.
        /// </summary>
        public void AddCartClick(object sender, EventArgs e)
        {
            if (!goodsNumDic.Any())
            {
                Dialog.Toast("请选择商品", 2.5);
                return;
            }
            // Only sales users get the offline option. Other users go straight to the request.
            if (CurrentUser.User.IsSale&&!AllInterface.Common.IsNetworking())
            {
                Dialog.Confirm("未连接互联网，是否使用离线功能，提交至离线购物车？", () =>
                {
                    TjCart();
                }, () =>
                {
                }, "提示", "确定", "取消");
                return;
            }
            Dialog.Loadding("提交中...");
            var idStr = string.Empty;
            // Each entry becomes id|quantity|unit followed by a comma. For example, {12:3} with
            // unit 1 and {7:2} with unit 4 gives "12|3|1,7|2|4,".
            foreach (var num in goodsNumDic)
            {
                idStr += num.Key + "|" + num.Value + "|" + goodsUnitDic[num.Key] + ",";
            }
            // Drops the final comma. This is only done when the dictionary is non-empty, which the
            // check at the top guarantees.
            idStr = idStr.Remove(idStr.Length - 1);

            var postDic = new Dictionary<string, string>();
            postDic.Add("idStr", idStr);
            postDic.Add("token", CurrentUser.User.Token);
            var url = string.Empty;
            // Sales users post to the sales endpoint and add the target userId. Other users use
            // their token alone.
            if (CurrentUser.User.IsSale)
            {
                url = UrlBind.AddToCartSalesApi;
                postDic.Add("userId", _selectUserId.ToString());
            }
            else
            {
                url = UrlBind.AddToCartApi;
            }
            HttpClient.PostAsync<ServiceBaseModel>(url, postDic, result =>
            {
                Dialog.ClosedLoadding();
                if (!result.IsSuccess)
                {
                    Dialog.Toast(result.Error, 2.5);
                    return;
                }
                // After success, the inputs and all three dictionaries are emptied. On Android the
                // list's own edit state is cleared as well.
                ClearEntryText();
                goodsNumDic.Clear();
                goodsUnitDic.Clear();
                goodsEntryDic.Clear();
                if (Device.OS == TargetPlatform.Android)
                {
                    if (listView.ClearEidt != null)
                    {
                        listView.ClearEidt();
                    }
                }
                // StatusCode -1 is still a success, but its server message is shown in place of
                // the standard confirmation.
                if (result.StatusCode == -1)
                {
                    Dialog.Confirm(result.Error, () =>
                    {
                        AllInterface.NavigationPage.PushPage(new MyCartTabPage());
                    }, () =>
                    {
                    }, "提示", "去结算", "继续购物");
                }
                else
                {
                    Dialog.Confirm("商品已加入购物车,去结算吧!", () =>
                    {
                        AllInterface.NavigationPage.PushPage(new MyCartTabPage());
                    }, () =>
                    {
                    }, "提示", "去结算", "继续购物");
                }

            }, error =>
            {
                Dialog.ClosedLoadding();
                // Error 404 is treated as a connection failure. Sales users may then fall back to
                // the offline cart, and other errors show a generic toast.
                if (error == 404)
                {
                    if (CurrentUser.User.IsSale)
                    {
                        Dialog.Confirm("连接服务器超时，是否使用离线功能，提交至离线购物车？", () =>
                        {
                            TjCart();
                        }, () =>
                        {
                        }, "提示", "确定", "取消");
                    }
                    else
                    {
                        Dialog.Toast("请检查网络连接是否可用", 2.5);
                    }
                }
                else
                {
                    Dialog.Toast("添加购物车失败，请稍后再试", 2.5);
                }
            }, 20);
        }

        #endregion

        #region 列表相关

        /// <summary>
        /// One-based page number. It is raised before each next-page load and lowered again if that
        /// load fails.
        /// </summary>
        private int _page = 1;
        /// <summary>
        /// True until the first successful response, which supplies the brand list and the menu
        /// counts.
        /// </summary>
        private bool isFrist = true;

        private async Task Bind(bool isPullRefresing)
        {
            // With no network connection, a sales user is offered the offline page and no request
            // is sent.
            if (CurrentUser.User.IsSale&&!AllInterface.Common.IsNetworking())
            {
                Dialog.Confirm("连接服务器超时，是否使用离线功能？", () =>
                {
                    AllInterface.NavigationPage.PushPage(new OfflinePage());
                }, () =>
                {
                }, "提示", "确定", "取消");
                return;
            }
            // The leading brand entry and a not-yet-built strip both send an empty brand.
            var pinpai = _lastPinPaiLab == null ? string.Empty : _lastPinPaiLab.Text;
            if (pinpai == "全部品牌")
            {

                pinpai = string.Empty;
            }
            // Example query: page 2, no brand, ptype 0, no search and no barcode gives
            // ?token=…&page=2&isFrist=False&pinpai=&ptype=0&key=&barcode=. Only the search key is
            // URL-escaped.
            var getDataUrl = string.Format("?token={0}&page={1}&isFrist={2}&pinpai={3}&ptype={4}&key={5}&barcode={6}",
                CurrentUser.User.Token,
                _page,
                isFrist,
                pinpai,
                _ptype,
                Uri.EscapeDataString(sreachText ?? string.Empty),
                erweima);
            var path = string.Empty;
            if (CurrentUser.User.IsSale)
            {
                path = UrlBind.PlaceOrderSalesApi;
                getDataUrl += "&uId=" + _selectUserId;
            }
            else
            {
                path = UrlBind.PlaceOrderApi;
                getDataUrl += "&mId=" + _selectUserId;
            }
            getDataUrl = path + getDataUrl;
            await HttpClient.GetAsyncTask(getDataUrl, (ServiceBaseModel<PlaceOrderModel> result) =>
            {
                if (result.IsSuccess)
                {
                    var model = result.Data;
                    // Runs once, and the brand strip is built from it. The count labels for keys
                    // 1, 2, 3 and -1 are all added by BindOperate in the constructor.
                    if (isFrist)
                    {
                        isFrist = false;

                        BindPinPai(model.PinPaiList);
                        countLabelDic[1].Text = " 促销商品 (" + model.HuoDongCount+")";
                        countLabelDic[2].Text = " 本月主推 (" + model.FeaturedCount + ")";
                        countLabelDic[3].Text = " 我订过的 (" + model.DingCount + ")";
                        countLabelDic[-1].Text = " 政策消息 (" + model.MessageCount + ")";
                    }
                    // A response with no data stops further bottom-scroll loading.
                    if (!model.IsHasData)
                    {
                        listView.IsHasMoreData = false;
                    }
                    // iOS replaces or appends to ItemsSource. Android edits DataSource directly
                    // and then calls DataChange to redraw.
                    if (Device.OS == TargetPlatform.iOS)
                    {
                        if (isPullRefresing)
                        {
                            listView.ItemsSource = model.List;
                        }
                        else
                        {
                            listView.ItemsSource.AddRangeData(model.List);
                        }
                    }
                    else
                    {
                        if (isPullRefresing)
                        {
                            listView.DataSource.Clear();
                        }

                        foreach (var goodsPlaceModel in model.List)
                        {
                            listView.DataSource.Add(goodsPlaceModel);
                        }
                        listView.DataChange();
                    }
                }
                else
                {
                    // A failed next-page load undoes the increment, so the next scroll asks for
                    // the same page again.
                    if (!isPullRefresing)
                    {
                        _page--;
                    }
                    Dialog.Toast(result.Error, 2.5);
                }
            }, error =>
            {
                // As in AddCartClick, error 404 means the server is unreachable, and only sales
                // users are offered the offline page.
                if (error == 404)
                {
                    if (CurrentUser.User.IsSale)
                    {
                        Dialog.Confirm("连接服务器超时，是否使用离线功能？", () =>
                        {
                            AllInterface.NavigationPage.PushPage(new OfflinePage());
                        }, () =>
                        {
                        }, "提示", "确定", "取消");
                    }
                    else
                    {
                        Dialog.Toast("请检查网络连接是否可用", 2.5);
                    }
                }
                else
                {
                    Dialog.Toast("获取数据失败", 2.5);
                }
            }, 15);
        }

        #endregion

        #region 离线相关

        /// <summary>
        /// Copies the selection into offline temporary order storage using locally stored sale,
        /// user and goods data.
        /// </summary>
        private void TjCart()
        {
            var otService = new OrderGoodsTempService();
            var userService = new UserService();
            var goodsService = new GoodsService();
            var usersSaleService = new UsersSaleService();
            var userSaleModel = usersSaleService.GetSale();
            if (userSaleModel == null)
            {
                Dialog.Alert("没有找到离线数据！", "提示", "确定");
                return;
            }
            // Invoicing applies only while the sale record's flag is set and its end time is not
            // yet past.
            var isInvoicing = userSaleModel.IsInvoicing && userSaleModel.InvoicingEndTime >= DateTime.Now;
            
            var user = userService.Get(_selectUserId);
            if (user == null)
            {
                Dialog.Alert("离线数据里不存在此下单商家信息，无法提交至离线购物车！", "提示", "确定");
                return;
            }
            // Goods missing from the offline goods data are skipped and counted. The rest are
            // added with their quantity and unit.
            var notExistCount = 0;
            foreach (var num in goodsNumDic)
            {
                if (goodsService.IsHas(num.Key))
                {
                    var unit = goodsUnitDic[num.Key];
                    otService.AddTemp(num.Key, num.Value, _selectUserId, user.Nike, unit,isInvoicing);
                }
                else
                {
                    notExistCount++;
                }
            }
            // The offline cart opens before the warning, so the warning appears over it. The
            // warning is shown only when at least one item was skipped.
            AllInterface.NavigationPage.PushPage(new OfflineCartPage(true));
            if (notExistCount > 0)
            {
                Dialog.Alert("有个" + notExistCount + "商品不存在离线数据里，无法添加至离线购物车！", "提示", "确定");
            }
        }

        #endregion
    }
}
