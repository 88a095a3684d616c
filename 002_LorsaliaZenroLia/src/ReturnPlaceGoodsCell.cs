/*
 * Renders one row of a goods-return list: the item's image, title, price, brand and barcode, and
 * spec, an optional big/small unit picker, and a quantity entry that writes into dictionaries held
 * by the owning ReturnGoods page. Because cells are reused, each binding-context change calls
 * Bind, which first clears the previous unit row and quantity handler and then wires new ones for
 * the current model. The page's goodsNumDic, goodsEntryDic, placeModelList and goodsUnitDic are
 * all keyed by the model's OrderGoodId. Within this cell, keys are added to or removed from them
 * only by the quantity handler.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using static Lorsalia.ZenroLia.AllInterface;
using Device = Xamarin.Forms.Device;

namespace Lorsalia.ZenroLia
{
	public partial class ReturnPlaceGoodsCell : ViewCell
	{
        private ReturnGoods _laceOrderPage;

        /// <summary>
        /// Current unit choice for the bound model: 0 when no unit picker is shown, 1 for the big
        /// unit and 2 for the small unit. The quantity handler reads it when it first records a
        /// row.
        /// </summary>
        private short defaultUnit;
        private decimal defaultPrice;
        /// <summary>
        /// Height of aly as set by the layout before any bind. Each bind restores it after a unit
        /// row may have raised it to 150.
        /// </summary>
        private double baseAlyHeight;
        private StackLayout unitRow;
        /// <summary>
        /// Kept so the next bind can detach it from numEntry before attaching a handler for the new
        /// model.
        /// </summary>
        private EventHandler<TextChangedEventArgs> numChangedHandler;
        int _selectUserId=0;
        public ReturnPlaceGoodsCell(ReturnGoods laceOrderPage, int selectUserId)
		{
			InitializeComponent (); 
            _laceOrderPage = laceOrderPage;
            _selectUserId = selectUserId;
            // Read here, before any Bind call can overwrite aly.HeightRequest.
            baseAlyHeight = aly.HeightRequest;
        }

        /// <summary>
        /// This runs on every binding change. The unit row and quantity handler from the previous
        /// bind are removed before new ones are added.
        /// </summary>
        private void Bind(GoodsPlaceModel model)
        {
            int imgWidth = 150;
            // For a 375-wide device, this gives a title width of 265, a sly width of 215 and a
            // left padding of 160, which leaves room for the 150-wide image.
            titleLab.WidthRequest = AllInterface.Common.DeviceWidth - 110;
            sly.WidthRequest = AllInterface.Common.DeviceWidth - imgWidth - 10;
            sly.Padding = new Xamarin.Forms.Thickness(imgWidth + 10, 0, 0, 0);
            goodsImg.WidthRequest = imgWidth;
            goodsImg.HeightRequest = 100;
            goodsImg.Source = model.GImage;
            defaultPrice = model.Price;

            titleLab.Text = model.Title;
            priceLab.Text = "￥ " + model.Price.ToString(); 
            defaultUnit = 0;
            // Resetting first means a reused cell whose model has no unit does not keep the taller
            // height or the old picker.
            aly.HeightRequest = baseAlyHeight;
            if (unitRow != null)
            {
                aly.Children.Remove(unitRow);
                unitRow = null;
            }
            if (model.DefaultUnit > 0)
            {
                //大单位
                defaultUnit = model.DefaultUnit;
                // The extra height makes room for the picker row, which is placed at vertical
                // offset 110.
                aly.HeightRequest = 150;
                StackLayout stck = new StackLayout() { Padding = new Thickness(10, 4, 15, 4), WidthRequest = AllInterface.Common.DeviceWidth - 25, HeightRequest = 26, Orientation = Xamarin.Forms.StackOrientation.Horizontal };
                stck.Children.Add(new Label() { TextColor=Color.Black,FontSize=14,Text="选择单位", VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.FillAndExpand });
                stck.Children.Add(new Label() { Text = model.Unit + "/" + model.UnitNum + model.SmallUnit, TextColor = Color.FromHex("333"), FontSize = 14, VerticalOptions = LayoutOptions.Center });
                // DefaultUnit 1 preselects the big-unit button and 2 preselects the small one. Any
                // other positive value leaves both unselected.
                var bigBtn = GetButton(model.DefaultUnit == 1 ? true : false, model.Unit);
                var smallBtn = GetButton(model.DefaultUnit == 2 ? true : false, model.SmallUnit);
                bigBtn.Clicked += (sender, e) =>
                    {
                        defaultUnit = 1;
                        SetUnitBtn(bigBtn, true);
                        SetUnitBtn(smallBtn, false);
                        // Only an existing entry is updated. If no quantity has been typed yet,
                        // the choice stays in defaultUnit and is copied into goodsUnitDic when a
                        // quantity is first recorded.
                        if (_laceOrderPage.goodsUnitDic.ContainsKey(model.OrderGoodId))
                        {
                            _laceOrderPage.goodsUnitDic[model.OrderGoodId] = 1;
                        }
                        // If the model's default unit is the big one, Price is shown. Otherwise
                        // UnitPrice is shown.
                        decimal tempPrice = model.DefaultUnit == 1 ? defaultPrice : model.UnitPrice;
                        priceLab.Text = "￥ " + tempPrice.ToString();
                    };
                smallBtn.Clicked += (sender, e) =>
                    {
                        defaultUnit = 2;
                        SetUnitBtn(bigBtn, false);
                        SetUnitBtn(smallBtn, true);
                        if (_laceOrderPage.goodsUnitDic.ContainsKey(model.OrderGoodId))
                        {
                            _laceOrderPage.goodsUnitDic[model.OrderGoodId] = 2;
                        }
                        // Mirrors the big-unit case: Price is shown when the default unit is the
                        // small one, and UnitPrice otherwise.
                        decimal tempPrice = model.DefaultUnit == 2 ? defaultPrice : model.UnitPrice;
                        priceLab.Text = "￥ " + tempPrice.ToString();
                    };
                stck.Children.Add(bigBtn);
                stck.Children.Add(smallBtn);
                aly.Children.Add(stck, new Point(0, 110));
                unitRow = stck;
            }

            //**************************************************数量
            int outInId = model.OrderGoodId;
            numEntry.StyleId = model.GoodId.ToString();
            // Detaching before numEntry.Text is restored below keeps that assignment from firing
            // the old handler against the previous model's key.
            if (numChangedHandler != null)
            {
                numEntry.TextChanged -= numChangedHandler;
            }
            // When a quantity was already recorded for this row, the entry is refilled and the
            // page's entry and model references are pointed at this cell and model.
            if (_laceOrderPage.goodsNumDic.ContainsKey(outInId))
            {
                numEntry.Text = _laceOrderPage.goodsNumDic[outInId].ToString();
                _laceOrderPage.goodsEntryDic[outInId] = numEntry;   
                _laceOrderPage.placeModelList[outInId] = model;
            }
            else
            {
                numEntry.Text = string.Empty;
            }

            // The handler from the previous bind was detached above, so only this model's
            // outInId is written.
            numChangedHandler = (sender, e) =>
            {
                int number = 0;
                // Text such as "3" stores 3, and "0" stores 0. Empty text, non-digits or a value
                // beyond int range fail the parse and take the else branch.
                if (int.TryParse(numEntry.Text, out number))
                {
                    if (_laceOrderPage.goodsNumDic.ContainsKey(outInId))
                    {
                        _laceOrderPage.goodsNumDic[outInId] = number;
                    }
                    else
                    {
                        // The first valid number creates the row in all four dictionaries
                        // together, with the unit taken from defaultUnit as it is at that moment.
                        _laceOrderPage.goodsNumDic.Add(outInId, number);
                        _laceOrderPage.goodsEntryDic.Add(outInId,numEntry);
                        _laceOrderPage.placeModelList.Add(outInId, model);
                        _laceOrderPage.goodsUnitDic.Add(outInId, defaultUnit);
                    }

                }
                else
                {
                    // Clearing or invalidating the quantity removes the row from all four
                    // dictionaries, so they stay in step.
                    if (_laceOrderPage.goodsNumDic.ContainsKey(outInId))
                    {
                        _laceOrderPage.goodsNumDic.Remove(outInId);
                        _laceOrderPage.goodsEntryDic.Remove(outInId);
                        _laceOrderPage.placeModelList.Remove(outInId);
                        _laceOrderPage.goodsUnitDic.Remove(outInId);
                    }
                }

            };
            numEntry.TextChanged += numChangedHandler;
            // Brand and barcode go into one HTML label, with the barcode shown in grey after two
            // non-breaking spaces.
            pinPaiCodeLab.Html = "<font>" + model.PinPai + "</font>&nbsp;&nbsp;<font color=\"#969696\">" + model.BarCode + "</font>"; 
            guigeLab.Text = model.GuiGe + "  " + model.Attribute;
            // Tapping the image area opens the goods detail page with this model's GoodId and the
            // user id passed to the constructor.
            LorsaliaExpand.OnClick(imgSly, () => {
                AllInterface.NavigationPage.PushPage(new PlaceGoodsInfoPage(model.GoodId, _selectUserId));
            });
        }

        private ExButton GetButton(bool isSelect,string text)
        {
            if (isSelect)//选中
            {
                var btn = new ExButton()
                {
                    TextColor = Color.White,
                    BackgroundColor = Color.FromHex("5ba2ee"),
                    BorderColor = Color.White,
                    BorderWidth = 1,
                    BorderRadius = 2,
                    FontSize = 13,
                    Text = text
                };
                // On iOS the button gets a fixed width of 60. Other platforms size it from its
                // text.
                if (Device.OS == TargetPlatform.iOS)
                {
                    btn.WidthRequest = 60;
                }
                return btn;
            }
            else
            {
                var btn = new ExButton()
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
        /// Applies the same two colour schemes that GetButton uses, so buttons can be toggled after
        /// creation.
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

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // When the context is null or not a GoodsPlaceModel, Bind is skipped and the cell
            // keeps its previous content.
            GoodsPlaceModel model = BindingContext as GoodsPlaceModel;
            if (model != null)
            {
                Bind(model);
            }
        }
	}
}
