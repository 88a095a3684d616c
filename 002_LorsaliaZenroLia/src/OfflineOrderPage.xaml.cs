/*
 * Shows a paged, filterable goods list on which quantities are picked for the customer whose id is
 * passed in, then moves those picks into that customer's temporary cart. The constructor wires the
 * toolbar buttons, overlays and paging command, and OnCreate must run next: it leaves the page
 * when _usersHeZuoService returns no model, because Bind reads hzModel.HzType. Every filter change
 * (brand label, operate-panel category, keyword search, barcode scan) resets _page to 1, clears
 * the list and calls Bind, while scrolling to the bottom advances _page. On Android, Bind builds
 * display models into listView.DataSource and the list view receives the quantity and unit
 * dictionaries directly; on iOS, raw models go to ItemsSource and each cell gets this page.
 * AddCartClick reads the shared dictionaries, sends each pick to OrderGoodsTempService and then
 * empties them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using static Lorsalia.ZenroLia.AllInterface;
using Device = Xamarin.Forms.Device;
using Lorsalia.ZenroLia.DbService.Model.Expand;

namespace Lorsalia.ZenroLia
{
    public partial class OfflineOrderPage : BaseContentPage
    {
        /// <summary>
        /// Rows requested per page; a page shorter than this tells Bind there is no more data.
        /// </summary>
        private const int PageSize = 12;
        /// <summary>
        /// 1-based page index passed to GetList; reset to 1 on every filter change and incremented
        /// only by the bottom-scroll command.
        /// </summary>
        private int _page = 1;
        /// <summary>
        /// Currently selected brand label; its Text is the brand filter, and the first label stands
        /// for no brand filter.
        /// </summary>
        private Label _lastPinPaiLab;
        /// <summary>
        /// Picked quantity per goods id, filled by the cells (iOS) or list view (Android);
        /// AddCartClick expects goodsUnitDic to hold a unit for every key here, otherwise its
        /// indexer throws.
        /// </summary>
        public Dictionary<int, int> goodsNumDic;
        public Dictionary<int, short> goodsUnitDic;
        /// <summary>
        /// Entries registered so ClearEntryText can blank them after the picks are sent to the
        /// cart.
        /// </summary>
        public Dictionary<int, ExEntry> goodsEntryDic;
        /// <summary>
        /// Keyword filter; null until a search or scan sets it, and cleared to empty by brand or
        /// category changes.
        /// </summary>
        private string sreachText = null;
        /// <summary>
        /// Barcode filter from the scanner; only a category selection in the operate panel clears
        /// it.
        /// </summary>
        private string erweima = string.Empty;
        private int _selectUserId;
        private readonly GoodsService _goodsService;
        private readonly UsersHeZuoService _usersHeZuoService;
        private readonly OrderGoodsTempService _orderGoodsTempService;
        private UsersSaleServiceModel saleModel;
        private readonly GoodsStockService _goodsStockService;
        /// <summary>
        /// Stays 0 when no model is found; used for activity lookups, prices and the promotion
        /// count.
        /// </summary>
        private short hzType;
        private UsersHeZuoServiceModel hzModel;
        private Label lastOperateLab;
        /// <summary>
        /// Category index from the operate panel, matching the label order in BindOperate; 0 is the
        /// initial selection.
        /// </summary>
        private short _ptype;
        private bool isInvoicing = false;

        public OfflineOrderPage(int uId)
        {
            InitializeComponent();
            _selectUserId = uId;
            baseView.SetTitle("商品列表－替客户下单");
            saleModel = new UsersSaleService().GetSale();
            // True only while invoicing is enabled and its end time has not yet passed, evaluated
            // once when the page is built.
            isInvoicing = saleModel.IsInvoicing && saleModel.InvoicingEndTime >= DateTime.Now;
            _goodsService = new GoodsService();
            _usersHeZuoService = new UsersHeZuoService();
            _orderGoodsTempService = new OrderGoodsTempService();
            _goodsStockService = new GoodsStockService();
            // May be null; OnCreate then closes the page before Bind, which dereferences hzModel,
            // can run.
            hzModel = _usersHeZuoService.Get(uId);
            if (hzModel != null)
            {
                hzType = hzModel.HzType;
            }
            bodySly.HeightRequest = AllInterface.Common.DeviceHeight;
            bodySly.WidthRequest = AllInterface.Common.DeviceWidth;
            bgSly.HeightRequest = AllInterface.Common.DeviceHeight;
            bgSly.WidthRequest = AllInterface.Common.DeviceWidth;
            sreachSly.WidthRequest = AllInterface.Common.DeviceWidth - 10;
            if (Device.OS == TargetPlatform.iOS)
            {
                // The template runs after hzType and isInvoicing are set above, so cells receive
                // their final values along with this page for access to the shared dictionaries.
                listView.ItemTemplate = new DataTemplate(() =>
                {
                    var cell = new OfflinePlaceGoodsCell(this, hzType, isInvoicing, _goodsStockService);
                    return cell;
                });
            }
            // Created before the Android handoff below, so the list view holds the same instances
            // the page later reads and clears.
            goodsNumDic = new Dictionary<int, int>();
            goodsUnitDic = new Dictionary<int, short>();
            goodsEntryDic = new Dictionary<int, ExEntry>();
            #region 操作按钮
            if (Device.OS == TargetPlatform.Android)
            {
                listView.goodsNumDic = goodsNumDic;
                listView.goodsUnitDic = goodsUnitDic;
                listView.SelectUserId = _selectUserId;
            }
            // Icon size inside the 50-unit buttons: 25 on iOS, 55 elsewhere.
            int w = Device.OS == TargetPlatform.iOS ? 25 : 55;
            var operateBtn = new ExImageButton()
            {
                Source = ImageSource.FromFile("icon_caozuo.png"),
                HeightRequest = 50,
                WidthRequest = 50,
                BackgroundColor = Color.FromHex("4ca2ea"),
                ImageHeightRequest = w,
                ImageWidthRequest = w,
                BorderRadius = 0
            };
            operateBtn.Clicked += (sender, e) =>
            {
                ShowOperateAm();
            };
            BindOperate();
            if (Device.OS == TargetPlatform.iOS)
            {
                sreachSly.TranslationY = 20;
            }
            #endregion
            #region 搜索按钮
            var sreachIconBtn = new ExImageButton()
            {
                Source = ImageSource.FromFile("icon_sousuo.png"),
                HeightRequest = 50,
                WidthRequest = 50,
                BackgroundColor =Color.FromHex("4ca2ea"),
                ImageHeightRequest = w,
                ImageWidthRequest = w,
                BorderRadius = 0
            };
            sreachIconBtn.Clicked += (sender, e) =>
            {
                if (!sreachSly.IsVisible)
                {
                    ShowSreachAm();
                }
                else
                {
                    HideSreachAm();
                }
            };
            #endregion
            #region 通用
            // Tapping the backdrop closes the operate panel if it is open, otherwise the search
            // bar.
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
            #endregion

            baseView.AddRightView(sreachIconBtn);
            baseView.AddRightView(operateBtn);

            listView.IsOffline = true;
            // Loads the next page only while IsHasMoreData is set; Bind runs synchronously, so the
            // refreshing flag can be cleared right after it.
            listView.ScrollBottomCommand = new LorsaliaCommand(e =>
            {
                if (!listView.IsHasMoreData)
                {
                    return;
                }
                _page++;
                Bind();
                listView.IsBottomRefreshing = false;
            });
            // Starts empty so that AddRangeData in Bind and Clear in ClearListView always have a
            // collection to work on.
            listView.ItemsSource = new ObservableCollectionFast<GoodsServiceModel>();

            #region 扫描条形码按钮
            // A scan replaces only the barcode filter; the keyword, brand and category filters
            // stay as they are.
            sreachImg.OnClick(async () =>
            {
                HideSreachAm();
                var code = await AllInterface.Common.NewBarCode();
                // An empty or whitespace result leaves the current list unchanged.
                if (!string.IsNullOrWhiteSpace(code))
                {
                    erweima = code;
                    _page = 1;
                    listView.IsHasMoreData = true;
                    ClearListView();
                    Bind();
                }
            });
            #endregion
            if (Device.OS == TargetPlatform.iOS)
            {
                sreachBtn.WidthRequest = 60;
                sreachEntry.HeightRequest = 30;
                sreachBtn.HeightRequest = 30;
            }
        }

        public override void OnCreate()
        {
            if (hzModel == null)
            {
                Dialog.Toast("无法下单", 2.5);
                AllInterface.NavigationPage.PopPage();
                return;
            }
            // The brand labels are built before the first Bind, so _lastPinPaiLab already points
            // at the all-brands label when Bind reads it.
            var list = _goodsService.GetPinPaiList();
            BindPinPai(list);
            Bind();
        }

        /// <summary>
        /// Applies text as the keyword filter starting from page 1, keeping the barcode, brand and
        /// category filters.
        /// </summary>
        public void SaoMao(string text)
        {
            sreachText = text;
            _page = 1;
            listView.IsHasMoreData = true;
            ClearListView();
            Bind();
        }

        public void ClearEntryText()
        {
            foreach (var item in goodsEntryDic)
            {
                if (item.Value != null)
                {
                    item.Value.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Needs at least one pick; sends every pick with its unit and the invoicing flag to the
        /// temporary cart, then offers to open OfflineCartPage.
        /// </summary>
        public void AddCartClick(object sender, EventArgs e)
        {
            if (!goodsNumDic.Any())
            {
                Dialog.Toast("请选择商品", 2.5);
                return;
            }
            var str = string.Empty;
            foreach (var item in goodsNumDic)
            {
                var unit = goodsUnitDic[item.Key];
                // Each call returns a string; non-empty parts name goods that were left out, and
                // the dialog below presents these as stock shortfalls.
                str += _orderGoodsTempService.AddTemp(item.Key, item.Value, _selectUserId, hzModel.UserNike, unit, isInvoicing);
            }

            ClearEntryText();
            // Cleared instead of replaced, because the Android list view and the iOS cells hold
            // references to these same dictionary objects.
            goodsNumDic.Clear();
            goodsUnitDic.Clear();
            goodsEntryDic.Clear();
            if (Device.OS == TargetPlatform.Android)
            {
                // Android keeps its own edit fields, which are reset through this delegate when
                // one is set.
                if (listView.ClearEidt != null)
                    listView.ClearEidt();
            }

            // An empty result means every pick was added; the confirm action opens the cart and
            // cancel does nothing.
            if (string.IsNullOrWhiteSpace(str))
            {
                Dialog.Confirm("商品已购买,去结算吧!", () =>
                {
                    AllInterface.NavigationPage.PushPage(new OfflineCartPage(true));
                }, () =>
                {

                }, "购物车", "去结算", "继续购物");
            }
            else
            {
                Dialog.Confirm("商品" + str + "库存不足，未添加至购物车，其他商品均已添加至购物车！", () =>
                {
                    AllInterface.NavigationPage.PushPage(new OfflineCartPage(true));
                }, () =>
                {

                }, "购物车", "去结算", "继续购物");
            }
        }

        /// <summary>
        /// Fetches page _page with the current filters and appends it, so callers must reset _page
        /// and clear the list before starting a new filter.
        /// </summary>
        private void Bind()
        {

            // Assumed true, then lowered below when this page comes back short.
            listView.IsHasMoreData = true;

            var text = _lastPinPaiLab == null ? string.Empty : _lastPinPaiLab.Text;
            // The sentinel label inserted by BindPinPai maps to an empty brand filter.
            if (text == "全部品牌")
            {
                text = string.Empty;
            }

            var list = _goodsService.GetList(_page, PageSize, sreachText, text, erweima, _ptype, hzModel.HzType, _selectUserId);

            // With 12 per page, 12 rows keep paging on and 7 rows stop it; if exactly 12 goods
            // exist, the next call returns 0 rows and stops it then.
            if (list.Count < PageSize)
            {
                listView.IsHasMoreData = false;
            }

            if (Device.OS == TargetPlatform.Android)
            {
                foreach (var item in list)
                {
                    var goodsStock = _goodsStockService.GetById(item.Id);
                    PlaceGoodsStockModel model = null;
                    if (goodsStock != null)
                    {
                        model = new PlaceGoodsStockModel()
                        {
                            StockNum = goodsStock.StockNum,
                            SmallUnitStockNum = goodsStock.SmallUnitStockNum
                        };
                    }
                    var endTime = string.Empty;
                    var hd = item.GetHuoDong(hzType);
                    if (hd.IsHuoDong > 0)
                    {
                        // Whole days left, rounded down after adding 1: 2.3 days remaining shows
                        // 3, 0.4 days shows 1.
                        endTime = "最后" + (int)((hd.EndTime - DateTime.Now).TotalDays + 1) + "天";
                    }
                    // DefaultUnit 1 maps to ptype 2 and 2 maps to 1; any other value passes 0 to
                    // GetUnitPrice.
                    short ptype = 0;
                    if (item.DefaultUnit == 1)
                    {
                        ptype = 2;
                    }
                    else if (item.DefaultUnit == 2)
                    {
                        ptype = 1;
                    }
                    var goodsModel = new GoodsPlaceModel()
                    {
                        GoodId = item.Id,
                        IsHuoDong = hd.IsHuoDong,
                        IsQueHuo = item.IsQueHuo,
                        IsInvoicing = isInvoicing,
                        GImage = item.Image,
                        DefaultUnit = item.DefaultUnit,
                        Attribute = item.Attribute,
                        BarCode = item.BarCode,
                        SmallUnit = item.SmallUnit,
                        Title = item.Title,
                        GoodsStock = model,
                        Htext = hd.HText,
                        HPrice = hd.HPrice,
                        EndTime = endTime,
                        UserId = item.UserId,
                        Unit = item.Unit,
                        UnitNum = item.UnitNum,
                        UnitPrice = item.GetUnitPrice(hzType, ptype),
                        Price = item.GetDefaultPrice(hzType, true),
                        PinPai = item.PinPai,
                        GuiGe = item.GuiGe
                    };
                    listView.DataSource.Add(goodsModel);
                }
                // The list view is notified once, after all models of the page have been added.
                listView.DataChange();
            }
            else
            {
                // iOS adds the raw models and leaves display to OfflinePlaceGoodsCell.
                if (list.Any())
                    listView.ItemsSource.AddRangeData(list);
            }
        }

        #region 绑定底部切换品牌
        /// <summary>
        /// Inserts the all-brands label into the caller's list, then adds one tappable label per
        /// entry to the brand bar.
        /// </summary>
        private void BindPinPai(List<string> list)
        {
            list.Insert(0, "全部品牌");
            for (int i = 0; i < list.Count; i++)
            {
                var lab = new Label()
                {
                    Text = list[i],
                    TextColor = Color.FromHex("949494"),
                    FontSize = 20,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold
                };
                // The first label starts selected, in red.
                if (i == 0)
                {
                    lab.TextColor = Color.Red;
                    _lastPinPaiLab = lab;
                }
                #region 点击事件
                pinpaiSly.Children.Add(lab);
                lab.OnClick(() =>
                {
                    // Tapping the selected brand does nothing, and brand changes are ignored while
                    // a bottom load is running.
                    if (_lastPinPaiLab.Text != lab.Text)
                    {
                        if (listView.IsBottomRefreshing)
                        {
                            return;
                        }
                        _page = 1;
                        _lastPinPaiLab.TextColor = Color.FromHex("949494");
                        lab.TextColor = Color.Red;
                        _lastPinPaiLab = lab;
                        ClearListView();
                        // A brand change clears the keyword but keeps the barcode and category
                        // filters.
                        sreachText = string.Empty;
                        Bind();
                    }
                });
                #endregion
            }
        }
        #endregion

        #region 绑定操作界面
        /// <summary>
        /// Builds the category panel: four labels with ptype 0 to 3, each followed by a separator.
        /// </summary>
        private void BindOperate()
        {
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
                operateSly.TranslationY = 20;
            }
            operateSly.Children.Add(GetOperateLabel(" 全部商品", 0));
            operateSly.Children.Add(new XLabs.Forms.Controls.Separator
            {
                Color = Color.FromHex("#d6d3d3"),
                HeightRequest = 1
            });
            operateSly.Children.Add(GetOperateLabel(" 促销商品", 1));
            operateSly.Children.Add(new XLabs.Forms.Controls.Separator
            {
                Color = Color.FromHex("#d6d3d3"),
                HeightRequest = 1
            });
            operateSly.Children.Add(GetOperateLabel(" 本月主推", 2));
            operateSly.Children.Add(new XLabs.Forms.Controls.Separator
            {
                Color = Color.FromHex("#d6d3d3"),
                HeightRequest = 1
            });
            operateSly.Children.Add(GetOperateLabel(" 我订过的", 3));
            operateSly.Children.Add(new XLabs.Forms.Controls.Separator
            {
                Color = Color.FromHex("#d6d3d3"),
                HeightRequest = 1
            });
        }

        /// <summary>
        /// Returns a 40-high row for one category; ptype 0 starts highlighted, and ptypes 1 to 3
        /// show a count in brackets.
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
            if (ptype == 0)
            {
                lab.TextColor = Color.FromHex("3385ff");
                lastOperateLab = lab;
            }
            else if (ptype == 1)
            {
                // Counts are read once when the panel is built and are not refreshed afterwards.
                var cou = _goodsService.GetHuoDongCount(hzType);
                lab.Text = text + "(" + cou + ")";
            }
            else if (ptype == 2)
            {
                var couF = _goodsService.GetFeaturedCount();
                lab.Text = text + "(" + couF + ")";
            }
            else if(ptype == 3)
            {
                var cou = new BookGoodsService().GetUserAleadyOrderCount(_selectUserId);
                lab.Text = text + "(" + cou + ")";
            }
            lab.OnClick(() =>
            {
                HideOperateAm();
                // Re-tapping the current category only closes the panel.
                if (lastOperateLab == lab)
                    return;
                if (ptype == -1)
                {
                    AllInterface.NavigationPage.PushPage(new UserMessagePage(0));
                    return;
                }
                // The title uses the text parameter, so it never includes the count suffix shown
                // on the label.
                baseView.SetTitle(text);
                _ptype = ptype;
                _page = 1;
                lab.TextColor = Color.FromHex("3385ff");
                lastOperateLab.TextColor = Color.FromHex("888");
                lastOperateLab = lab;
                sreachText = string.Empty;
                // Choosing a category clears both the keyword and barcode filters, but keeps the
                // brand filter.
                erweima = string.Empty;
                ClearListView();
                Bind();
            });
            var sly = new StackLayout();
            sly.Children.Add(lab);
            sly.HeightRequest = 40;
            return sly;
        }
        #endregion

        #region 清空原先数据
        /// <summary>
        /// Both stores are cleared because iOS renders from ItemsSource and Android from
        /// DataSource.
        /// </summary>
        private void ClearListView()
        {
            listView.ItemsSource.Clear<GoodsServiceModel>();
            listView.DataSource.Clear();
        }
        #endregion

        #region 搜索界面显示或隐藏
        private void ShowSreachAm()
        {
            bgSly.IsVisible = true;
            sreachSly.IsVisible = true;
            sreachSly.Opacity = 1;
        }

        /// <summary>
        /// Hides the search bar and backdrop at once, without an animation.
        /// </summary>
        private void HideSreachAm()
        {
            sreachSly.Opacity = 0;
            bgSly.IsVisible = false;
            sreachSly.IsVisible = false;
        }
        #endregion

        #region 操作界面显示或隐藏
        private void ShowOperateAm()
        {
            bgSly.IsVisible = true;
            operateSly.IsVisible = true;
            // Fades the panel in from 0 to 1 over 250 ms with an 8 ms step; the panel is made
            // visible before the fade starts.
            this.Animate("showoam", d =>
            {
                operateSly.Opacity = d;
            }, 0, 1, 8, 250);
        }

        private void HideOperateAm()
        {
            // Visibility is cleared only in the finished callback, so the panel stays shown until
            // the fade-out ends.
            this.Animate("hideoam", d =>
            {
                operateSly.Opacity = d;
            }, 1, 0, 8, 250, null, (t, b) =>
            {
                bgSly.IsVisible = false;
                operateSly.IsVisible = false;
            });
        }
        #endregion

        #region 搜索按钮
        /// <summary>
        /// Applies the trimmed entry text as the keyword from page 1; the brand, barcode and
        /// category filters stay in effect.
        /// </summary>
        public void SreachBtnClick(object sender, EventArgs e)
        {
            HideSreachAm();
            ClearListView();
            sreachText = sreachEntry.Text.Trim();
            _page = 1;
            Bind();
        }
        #endregion
    }
}
