/*
 * Builds the offline cart view for one merchant group: a header with a selection checkbox, one row
 * per cart item, and a footer with the group total and a link to place the order. The constructor
 * builds a row for each item, and each row adds its price times its quantity to totalPrice before
 * the footer label is created from that sum. After that, quantity, price, remark and delete
 * actions go through the owning OfflineCartPage. The footer label _priceLab is passed to the page
 * so that it can refresh the total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using Lorsalia.ZenroLia.DbService.Model;
using Lorsalia.ZenroLia.DbService.Model.Expand;

namespace Lorsalia.ZenroLia
{
	public partial class OfflineCartCell : ContentView
    {
		/// <summary>
		/// Owning page; it holds the shared checkbox list and does every update, delete and
		/// price-list lookup that this cell triggers.
		/// </summary>
		OfflineCartPage _myCartPage;
        /// <summary>
        /// Footer total label, created once after every item row has been built and then handed to
        /// each page update call.
        /// </summary>
        LorsaliaLabel _priceLab;
        int _userId;
        CartGoodsTempGroupModel _model;
        /// <summary>
        /// The body of the constructor runs after the totalPrice field initializer, so the sum
        /// starts at zero before the item loop adds to it.
        /// </summary>
        public OfflineCartCell(OfflineCartPage myCartPage,CartGoodsTempGroupModel model)
		{
            _myCartPage = myCartPage;
			InitializeComponent ();
            // Registers the checkbox with the page's list so the page can see this group's
            // selection along with the others.
            _myCartPage.CheckBoxList.Add(cbox);
            LorsaliaExpand.OnClick(userNameLab, () => cbox.Checked = !cbox.Checked);
            _model = model;
            userNameLab.Text = model.UserNike;
            // The checkbox carries the merchant's user id as its value, as text.
            cbox.Value = model.UserId.ToString(); 
            _userId = model.UserId;
            // Each call to GetGoodsItem adds to totalPrice, so this loop must finish before
            // _priceLab is built below.
            foreach (var m in model.CartGoods)
            {
                goodsSly.Children.Add(GetGoodsItem(m, model.UserId));
            }

            // For example, two items at 12 × 3 and 5 × 2 give a totalPrice of 46 here.
            _priceLab = new LorsaliaLabel { Text = "￥ " + totalPrice.ToString("G0") + " ", TextColor = Color.Black, FontSize = 14, HorizontalOptions = LayoutOptions.EndAndExpand };
            Label textLb = new Label
            {
                Text = "继续下单 >>",
                TextColor = Color.Black,
                FontSize = 14,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.Start
            };
            LorsaliaExpand.OnClick(textLb, () => {
                AllInterface.NavigationPage.PushPage(new OfflineOrderPage(model.UserId));
            });
            goodsSly.Children.Add(new StackLayout
                {
                    Padding=new Thickness(10, 0),
                    Orientation = StackOrientation.Horizontal,
                    Children = { textLb, _priceLab }
                });
        }
        /// <summary>
        /// 删除购物车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void DleteUser_Click(System.Object sender, System.EventArgs e)
        {
            // A user id of zero or less opens no dialog.
            if (_userId > 0)
            {
                // The page does the actual deletion and gets this cell as well as the id.
                AllInterface.Dialog.Confirm("确定要删除吗？", () => { _myCartPage.DeleteMerchant(_userId,this); }, () => { }, "提示", "确定", "取消");
            }
        }
        decimal totalPrice = 0;//总计
        /// <summary>
        /// Builds one fixed-position row for an item and adds the item's price times its quantity
        /// to totalPrice as a side effect.
        /// </summary>
        AbsoluteLayout GetGoodsItem(CartGoodsTempModel model,int userId)
        {
            AbsoluteLayout abLayout = new AbsoluteLayout { };

            LorsaliaLabel dpriceLab = new LorsaliaLabel { TextColor = Color.Red, FontSize = 12 };
            decimal editPrice = 0;
            //默认价格
            var goodsPrice = model.GetDefaultPrice(_model.HzType, model.UnitType);
            //追踪价格
            if (model.EditPrice > 0)
            {
                //用户编辑价格
                editPrice = model.EditPrice;
            }
            else
            {
                //用户默认价格
                editPrice = goodsPrice;
            }
            // The red label shows the price in effect, which is the edited price if one was saved
            // and the default price otherwise.
            SetGoodsPriceLab(dpriceLab, model, editPrice);
            totalPrice += (editPrice) * model.GoodNum;

            var img = new LorsaliaImage
            {
                Aspect = Aspect.Fill,
                WidthRequest = 60,
                HeightRequest = 60,
                BackgroundColor = Color.FromHex("eeeff0")
            };
            // A null or empty image name shows the bundled placeholder instead of a cached small
            // image.
            if (!string.IsNullOrEmpty(model.Image))
            {
                string imgstr=AllInterface.DbFile.GetDbFileImage(model.Image,DbDownloadImageType.Small);
                img.Source = new FileImageSource { File = imgstr };
            }
            else
            {
                img.Source = "noproduct.png";
            }

            //图片
            LorsaliaExpand.OnClick(img, () =>
            {
                //产品信息
                AllInterface.NavigationPage.PushPage(new OfflineGoodsInfoPage(model.GoodId, goodsPrice));
            });
            abLayout.Children.Add(
                img
                 , new Rectangle(0, 0, 60, 60),
                AbsoluteLayoutFlags.None);

            //名称
            abLayout.Children.Add(
                new LorsaliaLabel { Text = model.Title, TextColor = Color.Black, Lines = 1, FontSize = 13 },
                new Rectangle(70, 0, AllInterface.Common.DeviceWidth - 50, 20),
                AbsoluteLayoutFlags.None);
            //规格
            abLayout.Children.Add(new LorsaliaLabel { Text = model.GuiGe + (string.IsNullOrWhiteSpace(model.Attribute) ? string.Empty : "  " + model.Attribute), Lines = 1, TextColor = Color.Gray, FontSize = 12 }, new Point(70, 23));

            //价格
            abLayout.Children.Add(dpriceLab, new Point(70, 43));

            //横线
            abLayout.Children.Add(new XLabs.Forms.Controls.Separator { HeightRequest = 0.5, WidthRequest = AllInterface.Common.DeviceWidth - 20, Color = Color.FromHex("d6d3d3") }, new Point(0, 68));


            //右边 +1-
            abLayout.Children.Add(GetEdit(model.GoodNum, model.Id, abLayout, userId), new Rectangle(0.98, 40, -1, 25), AbsoluteLayoutFlags.XProportional);


            //下边数据 
            StackLayout shu = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 15 };

            //价格追踪
            List<string> priceList = _myCartPage.GetPriceList(_model.UserId, model.GoodId, model.UnitType);
            // The list holds formatted strings such as "￥ 12", so the default price is compared in
            // the same format and added only if it is missing.
            if (!priceList.Contains("￥ " + goodsPrice.ToString("G0")))
            {
                priceList.Add("￥ " + goodsPrice.ToString("G0"));
            }
            Label gzjg = new LorsaliaLabel { Text = "价格追踪", TextColor = Color.FromHex("5ba2ee"), FontSize = 12 };
            shu.Children.Add(gzjg);
            LorsaliaExpand.OnClick(gzjg, () =>
            {
                // Both branches make the same call.
                if (priceList != null)
                {
                    ShowTrackPrice(dpriceLab, model, priceList);
                }
                else { ShowTrackPrice(dpriceLab, model, priceList); }
            });
            
            //编辑价格
            LorsaliaExpand.OnClick(dpriceLab, () =>
            {
                AllInterface.Dialog.Prompt("修改价格", string.Empty, (p) =>
                {
                    decimal price = 0;
                    // Text that does not parse, or a price of zero or less, only shows a toast,
                    // and the price stays unchanged.
                    if (!decimal.TryParse(p,out price) || price <= 0 )
                    {
                        AllInterface.Dialog.Toast("价格不正确");
                        return;
                    }
                    // isAdd is true here. The new price goes into this row's tracking list only
                    // after the page reports a successful update.
                    EidtPrice(price, dpriceLab, model, true, () => {
                        //追踪价格集合里面添加
                        priceList.Add("￥ " + price.ToString("G0"));
                    });
                });
            });

            Label bz = new LorsaliaLabel { Text = "备 注", TextColor = Color.FromHex("5ba2ee"), FontSize = 12 };
            shu.Children.Add(bz);

            //备注
            LorsaliaExpand.OnClick(bz, () =>
            {
                AllInterface.Dialog.Prompt("备注", model.Remark, (str) =>
                {
                    // The local remark changes only when the page reports success, so later
                    // prompts open with the stored text.
                    bool isSuccess = _myCartPage.UpdateRemark(model.Id, str);
                    if (isSuccess)
                    {
                        model.Remark = str;
                    }
                });
            });

            //下面数据
            abLayout.Children.Add(shu, new Rectangle(0.99, 0, -1, 20), AbsoluteLayoutFlags.XProportional);
            return abLayout;
        }
        //+1- 修改数量
        StackLayout GetEdit(int num, int Id, AbsoluteLayout abLy, int userId)
        {
            Label numLab = new Label
            {
                Text = num.ToString(),
                TextColor = Color.FromHex("949494"),
                FontSize = 10,
                WidthRequest = 20,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };

            var jia = new ExButton
            {
                Text = "+",
                BorderRadius = 0,
                BackgroundColor = Color.FromHex("dedfde"),
                TextColor = Color.FromHex("df4a4a"),
                
                WidthRequest = 25,
                HeightRequest = 25
            };
            var jian = new ExButton
            {
                Text = "-",
                BorderRadius = 0,
                BackgroundColor = Color.FromHex("dedfde"),
                TextColor = Color.FromHex("df4a4a"),
                WidthRequest = 25,
                HeightRequest = 25,
                FontSize=11,
                FontAttributes=FontAttributes.Bold
            };
            int btnRadius = Device.OS == TargetPlatform.iOS ? 12 : 12;
            var del = new ExButton
            {
                Text = "×",
                BorderColor=Color.FromHex("D40014"),
                BorderWidth = 1,
                TextColor = Color.FromHex("D40014"),
                BackgroundColor=Color.White,
                FontSize = 14,
                HeightRequest = 24,
                WidthRequest = 24,
                BorderRadius=btnRadius
            };
            StackLayout sly = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                Children = { 
                    jia, 
                    numLab,
                    jian, 
                    new StackLayout{ 
                        WidthRequest=15
                    },
                    del,
                }, };

            // The new count comes from the label's current text. Showing the updated value is left
            // to the page's UpdateNum call.
            jia.Clicked += (sender, e) => { int n = Convert.ToInt32(numLab.Text) + 1; UpdateGoodsNum(n, Id, userId, numLab,jia); };
            jian.Clicked += (sender, e) => { int n = Convert.ToInt32(numLab.Text) - 1; UpdateGoodsNum(n, Id, userId, numLab,jian); };
            del.Clicked += (sender, e) =>
            {
                AllInterface.Dialog.Confirm("确定要删除吗？", () => {
                    // On success only the item's row is removed here. Changes to the total go
                    // through _priceLab, which is passed to the page.
                    bool isSucccess = _myCartPage.DeleteGoods(Id, userId, _priceLab,_model.Index);
                    if (isSucccess)
                    {
                        goodsSly.Children.Remove(abLy);
                    }
                }, () => { }, "提示", "确定", "取消");
            };
            return sly;
        }
        /// <summary>
        /// 修改数量
        /// </summary>
        /// <param name="num"></param>
        /// <param name="goodsId"></param>
        /// <param name="userId"></param>
        /// <param name="label"></param>
        /// <param name="btn"></param>
        void UpdateGoodsNum(int num, int goodsId, int userId, Label label,ExButton btn)
        {
            // Subtracting from 1 gives 0, which is rejected with a toast before the page is
            // called.
            if (num <= 0)
            {
                AllInterface.Dialog.Toast("数量不正确！");
                return;
            }
            // The page gets both the total label and the count label.
            _myCartPage.UpdateNum(num, goodsId, userId, _priceLab, label);
        }
        /// <summary>
        /// An empty list opens no sheet.
        /// </summary>
        void ShowTrackPrice(LorsaliaLabel dpriceLab, CartGoodsTempModel model,  List<string> list)
        {
            if (!list.Any())
                return;
            AllInterface.Dialog.ActionSheet("请选择价格", list.ToArray(), (str) =>
        {
            // Strips the "￥ " prefix to turn an entry such as "￥ 15" back into 15. isAdd is false
            // and there is no callback, so a chosen price is never added to the list again.
            EidtPrice(Convert.ToDecimal(str.Replace("￥ ", string.Empty)), dpriceLab, model, false, null);
        });
        }
        /// <summary>
        /// 设置Html
        /// </summary>
        /// <param name="dpriceLab"></param>
        /// <param name="model"></param>
        /// <param name="price"></param>
        void SetGoodsPriceLab(LorsaliaLabel dpriceLab, CartGoodsTempModel model, decimal price)
        {
            string unit = string.Empty;
            // Unit type 1 uses Unit, and every other value uses SmallUnit.
            if (model.UnitType == 1)
            {
                unit = model.Unit;
            }
            else
            {
                unit = model.SmallUnit;
            }
            // With price 12 and unit "kg" this gives "￥ 12 / kg". A blank unit gives just "￥ 12".
            string unitStr = string.IsNullOrWhiteSpace(unit) ? string.Empty : " / " + unit;
            dpriceLab.Html = string.Format(@"<font>￥ {0}{1}</font>", price.ToString("G0"), unitStr);
        }
        /// <summary>
        /// 编辑价格
        /// </summary>
        /// <param name="newPrice"></param>
        /// <param name="dpriceLab"></param>
        /// <param name="model"></param>
        /// <param name="isAdd"></param>
        /// <param name="action"></param>
        void EidtPrice(decimal newPrice,LorsaliaLabel dpriceLab, CartGoodsTempModel model,bool isAdd,Action action)
        {
            // Sends a tracking record for this merchant, item and unit type, along with the cart
            // entry id and isAdd. The page's return value decides whether anything changes in the
            // view.
            int occ = _myCartPage.UpdatePrice(new SalesPriceTrackServiceModel
            {
                Price = newPrice,
                IsUp = false,
                CreateTime=DateTime.Now,
                IsOffline=true,
                TiUserId=_model.UserId,
                GoodsId=model.GoodId,
                GoodsUnitType=model.UnitType,
            }, model.Id, isAdd, _priceLab);

            // A result of zero or less leaves the label and the tracking list as they were.
            if (occ > 0)
            {
                //修改标签
                SetGoodsPriceLab(dpriceLab, model, newPrice);
                if (action != null)
                {
                    action();
                }
            }
        }
	}
}
