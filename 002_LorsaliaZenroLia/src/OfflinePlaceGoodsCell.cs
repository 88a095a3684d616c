/*
 * Binds one goods record to a reusable list cell on the offline order page. Each time
 * SetViewAction runs it fills the image, title and price according to the promotion state, shows
 * stock when invoicing, and optionally builds a row for choosing a unit and a quantity entry. The
 * chosen quantity, unit and entry are kept per goods id in the page's goodsNumDic, goodsUnitDic
 * and goodsEntryDic. Because cells are recycled, each bind first removes the previous unit row and
 * detaches the previous TextChanged handler. GetButton and SetUnitBtn share the same selected and
 * unselected colours.
 */
using static Lorsalia.ZenroLia.AllInterface;
using Device = Xamarin.Forms.Device;
using Lorsalia.ZenroLia.DbService.Model.Expand;
using TwinTechs.Controls;
using Xamarin.Forms;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
	public partial class OfflinePlaceGoodsCell : ExFastCell
	{
		/// <summary>
		/// Page whose goodsNumDic, goodsUnitDic and goodsEntryDic this cell reads and writes, keyed
		/// by goods id.
		/// </summary>
		private OfflineOrderPage _laceOrderPage;
		/// <summary>
		/// Unit currently selected in this cell; the button handlers set 1 for the Unit button and
		/// 2 for the SmallUnit button, and each bind resets it to 0.
		/// </summary>
		short defaultUnit = 0;
		decimal defaultPrice = 0;

		private bool _isInvoicing;
		private GoodsStockService _goodsStockService;
		private StackLayout _unitSly;
		/// <summary>
		/// Kept so the next bind can detach this handler from numEntry before attaching a new one.
		/// </summary>
		private System.EventHandler<TextChangedEventArgs> _numChanged;

		public OfflinePlaceGoodsCell (OfflineOrderPage laceOrderPage,short hzType,bool isInvoicing, GoodsStockService goodsStockService)
		{
			InitializeComponent ();

			_laceOrderPage = laceOrderPage;
			_isInvoicing = isInvoicing;
			_goodsStockService = goodsStockService;

			aly.HeightRequest = 116;

			SetViewAction = obj => {
				int imgWid = 150;

				GoodsServiceModel model = obj as GoodsServiceModel;
				titleLab.WidthRequest = AllInterface.Common.DeviceWidth - 110;
				sly.WidthRequest = AllInterface.Common.DeviceWidth - imgWid - 10;
				sly.Padding = new Thickness (imgWid + 10, 0, 0, 0);
				goodsImg.WidthRequest = imgWid;
				goodsImg.HeightRequest = 100;

				goodsImg.Source = model.GImage;
				if (!string.IsNullOrEmpty (model.Image)) {
					string file = DbFile.GetDbFileImage (model.Image, DbDownloadImageType.Small);
					goodsImg.Source = new FileImageSource () {
						File = file
					};
					
				} else {
                    goodsImg.Source = "noproduct.png";
				}
				//计算是折扣还是特价价格
				defaultPrice = model.GetDefaultPrice (hzType, true);

                // Stays empty unless a promotion is active, so the price and title text then show
                // an empty pair of brackets.
                string lastDay = string.Empty;
                var hdModel = model.GetHuoDong(hzType);
				if (hdModel.IsHuoDong > 0)
				{
					// Counts days left, rounding down after adding one: an EndTime 2.5 days ahead
					// gives (int)3.5 = 3.
					lastDay = "最后" + ((int)((hdModel.EndTime - System.DateTime.Now).TotalDays + 1)).ToString() + "天";
                }


                // Promotion type 2 keeps the computed default price and adds the promotion text to
                // the title. Type 1 replaces defaultPrice with the special price, which later unit
                // switches and the details page use.
                if (hdModel.IsHuoDong == 2)
                {
					priceLab.Text = "￥ " + defaultPrice.ToString("G0");
					titleLab.Html = "<font>"+model.Title+"</font>&nbsp;&nbsp;<small><font color=\"red\">惠："+ hdModel.HText + "（"+ lastDay + "）</font></small>";
				} 
				else if(hdModel.IsHuoDong == 1)
				{
					titleLab.Text = model.Title;
					defaultPrice = hdModel.HPrice;
					priceLab.Text = "特价：￥ " + hdModel.HPrice.ToString("G0") + "  (" + lastDay + ")";
				}
				else {
					titleLab.Text = model.Title;
					priceLab.Text = "￥ " + defaultPrice.ToString("G0");
				}


				bool hasStock = false;
				GoodsStockServiceModel stockModel = null;
				if (_isInvoicing) {
					stockModel = _goodsStockService.GetById (model.Id);

					if (stockModel != null) {
						// Stock is read in the model's default unit: SmallUnitStockNum when
						// DefaultUnit is 2, otherwise StockNum.
						var num = model.DefaultUnit == 2 ? stockModel.SmallUnitStockNum : stockModel.StockNum;
						if (num > 0) {
							shengyuLabel.IsVisible = true;
							shengyuLabel.Text = "库存：" + (model.DefaultUnit == 2 ? stockModel.SmallUnitStockNum.ToString () : stockModel.StockNum.ToString());
						} else {
							// A zero or missing stock record sets hasStock, which later hides the
							// quantity entry.
							hasStock = true;
						}
					} else {
						hasStock = true;
					}
				}


				defaultUnit = 0;
				// A recycled cell may still hold the unit row from an earlier goods record, so it
				// is removed and the height restored before this record is laid out.
				if (_unitSly != null) {
					aly.Children.Remove (_unitSly);
					_unitSly = null;
					aly.HeightRequest = 116;
				}
				if (model.DefaultUnit > 0) {
					defaultUnit = model.DefaultUnit;
					// The taller height makes room for the unit row, which is placed at y = 110.
					aly.HeightRequest = 150;
					StackLayout unitSly = new StackLayout () {
						Orientation = StackOrientation.Horizontal,
						Padding = new Thickness(10,4,15,4),
						WidthRequest = AllInterface.Common.DeviceWidth-25,
						HeightRequest = 26
					};
					unitSly.Children.Add (new Label () {
						Text = "选择单位",
						TextColor = Color.Black,
						FontSize = 14,
						VerticalOptions = LayoutOptions.Center,
						HorizontalOptions = LayoutOptions.FillAndExpand
					});
					unitSly.Children.Add (new Label () {
						Text = model.Unit + "/" + model.UnitNum + model.SmallUnit,
						TextColor = Color.FromHex ("333"),
						FontSize = 14,
						VerticalOptions = LayoutOptions.Center
					});
					var bigBtn = GetButton (model.DefaultUnit == 1 ? true : false, model.Unit);
					var smallBtn = GetButton (model.DefaultUnit == 2 ? true : false,model.SmallUnit);
					// Price of the unit that is not the default. With defaultPrice 24 and UnitNum
					// 12, DefaultUnit 1 gives 24 / 12 = 2.00 per small unit. DefaultUnit 2 with
					// price 2 gives 2 * 12 = 24 per large unit.
					decimal unitPrice = 0;
					if(model.DefaultUnit == 1){
						unitPrice = System.Math.Round(defaultPrice / model.UnitNum,2);
					}else{
						unitPrice = defaultPrice * model.UnitNum;
					}
					bigBtn.Clicked += (sender, e) => {
						defaultUnit = 1;
						SetUnitBtn(bigBtn,true);
						SetUnitBtn(smallBtn,false);
						// The page dictionary is only updated once this goods has an entry.
						// Otherwise the unit is recorded when the first quantity is typed.
						if(_laceOrderPage.goodsUnitDic.ContainsKey(model.Id)){
							_laceOrderPage.goodsUnitDic[model.Id] = 1;
						}
						// The default unit's own price is shown when it is selected, and the
						// converted unitPrice otherwise.
						var pInfo = model.DefaultUnit == 1 ? defaultPrice : unitPrice;
						if(hdModel.IsHuoDong == 1)
						{
							priceLab.Html = "<font>特价：￥ " + pInfo.ToString("G0") + "</font>&nbsp;&nbsp;<font color=\"red\">（" + lastDay + "）</font>";
						}else{
							priceLab.Text = "￥ " + pInfo.ToString("G0");
						}

						if (_isInvoicing && stockModel != null) {
							shengyuLabel.Text = "库存：" + stockModel.StockNum.ToString ();
						}

					};
					smallBtn.Clicked += (sender, e) => {
						defaultUnit = 2;
						SetUnitBtn(bigBtn,false);
						SetUnitBtn(smallBtn,true);
						if(_laceOrderPage.goodsUnitDic.ContainsKey(model.Id)){
							_laceOrderPage.goodsUnitDic[model.Id] = 2;
						}
						var pInfo = model.DefaultUnit == 2 ? defaultPrice : unitPrice;
						if(hdModel.IsHuoDong == 1)
						{
							priceLab.Html = "<font>特价：￥ " + pInfo.ToString("G0") + "</font>&nbsp;&nbsp;<font color=\"red\">(" + lastDay + ")</font>";

						}else{
							priceLab.Text = "￥ " + pInfo.ToString("G0");
						}
						if (_isInvoicing && stockModel != null) {
							shengyuLabel.Text = "库存：" + stockModel.SmallUnitStockNum.ToString ();
						}
					};
					unitSly.Children.Add (bigBtn);
					unitSly.Children.Add (smallBtn);
					_unitSly = unitSly;
					aly.Children.Add(unitSly,new Point(0,110));

					int goodId = model.Id;

					// Restores a unit chosen earlier for this goods id when it differs from the
					// model default, so a recycled cell shows the saved choice instead of the
					// default.
					if(_laceOrderPage.goodsNumDic.ContainsKey (goodId) && defaultUnit != _laceOrderPage.goodsUnitDic [goodId]) {
						defaultUnit = _laceOrderPage.goodsUnitDic [goodId];
						if (defaultUnit == 1) {
							SetUnitBtn(bigBtn,true);
							SetUnitBtn(smallBtn,false);
						} else {
							SetUnitBtn(bigBtn,false);
							SetUnitBtn(smallBtn,true);
						}
						var pInfo = model.DefaultUnit == defaultUnit ? defaultPrice : unitPrice;
						if(hdModel.IsHuoDong == 1)
						{
							priceLab.Html = "<font>特价：￥ " + pInfo.ToString("G0") + "</font>&nbsp;&nbsp;<font color=\"red\">(" + lastDay + ")</font>";
						}else{
							priceLab.Text = "￥ " + pInfo.ToString("G0");
						}
						if (_isInvoicing && stockModel != null) {
							shengyuLabel.Text = "库存：" + (defaultUnit == 1 ? stockModel.StockNum.ToString () : stockModel.SmallUnitStockNum.ToString ());
						}

					}
				}


				// Without this, a reused cell would keep writing typed quantities under the goods
				// id of an earlier bind.
				if (_numChanged != null) {
					numEntry.TextChanged -= _numChanged;
					_numChanged = null;
				}
				if (model.IsQueHuo || hasStock) {
					numEntry.IsVisible = false;
					numEntry.IsEnabled = false;
					// The entry is taken out of the layout here, so the other branch re-adds it
					// only if it is absent, which avoids adding it twice.
					aly.Children.Remove (numEntry);
					numLabel.IsVisible = true;

					numLabel.Text = "缺货";
					shengyuLabel.IsVisible = false;

					if (model.IsQueHuo) {
						numLabel.Text = "停售";
					}
				} else {

					numEntry.IsVisible = true;
					numEntry.IsEnabled = true;
					if (!aly.Children.Contains (numEntry)) {
						aly.Children.Add (numEntry);
					}
					numLabel.IsVisible = false;

					int goodId = model.Id;

					if (_laceOrderPage.goodsNumDic.ContainsKey (goodId)) {
						numEntry.Text = _laceOrderPage.goodsNumDic [goodId].ToString();
						// Points the page's stored entry at this cell's view, since the earlier
						// view may now show another goods record.
						_laceOrderPage.goodsEntryDic [goodId] = numEntry;
					} else {
						numEntry.Text = string.Empty;
					}

					// Text that does not parse as an int, including an empty entry, is ignored, so
					// clearing the entry leaves the last stored quantity.
					numEntry.TextChanged += _numChanged = (sender, e) => {

						int num = 0;
						if (int.TryParse (numEntry.Text, out num)) {
							if (_laceOrderPage.goodsNumDic.ContainsKey (goodId)) {
								_laceOrderPage.goodsNumDic [goodId] = num;
							} else {		
								_laceOrderPage.goodsNumDic.Add (goodId, num);
								// The unit is stored with the value selected at the moment the
								// first valid quantity is entered.
								_laceOrderPage.goodsUnitDic.Add (goodId, defaultUnit);

								_laceOrderPage.goodsEntryDic.Add (goodId, numEntry);
							}
						} 
					};
				}
					



				pinPaiCodeLab.Html = "<font>"+model.PinPai+"</font>&nbsp;&nbsp;<font color=\"#969696\">"+model.BarCode+"</font>";
				guigeLab.Text = model.GuiGe + "  " + model.Attribute;

				// The handler reads the defaultPrice field when tapped, so it uses the price set
				// by the latest bind of this cell.
				imgSly.OnClick (() => {
					AllInterface.NavigationPage.PushPage(new OfflineGoodsInfoPage(model, defaultPrice));
				});

			};

		}
		/// <summary>
		/// Builds a new unit button in the selected or unselected colours that SetUnitBtn also
		/// applies. On iOS the width is fixed at 60.
		/// </summary>
		private ExButton GetButton(bool isSelect, string text){
			
			if(isSelect){
	
				ExButton btnOk = new ExButton()
				{
					TextColor = Color.White,
					BackgroundColor = Color.FromHex("5ba2ee"),
					BorderColor = Color.White,
					BorderWidth = 1,
					BorderRadius = 2,
					FontSize = 13,
					Text = text,
				};
				if (Device.OS == TargetPlatform.iOS)
				{
					btnOk.WidthRequest = 60;
				}
				return btnOk;
			}else{
				ExButton button = new ExButton(){
					BackgroundColor = Color.White,
					TextColor = Color.FromHex("5ba2ee"),
					BorderColor = Color.FromHex("5ba2ee"),
					BorderWidth = 1,
					BorderRadius = 2,
					FontSize = 13,
					Text = text,
				};
				if (Device.OS == TargetPlatform.iOS)
				{
					button.WidthRequest = 60;
				}
				return button;
			}

		}

		/// <summary>
		/// Switches an existing button between the two colour schemes without rebuilding it, so the
		/// click handlers attached to it stay in place.
		/// </summary>
		private void SetUnitBtn(ExButton btn,bool isSelect){
			if(isSelect){
				btn.TextColor = Color.White;
				btn.BackgroundColor = Color.FromHex("5ba2ee");
				btn.BorderColor = Color.White;
			}else{
				btn.BackgroundColor = Color.White;
				btn.TextColor = Color.FromHex("5ba2ee");
				btn.BorderColor = Color.FromHex("5ba2ee");
			}
		}
	}
}
