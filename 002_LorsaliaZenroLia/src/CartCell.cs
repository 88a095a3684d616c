/*
 * Builds one cart group for a single seller: a tappable seller name with a checkbox, one row per
 * cart item, and a footer with an order link and the group total. Each row's controls post changes
 * to server endpoints, such as quantity, removal, remark, and in sales mode a typed price or a
 * pick from the price history. The page's IsSales flag picks each endpoint, and the footer total
 * is refreshed from the amount the server returns. The cell shares its checkbox through the owning
 * page's CheckBoxList and calls the page's DleteUser when the whole group goes away. Fields model,
 * _userId and _priceLab are set during construction and read by the later handlers.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using TwinTechs;
using XLabs.Forms.Controls;
using System.Linq;

namespace Lorsalia.ZenroLia
{
    public partial class CartCell : ContentView
    {
        /// <summary>
        /// The owning cart page. It supplies IsSales, which picks the endpoint for every request,
        /// plus the shared CheckBoxList and the DleteUser callback.
        /// </summary>
        private MyCartView _myCartPage;
        /// <summary>
        /// Footer label with the group total. Bind sets it from a local sum, and it is then
        /// overwritten with the server-returned total after each quantity change, row deletion or
        /// price edit.
        /// </summary>
        private LorsaliaLabel _priceLab;
        /// <summary>
        /// Copied from model.GoodsUserId in Bind and 0 until then. DleteUser_Click sends nothing
        /// while it is not positive.
        /// </summary>
        private int _userId = 0;
        /// <summary>
        /// Cart group for one seller. Inside GetGoodsItem a parameter of the same name hides this
        /// field, and there model means the single item.
        /// </summary>
        private CartModel model;
        /// <summary>
        /// InitializeComponent must run before the checkbox is registered, since cbox comes from
        /// the generated layout. Bind then reads the model field, so the field is assigned first.
        /// </summary>
        public CartCell(MyCartView myCartPage, CartModel cmodel)
        {
            model = cmodel;
            _myCartPage = myCartPage;
            InitializeComponent();
            // Registers this group's checkbox with the page, so it can be removed from the same
            // list when the group is deleted.
            _myCartPage.CheckBoxList.Add(this.cbox);
            Bind();
        }
        /// <summary>
        /// Fills the generated controls from the group model, adds one row per item via
        /// GetGoodsItem, and appends the footer. It runs once, from the constructor.
        /// </summary>
        private void Bind()
        {
            this.userNameLab.Text = model.GoodsUserNike;
            this.cbox.Value = model.GoodsUserId.ToString();
            // Tapping the seller name toggles the checkbox, so the name works as a larger hit area
            // for selection.
            this.userNameLab.OnClick(() =>
            {
                this.cbox.Checked = !this.cbox.Checked;
            });
            this._userId = model.GoodsUserId;
            // The initial total is summed locally as price times quantity over every item. For
            // example, items at 3 x 4 and 5 x 1 give 17, shown as "￥ 17"; an empty CartGoods
            // leaves 0.
            decimal allPrice = 0;
            foreach (CartGoodsModel m in model.CartGoods)
            {
                allPrice += m.Price * m.GoodNum;
                (this.goodsSly as StackLayout).Children.Add(GetGoodsItem(m, model.GoodsUserId));
            }
            // Kept in a field rather than a local because the quantity, delete and price handlers
            // later rewrite its text.
            _priceLab = new LorsaliaLabel()
            {
                Text = "￥ " + allPrice.ToString("G0"),
                TextColor = Color.Black,
                FontSize = 14,
                HorizontalOptions = LayoutOptions.EndAndExpand,
            };
            Label jxLab = new Label()
            {
                Text = "继续下单 >>",
                TextColor = Color.Black,
                FontSize = 14,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.Start
            };
            // Opens the order page for this seller only, passing the group's seller id.
            jxLab.OnClick(() =>
            {
                AllInterface.NavigationPage.PushPage(new PlaceOrderPage(model.GoodsUserId));
            });
            (this.goodsSly as StackLayout).Children.Add(new StackLayout()
            {
                Padding = new Thickness(10, 0),
                Orientation = StackOrientation.Horizontal,
                Children = { jxLab, _priceLab }
            });
        }
        /// <summary>
        /// Deletes the whole seller group after confirmation. The sender must be an ExButton,
        /// because it is disabled for the request and re-enabled in both callbacks. On success the
        /// checkbox leaves the page's list before the page is told to drop this cell. A server-side
        /// failure toasts the server's error text, and error code 404 shows a network-check message
        /// instead of the generic one.
        /// </summary>
        protected void DleteUser_Click(object sender, EventArgs e)
        {
            AllInterface.Dialog.Confirm("确定要删除吗？", () =>
            {
                // Skips the request while _userId is not positive, meaning before Bind has set it
                // or when the model's id is 0.
                if (_userId > 0)
                {
                    ExButton btn = sender as ExButton;
                    Dictionary<string, string> postParms = new Dictionary<string, string>();
                    postParms.Add("token", CurrentUser.User.Token);
                    postParms.Add("userId", _userId.ToString());
                    string url = string.Empty;
                    if (this._myCartPage.IsSales)
                    {
                        url = UrlBind.DeleteCartUserSalesApi;
                    }
                    else
                    {
                        url = UrlBind.DeleteCartUserApi;
                    }
                    btn.IsEnabled = false;
                    HttpClient.PostAsync<ServiceBaseModel>(url, postParms, (result) =>
                    {
                        btn.IsEnabled = true;
                        if (!result.IsSuccess)
                        {
                            AllInterface.Dialog.Toast(result.Error);
                            return;
                        }
                        _myCartPage.CheckBoxList.Remove(this.cbox);
                        _myCartPage.DleteUser(_userId, this);
                    }, (error) =>
                    {
                        btn.IsEnabled = true;
                        if (error == 404)
                        {
                            AllInterface.Dialog.Toast("请检查网络连接是否可用");
                        }
                        else
                        {
                            AllInterface.Dialog.Toast("删除失败");
                        }
                    });
                }
            }, () => { });
        }
        /// <summary>
        /// Builds one item row as an absolute layout. A 60x60 image sits at the left, with title,
        /// spec line and price to its right and a separator just below the image at y 68. The
        /// quantity editor is at the right, with a remark link at the top right and, in sales mode,
        /// price-history and price-edit actions.
        /// </summary>
        private AbsoluteLayout GetGoodsItem(CartGoodsModel model, int userId)
        {
            AbsoluteLayout ab = new AbsoluteLayout();
            LorsaliaLabel dpriceLab = new LorsaliaLabel() { TextColor = Color.Red, FontSize = 12 };
            // The price label starts from the item's own price and is later re-rendered by
            // EidtPrice.
            SetGoodsPriceLab(dpriceLab, model, model.Price);
            LorsaliaImage goodsImg = new LorsaliaImage()
            {
                Source = model.Image,
                Aspect = Aspect.Fill,
                WidthRequest = 60,
                HeightRequest = 60,
                BackgroundColor = Color.FromHex("eeeff0"),
            };
            ab.Children.Add(goodsImg, new Rectangle(0, 0, 60, 60));
            goodsImg.OnClick(() =>
            {
                // Passes the group's seller id from the field, not the userId parameter.
                AllInterface.NavigationPage.PushPage(new PlaceGoodsInfoPage(model.GoodsId, this._userId));
            });
            ab.Children.Add(new LorsaliaLabel()
            {
                Text = model.Title,
                TextColor = Color.Black,
                Lines = 1,
                FontSize = 13
            }, new Rectangle(70, 0, AllInterface.Common.DeviceWidth - 70, 20));
            // The attribute is appended after two spaces only when it has visible text; otherwise
            // the line shows GuiGe alone.
            ab.Children.Add(new LorsaliaLabel()
            {
                Text = model.GuiGe + (string.IsNullOrWhiteSpace(model.Attribute) ? string.Empty : "  " + model.Attribute),
                Lines = 1,
                TextColor = Color.Gray,
                FontSize = 12
            }, new Point(70, 23));
            ab.Children.Add(dpriceLab, new Point(70, 43));
            ab.Children.Add(new Separator()
            {
                HeightRequest = 0.5,
                WidthRequest = AllInterface.Common.DeviceWidth - 20,
                Color = Color.FromHex("d6d3d3")
            }, new Point(0, 68));
            // XProportional makes 0.98 a fraction of the row width while 40 and 25 stay absolute,
            // and width -1 lets the editor size itself.
            ab.Children.Add(GetEdit(model.GoodNum, model.Id, ab, userId), new Rectangle(0.98, 40, -1, 25), AbsoluteLayoutFlags.XProportional);
            var hsly = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 15
            };
            // Price tracking, and tapping the price to edit it, exist only in sales mode.
            if (this._myCartPage.IsSales)
            {
                // Cache of formatted history prices shared by the handlers below. Null means not
                // loaded yet, and an empty list means a load is running or returned nothing.
                List<string> trackList = null;
                var trackLab = new LorsaliaLabel()
                {
                    Text = "价格追踪",
                    TextColor = Color.FromHex("5ba2ee"),
                    FontSize = 12
                };
                hsly.Children.Add(trackLab);
                trackLab.OnClick(() =>
                {
                    // A loaded list is shown straight away without another request.
                    if (trackList != null)
                    {
                        ShowTrackPrice(dpriceLab, model, trackList);
                        return;
                    }
                    AllInterface.Dialog.Loadding("加载中...");
                    // Set before the request, so a second tap during loading finds a non-null
                    // empty list. ShowTrackPrice ignores that list instead of starting another
                    // request.
                    trackList = new List<string>();
                    string query = string.Format("?userId={0}&goodsId={1}&token={2}&unitType={3}", userId, model.GoodsId, CurrentUser.User.Token, model.UnitType);
                    HttpClient.GetAsync<ServiceBaseModel<List<decimal>>>(UrlBind.GetGoodsPriceTrackSalesApi + query, (result) =>
                    {
                        AllInterface.Dialog.ClosedLoadding();
                        if (!result.IsSuccess)
                        {
                            // Resetting to null lets the next tap retry the load; the error
                            // callback below does the same.
                            trackList = null;
                            AllInterface.Dialog.Toast(result.Error);
                            return;
                        }
                        // Each price becomes display text; data [10, 12] yields "￥ 10" and "￥ 12".
                        // ShowTrackPrice later strips the prefix to get the number back.
                        foreach (decimal price in result.Data)
                        {
                            trackList.Add("￥ " + price.ToString("G0"));
                        }
                        ShowTrackPrice(dpriceLab, model, trackList);
                    }, (error) =>
                    {
                        AllInterface.Dialog.ClosedLoadding();
                        trackList = null;
                        if (error == 404)
                        {
                            AllInterface.Dialog.Toast("请检查网络连接是否可用");
                        }
                        else
                        {
                            AllInterface.Dialog.Toast("获取价格失败");
                        }
                    }, 15);
                });
                dpriceLab.OnClick(() =>
                {
                    AllInterface.Dialog.Prompt("修改价格", string.Empty, (str) =>
                    {
                        decimal newPrice = 0;
                        // Rejects text that does not parse, and any price of zero or less, before
                        // anything is sent.
                        if (!decimal.TryParse(str, out newPrice) || newPrice <= 0)
                        {
                            AllInterface.Dialog.Toast("价格不正确");
                            return;
                        }
                        // Sends isAdd as true, while history picks send false. The new price is
                        // appended to the cached history only after the server accepts it, and
                        // only if the history was already loaded.
                        EidtPrice(newPrice, dpriceLab, model, true, () =>
                        {
                            if (trackList != null)
                            {
                                trackList.Add("￥ " + newPrice.ToString("G0"));
                            }
                        });
                    }, null, false, 2);
                });
            }
            var remarkLab = new LorsaliaLabel()
            {
                Text = "备 注",
                TextColor = Color.FromHex("5ba2ee"),
                FontSize = 12
            };
            hsly.Children.Add(remarkLab);
            remarkLab.OnClick(() =>
            {
                // The prompt is prefilled with the stored remark. The stored remark changes only
                // after the server accepts the new text, so a failed save keeps the old text for
                // the next edit.
                AllInterface.Dialog.Prompt("备注", model.Remark, (str) =>
                {
                    Dictionary<string, string> postParms = new Dictionary<string, string>();
                    postParms.Add("token", CurrentUser.User.Token);
                    postParms.Add("Id", model.Id.ToString());
                    postParms.Add("remark", str);
                    string url = string.Empty;
                    if (this._myCartPage.IsSales)
                    {
                        url = UrlBind.EidtCartRemarkApi;
                    }
                    else
                    {
                        url = UrlBind.SetCartGoodRemarkApi;
                    }
                    HttpClient.PostAsync<ServiceBaseModel>(url, postParms, (result) =>
                    {
                        AllInterface.Dialog.ClosedLoadding();
                        if (!result.IsSuccess)
                        {
                            AllInterface.Dialog.Toast(result.Error);
                            return;
                        }
                        model.Remark = str;
                        AllInterface.Dialog.Toast("备注修改成功");
                    }, (error) =>
                    {
                        AllInterface.Dialog.ClosedLoadding();
                        AllInterface.Dialog.Toast("备注修改失败");
                    });
                }, null, true, 0);
            });
            // Same proportional placement as the quantity editor, but at the top of the row.
            ab.Children.Add(hsly, new Rectangle(0.99, 0, -1, 20), AbsoluteLayoutFlags.XProportional);
            return ab;
        }
        /// <summary>
        /// Builds the quantity editor for one cart line: plus, count, minus, a spacer and a round
        /// delete button. Id is the cart line id sent to the server, and abLy is the row to remove
        /// on deletion. The count label holds the current quantity, and the plus and minus handlers
        /// parse it back with Convert.ToInt32, so it must stay numeric.
        /// </summary>
        private StackLayout GetEdit(int num, int Id, AbsoluteLayout abLy, int userId)
        {
            var numLab = new Label()
            {
                Text = num.ToString(),
                TextColor = Color.FromHex("949494"),
                FontSize = 10,
                WidthRequest = 25,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            var jia = new ExButton()
            {
                Text = "+",
                BorderRadius = 0,
                BackgroundColor = Color.FromHex("dedfde"),
                TextColor = Color.FromHex("df4a4a"),
                WidthRequest = 25,
                HeightRequest = 25,
            };
            var jian = new ExButton()
            {
                Text = "-",
                BorderRadius = 0,
                BackgroundColor = Color.FromHex("dedfde"),
                TextColor = Color.FromHex("df4a4a"),
                WidthRequest = 25,
                HeightRequest = 25,
                FontSize = 11,
                FontAttributes = FontAttributes.Bold
            };
            int r = Device.OS == TargetPlatform.iOS ? 12 : 12;
            // The button is round because the radius is half its size: 12 for a 24x24 button.
            var delbtn = new ExButton()
            {
                Text = "×",
                BorderColor = Color.FromHex("D40014"),
                BorderWidth = 1,
                TextColor = Color.FromHex("D40014"),
                BackgroundColor = Color.White,
                FontSize = 14,
                HeightRequest = r * 2,
                WidthRequest = r * 2,
                BorderRadius = r
            };
            var sl = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 2,
                Children = { jia, numLab, jian, new StackLayout() { WidthRequest = 15 }, delbtn }
            };
            // Each step is relative to the shown count, so 3 becomes 4 and the label changes only
            // when the server accepts. The clicked button is passed first and the other one
            // second, so both are disabled during the request.
            jia.Clicked += (object sender, EventArgs e) =>
            {
                int num2 = Convert.ToInt32(numLab.Text) + 1;
                UpdateGoodsNum(num2, Id, numLab, jia, jian);
            };
            jian.Clicked += (object sender, EventArgs e) =>
            {
                int num2 = Convert.ToInt32(numLab.Text) - 1;
                UpdateGoodsNum(num2, Id, numLab, jian, jia);
            };
            // Typed quantities go through the same update. Text that is not an integer is ignored
            // silently, and zero or negative values are refused inside UpdateGoodsNum.
            numLab.OnClick(() =>
            {
                AllInterface.Dialog.Prompt("请输入数量", string.Empty, (str) =>
                {
                    int number = 0;
                    if (int.TryParse(str, out number))
                    {
                        UpdateGoodsNum(number, Id, numLab, jian, jia);
                    }
                }, null, false, 2);
            });
            delbtn.Clicked += (object sender, EventArgs e) =>
            {
                AllInterface.Dialog.Confirm("确定要删除吗？", () =>
                {
                    Dictionary<string, string> postParms = new Dictionary<string, string>();
                    postParms.Add("token", CurrentUser.User.Token);
                    postParms.Add("Id", Id.ToString());
                    string url = string.Empty;
                    if (this._myCartPage.IsSales)
                    {
                        url = UrlBind.DeleteCartGoodsSalesApi;
                    }
                    else
                    {
                        url = UrlBind.DeleteCartGoodsApi;
                    }
                    delbtn.IsEnabled = false;
                    // The server answers with the group's remaining total. Zero or less removes
                    // the whole cell through the page, as in DleteUser_Click. Otherwise only this
                    // row leaves its parent stack and the footer shows the new total.
                    HttpClient.PostAsync<ServiceBaseModel<decimal>>(url, postParms, (result) =>
                    {
                        delbtn.IsEnabled = true;
                        if (!result.IsSuccess)
                        {
                            AllInterface.Dialog.Toast(result.Error);
                            return;
                        }
                        var parent = abLy.Parent as StackLayout;
                        if (result.Data <= 0)
                        {
                            _myCartPage.CheckBoxList.Remove(this.cbox);
                            _myCartPage.DleteUser(model.GoodsUserId, this);
                        }
                        else
                        {
                            parent.Children.Remove(abLy);
                            this._priceLab.Text = "￥ " + result.Data.ToString("G0");
                        }
                    }, (error) =>
                    {
                        delbtn.IsEnabled = true;
                        if (error == 404)
                        {
                            AllInterface.Dialog.Toast("请检查网络连接是否可用");
                        }
                        else
                        {
                            AllInterface.Dialog.Toast("删除失败");
                        }
                    });
                }, () => { });
            };
            return sl;
        }
        /// <summary>
        /// Posts a new quantity for cart line goodsId and, on success, shows it in label and the
        /// returned group total in the footer. Quantities of zero or less are refused locally with
        /// a toast, so minus never takes a line below 1. btn is always disabled for the request and
        /// btn2 only when given, and both are re-enabled on every outcome.
        /// </summary>
        private void UpdateGoodsNum(int num, int goodsId, Label label, ExButton btn, ExButton btn2)
        {
            if (num <= 0)
            {
                AllInterface.Dialog.Toast("数量不正确！");
                return;
            }
            Dictionary<string, string> postParms = new Dictionary<string, string>();
            postParms.Add("token", CurrentUser.User.Token);
            postParms.Add("num", num.ToString());
            postParms.Add("Id", goodsId.ToString());
            string url = string.Empty;
            if (this._myCartPage.IsSales)
            {
                url = UrlBind.EditCartGoodsNumSalesApi;
            }
            else
            {
                url = UrlBind.EditCartGoodsNumApi;
            }
            btn.IsEnabled = false;
            if (btn2 != null)
            {
                btn2.IsEnabled = false;
            }
            HttpClient.PostAsync<ServiceBaseModel<decimal>>(url, postParms, (result) =>
            {
                btn.IsEnabled = true;
                if (btn2 != null)
                {
                    btn2.IsEnabled = true;
                }
                if (!result.IsSuccess)
                {
                    AllInterface.Dialog.Toast(result.Error);
                    return;
                }
                // The count label is written only here, so after a failed request it still shows
                // the last accepted quantity.
                label.Text = num.ToString();
                this._priceLab.Text = "￥ " + result.Data.ToString("G0");
            }, (error) =>
            {
                btn.IsEnabled = true;
                if (btn2 != null)
                {
                    btn2.IsEnabled = true;
                }
                if (error == 404)
                {
                    AllInterface.Dialog.Toast("请检查网络连接是否可用");
                }
                else
                {
                    AllInterface.Dialog.Toast("修改数量失败");
                }
            });
        }
        /// <summary>
        /// Shows the cached history as an action sheet, and an empty list does nothing. The chosen
        /// entry loses its "￥ " prefix and is parsed back, so "￥ 12" becomes 12. It is then sent
        /// through EidtPrice with isAdd false and no callback, so picking an old price adds no
        /// local history entry.
        /// </summary>
        private void ShowTrackPrice(LorsaliaLabel dpriceLab, CartGoodsModel model, List<string> list)
        {
            if (!list.Any())
            {
                return;
            }
            AllInterface.Dialog.ActionSheet("请选择价格", list.ToArray(), (str) =>
            {
                EidtPrice(Convert.ToDecimal(str.Replace("￥ ", string.Empty)), dpriceLab, model, false, null);
            }, "取消", null);
        }
        /// <summary>
        /// Renders the price as HTML with the unit after a slash when present. Price 8 with unit kg
        /// gives "¥ 8 / kg", and a blank unit leaves "¥ 8".
        /// </summary>
        private void SetGoodsPriceLab(LorsaliaLabel dpriceLab, CartGoodsModel model, decimal price)
        {
            var unit = string.IsNullOrWhiteSpace(model.Unit) ? string.Empty : " / " + model.Unit;
            dpriceLab.Html = string.Format("<font>¥ {0}{1}</font>", price.ToString("G0"), unit);
        }
        /// <summary>
        /// Posts a new price for one cart line with the seller, item, unit type and cart ids,
        /// showing a loading dialog that closes on both outcomes. On success the row's price label
        /// is re-rendered, the footer takes the server-returned group total, and finished runs
        /// last. On failure finished is never called, so callers use it only for follow-up state
        /// such as the history cache.
        /// </summary>
        private void EidtPrice(decimal newPrice, LorsaliaLabel dpriceLab, CartGoodsModel model, bool isAdd, Action finished)
        {
            AllInterface.Dialog.Loadding("价格修改中...");
            Dictionary<string, string> postParms = new Dictionary<string, string>();
            postParms.Add("token", CurrentUser.User.Token);
            postParms.Add("price", newPrice.ToString());
            postParms.Add("userId", this._userId.ToString());
            postParms.Add("goodsId", model.GoodsId.ToString());
            postParms.Add("unitType", model.UnitType.ToString());
            postParms.Add("cartId", model.Id.ToString());
            // bool.ToString yields "True" or "False", and that text is what the server receives.
            postParms.Add("isAdd", isAdd.ToString());
            HttpClient.PostAsync<ServiceBaseModel<decimal>>(UrlBind.AddTrackSalesApi, postParms, (result) =>
            {
                AllInterface.Dialog.ClosedLoadding();
                if (!result.IsSuccess)
                {
                    AllInterface.Dialog.Toast(result.Error);
                    return;
                }
                AllInterface.Dialog.Toast("价格修改成功");
                SetGoodsPriceLab(dpriceLab, model, newPrice);
                this._priceLab.Text = "￥ " + result.Data.ToString("G0") + " ";
                if (finished != null)
                {
                    finished();
                }
            }, (error) =>
            {
                AllInterface.Dialog.ClosedLoadding();
                AllInterface.Dialog.Toast("价格修改失败");
            });
        }
    }
}
