/*
 * Renders one goods row of an order list and keeps the quantity and unit the user picks in
 * dictionaries owned by the PlaceOrderPage, keyed by GoodId. OnBindingContextChanged passes each
 * GoodsPlaceModel to Bind. Bind first undoes what an earlier bind added (unit row, text handler,
 * height), since one cell can be reused for another good, then fills title, price, stock and the
 * unit selector. Unit buttons and the quantity entry write back to goodsUnitDic, goodsNumDic and
 * goodsEntryDic, and a later bind reads them to restore those choices. GetButton builds the unit
 * buttons and SetUnitBtn switches them between selected and unselected styles.
 */
using static Lorsalia.ZenroLia.AllInterface;
using Device = Xamarin.Forms.Device;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public partial class PlaceGoodsCell : ExViewCell
    {
        /// <summary>
        /// Owning page; its goodsNumDic, goodsUnitDic and goodsEntryDic are shared by every cell
        /// and keyed by GoodId.
        /// </summary>
        private PlaceOrderPage _laceOrderPage;
        private short defaultUnit = 0;//标记选择单位：0没有单位设置，1大单位，2小单位
        private decimal defaultPrice = 0;//定义原价
        /// <summary>
        /// Only passed on to PlaceGoodsInfoPage when the image area is tapped.
        /// </summary>
        private int _selectUserId = 0;
        /// <summary>
        /// Unit row added by the last Bind, kept so the next Bind can remove it before building a
        /// new one.
        /// </summary>
        private StackLayout unitSelectRow;
        /// <summary>
        /// Quantity handler from the last Bind, kept so it can be detached; otherwise a reused cell
        /// would still write counts under the previous good's id.
        /// </summary>
        private EventHandler<TextChangedEventArgs> numTextChanged;
        public PlaceGoodsCell(PlaceOrderPage laceOrderPage, int selectUserId)
        {
            InitializeComponent();
            _selectUserId = selectUserId;
            _laceOrderPage = laceOrderPage;
            this.aly.HeightRequest = 8 + 108;
        }
        /// <summary>
        /// Called on every binding change, so each step must reset what any earlier model set on
        /// this cell, not assume fresh controls.
        /// </summary>
        private void Bind(GoodsPlaceModel model)
        {
            int w = 150;
            if (unitSelectRow != null)
            {
                aly.Children.Remove(unitSelectRow);
                unitSelectRow = null;
            }
            // Back to the base height; the unit row branch below raises it again only when the
            // model has units.
            aly.HeightRequest = 8 + 108;
            defaultUnit = 0;
            if (numTextChanged != null)
            {
                numEntry.TextChanged -= numTextChanged;
            }

            titleLab.WidthRequest = AllInterface.Common.DeviceWidth - 110;//减去图片文字偏移左和右边偏移
            // The text stack starts after the image: with w = 150 the left padding is 160 and the
            // width is device width minus 160.
            sly.WidthRequest = AllInterface.Common.DeviceWidth - w - 10;
            sly.Padding = new Thickness(w + 10, 0, 0, 0);

            goodsImg.WidthRequest = w;
            goodsImg.HeightRequest = w - 50;
            goodsImg.Source = model.GImage;
            goodsImg.StyleId = model.GoodId.ToString();

            // Base price for the default unit; a Tejia good replaces it with HPrice below, so unit
            // switching and redraw show the special price for the default unit.
            defaultPrice = model.Price;
            //商品介绍

            if (model.IsHuoDong == (int)GoodHuodongEnum.Xinpin)
            {
                // Xinpin keeps the normal price and adds Htext and EndTime to the title in red.
                priceLab.Text = "￥ " + model.Price.ToString("G0");
                titleLab.Html = "<font>" + model.Title + "</font>&nbsp;&nbsp;" + "<small><font color=\"red\">惠：" + model.Htext + "（" + model.EndTime + "）</font></small>";
            }
            else if (model.IsHuoDong == (int)GoodHuodongEnum.Tejia)
            {
                titleLab.Text = model.Title;
                defaultPrice = model.HPrice;
                priceLab.Html = "<font>" + "特价：￥ " + model.HPrice.ToString("G0") + "</font>&nbsp;&nbsp;" + "<font color=\"red\">(" + model.EndTime + ")</font>";
            }
            else
            {
                titleLab.Text = model.Title;
                priceLab.Text = "￥ " + model.Price.ToString("G0");
            }

            //定义库存是否 属于小陈进销存数据
            bool isStock = false;
            //如果是进销存数据，添加库存显示，缺货点击提示试试请假
            if (model.IsInvoicing)
            {
                if (model.GoodsStock != null)
                {
                    // Stock is read in the unit the good defaults to: SmallUnitStockNum for
                    // MINUNIT, StockNum otherwise.
                    decimal stockNum = model.DefaultUnit == (int)DefaultUnitEnum.MINUNIT ? Convert.ToDecimal(model.GoodsStock.SmallUnitStockNum) : model.GoodsStock.StockNum;
                    //超级用户是店长，销售经理，最高权限 库存数量大于0，就显示进销存库存数据。不是直接显示缺货。
                    //小用户进销存库存只有大于4才显示库存数据，小于等于4，都显示缺货

                    if ((stockNum > 0 && CurrentUser.User.IsSale) || (stockNum > 4 && !CurrentUser.User.IsSale))
                    {
                        shengyuLabel.IsVisible = true;
                        shengyuLabel.Text = "库存：" + (model.DefaultUnit == (int)DefaultUnitEnum.MINUNIT ? model.GoodsStock.SmallUnitStockNum.ToString() : model.GoodsStock.StockNum.ToString());
                    }
                    else
                    {
                        // isStock set here or below means out of stock, and the entry is replaced
                        // by a label further down.
                        isStock = true;
                    }
                }
                else
                {
                    isStock = true;
                }
            }

            // The unit selector is built only when the model declares a default unit.
            if (model.DefaultUnit > (short)DefaultUnitEnum.NoDefaultUnit)
            {
                defaultUnit = model.DefaultUnit;
                // Taller row so the unit row, placed at y = 110, fits under the main content.
                aly.HeightRequest = 12 + 100 + 38;
                StackLayout unitSelectView = new StackLayout()
                {
                    Padding = new Thickness(10, 4, 15, 4),
                    WidthRequest = AllInterface.Common.DeviceWidth - 25,
                    HeightRequest = 26,
                    Orientation = StackOrientation.Horizontal,
                    Children =
                             {
                                 new Label()
                                 {
                                     TextColor = Color.Black,
                                     FontSize = 14,
                                     Text = "选择单位",
                                     VerticalOptions=LayoutOptions.Center,
                                     HorizontalOptions=LayoutOptions.FillAndExpand
                                  }, 
                                 new Label()
									{
									    Text=model.Unit+"/"+model.UnitNum+model.SmallUnit,
                                        TextColor=Color.FromHex("333"),
                                        FontSize=14,
                                        VerticalOptions=LayoutOptions.Center
									}
							     }
                };
                // Each button starts selected or not from the model's default unit; a saved choice
                // may override this in the redraw step below.
                var bigBtn = GetButton(model.DefaultUnit == (int)DefaultUnitEnum.MAXUNIT ? true : false, model.Unit);
                var smallBtn = GetButton(model.DefaultUnit == (int)DefaultUnitEnum.MINUNIT ? true : false, model.SmallUnit);

                bigBtn.Clicked += (sender, e) =>
                {
                    defaultUnit = (short)DefaultUnitEnum.MAXUNIT;
                    SetUnitBtn(bigBtn, true);
                    SetUnitBtn(smallBtn, false);
                    // Only updates a unit already recorded; a good with no typed quantity gets its
                    // unit from the defaultUnit field when the first number is entered.
                    if (_laceOrderPage.goodsUnitDic.ContainsKey(model.GoodId))
                    {
                        _laceOrderPage.goodsUnitDic[model.GoodId] = (short)DefaultUnitEnum.MAXUNIT;
                    }

                    // The base price belongs to the default unit and UnitPrice to the other one:
                    // with default MINUNIT, tapping the big unit shows UnitPrice.
                    decimal price = model.DefaultUnit == (int)DefaultUnitEnum.MAXUNIT ? defaultPrice : model.UnitPrice;
                    if (model.IsHuoDong == (int)GoodHuodongEnum.Tejia)
                    {
                        priceLab.Html = "<font>" + "特价：￥ " + price.ToString("G0") + "</font>&nbsp;&nbsp;" + "<font color=\"red\">（" + model.EndTime + "）</font>";
                    }
                    else
                    {
                        priceLab.Text = "￥ " + price.ToString("G0");
                    }

                    if (model.IsInvoicing && model.GoodsStock != null)
                    {
                        // Big unit always shows StockNum, matching the unit now selected.
                        shengyuLabel.Text = "库存：" + model.GoodsStock.StockNum.ToString();
                    }
                };
                smallBtn.Clicked += (sender, e) =>
                {
                    defaultUnit = (short)DefaultUnitEnum.MINUNIT;
                    SetUnitBtn(bigBtn, false);
                    SetUnitBtn(smallBtn, true);
                    if (_laceOrderPage.goodsUnitDic.ContainsKey(model.GoodId))
                    {
                        _laceOrderPage.goodsUnitDic[model.GoodId] = (short)DefaultUnitEnum.MINUNIT;
                    }

                    // Mirror of the big button: the base price only when MINUNIT is the default,
                    // else UnitPrice.
                    decimal price = model.DefaultUnit == (int)DefaultUnitEnum.MINUNIT ? defaultPrice : model.UnitPrice;
                    if (model.IsHuoDong == (int)GoodHuodongEnum.Tejia)
                    {
                        priceLab.Html = "<font>" + "特价：￥ " + price.ToString("G0") + "</font>&nbsp;&nbsp;" + "<font color=\"red\">(" + model.EndTime + ")</font>";
                    }
                    else
                    {
                        priceLab.Text = "￥ " + price.ToString("G0");
                    }

                    if (model.IsInvoicing && model.GoodsStock != null)
                    {
                        // Small unit always shows SmallUnitStockNum.
                        shengyuLabel.Text = "库存：" + model.GoodsStock.SmallUnitStockNum.ToString();
                    }
                };
                unitSelectView.Children.Add(bigBtn);
                unitSelectView.Children.Add(smallBtn);
                aly.Children.Add(unitSelectView, new Point(0, 110));
                unitSelectRow = unitSelectView;
                //重绘
                int id = model.GoodId;
                // Restores a unit chosen before this cell was reused. Indexing goodsUnitDic relies
                // on it gaining the id whenever goodsNumDic does, as the quantity handler adds
                // both together.
                if (_laceOrderPage.goodsNumDic.ContainsKey(id) && defaultUnit != _laceOrderPage.goodsUnitDic[id])
                {
                    defaultUnit = _laceOrderPage.goodsUnitDic[id];
                    if (defaultUnit == (short)DefaultUnitEnum.MAXUNIT)
                    {
                        SetUnitBtn(bigBtn, true);
                        SetUnitBtn(smallBtn, false);
                    }
                    else
                    {
                        SetUnitBtn(bigBtn, false);
                        SetUnitBtn(smallBtn, true);
                    }
                    // Same price rule as the buttons: the base price only when the saved unit
                    // equals the model's default.
                    decimal shownPrice = model.DefaultUnit == defaultUnit ? defaultPrice : model.UnitPrice;
                    if (model.IsHuoDong == (int)GoodHuodongEnum.Tejia)
                    {
                        priceLab.Html = "<font>" + "特价：￥ " + shownPrice.ToString("G0") + "</font>&nbsp;&nbsp;" + "<font color=\"red\">(" + model.EndTime + ")</font>";
                    }
                    else
                    {
                        priceLab.Text = "￥ " + shownPrice.ToString("G0");
                    }
                    if (model.IsInvoicing && model.GoodsStock != null)
                    {
                        shengyuLabel.Text = "库存：" + (defaultUnit == (short)DefaultUnitEnum.MAXUNIT ? model.GoodsStock.StockNum.ToString() : model.GoodsStock.SmallUnitStockNum.ToString());
                    }
                }
            }

            //如果缺货，或者是盘点库存表不存在该数据
            if (model.IsQueHuo || isStock)
            {
                numEntry.IsVisible = false;
                numEntry.IsEnabled = false;
                numEntry.Opacity = 0;
                // The entry is taken out of the layout, so the in-stock path must add it back when
                // this cell is reused for a good in stock.
                aly.Children.Remove(numEntry);
                numLabel.IsVisible = true;
                numLabel.Text = "缺货";
                shengyuLabel.IsVisible = false;
                if (model.IsQueHuo)
                {
                    // IsQueHuo takes priority over the stock-based label.
                    numLabel.Text = "停售";
                }
            }
            else
            {
                numEntry.IsVisible = true;
                numEntry.IsEnabled = true;
                numEntry.Opacity = 1;
                // Guard against adding the entry twice when it was never removed.
                if (!aly.Children.Contains(numEntry))
                {
                    aly.Children.Add(numEntry);
                }
                numLabel.IsVisible = false;
                int key = model.GoodId;
                //缓存更新数量事件
                if (_laceOrderPage.goodsNumDic.ContainsKey(key))
                {
                    // Prefills the count typed earlier for this good and records this entry as the
                    // one now showing it, since the entry object may belong to a different cell
                    // than before.
                    numEntry.Text = _laceOrderPage.goodsNumDic[key].ToString();
                    _laceOrderPage.goodsEntryDic[key] = numEntry;
                }
                else
                {
                    // Clears text left by the good this cell showed before.
                    numEntry.Text = string.Empty;
                }
                // Captures key and numEntry for this bind only. It reads the defaultUnit field
                // when it runs, so the unit stored is whatever is selected at the first valid
                // number.
                numTextChanged = (sender, e) =>
                {
                    var num = 0;
                    // Text that does not parse, such as an empty entry, leaves the cached count
                    // unchanged.
                    if (int.TryParse(numEntry.Text, out num))
                    {
                        if (_laceOrderPage.goodsNumDic.ContainsKey(key))
                        {
                            _laceOrderPage.goodsNumDic[key] = num;
                        }
                        else
                        {
                            // The three dictionaries gain the key together; the redraw step
                            // depends on this.
                            _laceOrderPage.goodsNumDic.Add(key, num);
                            _laceOrderPage.goodsUnitDic.Add(key, defaultUnit);
                            _laceOrderPage.goodsEntryDic.Add(key, numEntry);
                        }
                    }
                };
                numEntry.TextChanged += numTextChanged;
            }
            pinPaiCodeLab.Html = "<font>" + model.PinPai + "</font>&nbsp;&nbsp;" + "<font color=\"#969696\">" + model.BarCode + "</font>";
            guigeLab.Text = model.GuiGe + "  " + model.Attribute;
            // Tapping the image area opens the detail page for this good and the selected user.
            LorsaliaExpand.OnClick(imgSly, () => { AllInterface.NavigationPage.PushPage(new PlaceGoodsInfoPage(model.GoodId, _selectUserId)); });
        }

        /// <summary>
        /// Selected buttons are filled with the accent colour and white text, unselected ones are
        /// white with accent text and border; on iOS the width is fixed at 60.
        /// </summary>
        private ExButton GetButton(bool isSelect, string text)
        {
            if (isSelect)
            {
                ExButton btn = new ExButton
                {
                    TextColor = Color.White,
                    BackgroundColor = Color.FromHex("5ba2ee"),
                    BorderColor = Color.White,
                    BorderWidth = 1,
                    BorderRadius = 2,
                    FontSize = 13,
                    Text = text
                };
                if (Device.OS == TargetPlatform.iOS)
                {
                    btn.WidthRequest = 60;
                }
                return btn;
            }
            else
            {
                ExButton btn = new ExButton
                {
                    BackgroundColor = Color.White,
                    TextColor = Color.FromHex("5ba2ee"),
                    BorderColor = Color.FromHex("5ba2ee"),
                    BorderWidth = 1,
                    BorderRadius = 2,
                    FontSize = 13,
                    Text = text
                };
                if (Device.OS == TargetPlatform.iOS)
                {
                    btn.WidthRequest = 60;
                }
                return btn;
            }
        }
        /// <summary>
        /// Changes only colours, so an existing button can be toggled in place with the same two
        /// styles GetButton builds.
        /// </summary>
        private void SetUnitBtn(ExButton btn, bool isSelect)
        {
            if (isSelect)
            {
                btn.TextColor = Color.White;
                btn.BackgroundColor = Color.FromHex("5ba2ee");
                btn.BorderColor = Color.White;
            }
            else
            {
                btn.BackgroundColor = Color.White;
                btn.TextColor = Color.FromHex("5ba2ee");
                btn.BorderColor = Color.FromHex("5ba2ee");
            }
        }
        /// <summary>
        /// Binds only when the context is a GoodsPlaceModel; a null or other context leaves the
        /// cell showing what it had.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            var model = this.BindingContext as GoodsPlaceModel;

            if (model != null)
            {
                Bind(model);
            }
        }
    }
}
