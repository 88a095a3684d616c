/*
 * Builds the list-cell view for one shop order from a MyShopOrderModel. The view has a header with
 * the other party's nickname, one row per ordered good, a count-and-total line, and an action bar
 * whose buttons depend on the order state and on whether the viewer is the merchant. The
 * constructor stores the state and role, then gives SetViewAction a callback that builds a
 * complete new layout each time it is invoked with a data object. Every order action button goes
 * through Operating, which posts the user token and order id to an endpoint. On success, Operating
 * collapses the root stack that GetItemLayout created and passed to it through the button's
 * closure.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using TwinTechs.Controls;
using Xamarin.Forms;
using XLabs.Ioc;
using XLabs.Platform.Device;
using XLabs.Platform.Services;
using XLabs.Platform.Services.Geolocation;


namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Each instance is fixed to one state and one role at construction, so a list showing pending
    /// and completed orders needs cells created with the matching state.
    /// </summary>
    public class ShopOrderCell : ExFastCell
    {

        /// <summary>
        /// The code gives meaning to only two values: 0 is pending, with complete, cancel or QR
        /// buttons, and 1 is completed, with review labels and a delete button. Any other value
        /// shows only the optional print button, plus the delivery label and the item rows.
        /// </summary>
        private short _state = 0;

        /// <summary>
        /// When true, the cell shows merchant-side controls: a tappable buyer name, a print button
        /// for VIP orders, and complete instead of cancel. When false, it shows customer-side
        /// controls: review links, cancel, QR code and delete.
        /// </summary>
        private bool _isMerchant = false;

        public ShopOrderCell(short state, bool isMerchant = false)
        {
            this._state = state;
            this._isMerchant = isMerchant;
            this.IsHitNoColor = true;
            // The bound object is expected to be a MyShopOrderModel, because GetItemLayout reads
            // its members directly with no type or null check.
            this.SetViewAction = (obj) =>
            {
                var data = (obj as MyShopOrderModel);
                this.GetItemLayout(data);
            };
        }

        /// <summary>
        /// Builds a fresh view tree on each call and assigns it to View only at the end, so nothing
        /// from a previous binding is reused or patched.
        /// </summary>
        private void GetItemLayout(MyShopOrderModel model)
        {
            var rlyMain = new StackLayout();
            int deviceWidth = AllInterface.Common.DeviceWidth;

            rlyMain.WidthRequest = deviceWidth;
            rlyMain.Spacing = 0;
            rlyMain.Padding = new Thickness(0, 0, 0, 10);
            var orderId = model.Id;

            // The label stays empty unless the order is a delivery order. It is still added to the
            // bottom bar, where it sits to the left of the action buttons.
            var lbState = new Label()
            {
                FontSize = 14,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Color.FromHex("d00000")
            };

            if (model.IsDelivery)
            {
                lbState.Text = "送货上门";
            }

            var inBodyLayout = new StackLayout()
            {
                HeightRequest = 42,
                WidthRequest = deviceWidth,
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 0, 10, 0),
            };

            var lbMerchantName = new Label
            {
                FontSize = 15,
                TextColor = Color.FromHex("212121"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Text = model.OrderUserNike,
            };
            // Only the merchant can tap the name. It then opens that buyer's goods page, passing
            // the buyer id and nickname.
            if (_isMerchant)
            {
                lbMerchantName.OnClick(() =>
                {
                    AllInterface.NavigationPage.PushPage(new MerchantGoodsPage(model.OrderUserId, model.OrderUserNike));
                });
            }

            inBodyLayout.Children.Add(new LorsaliaImage()
            {
                Source = "icon_shop.png",
                HeightRequest = 16,
                WidthRequest = 16,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            });

            inBodyLayout.Children.Add(lbMerchantName);

            inBodyLayout.Children.Add(new LorsaliaImage()
            {
                Source = "icon_arrow.png",
                HeightRequest = 16,
                WidthRequest = 16,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            });

            lbMerchantName.OnClick(() =>
            {
                return;
            });

            // The header row is framed by 0.5-high divider lines above and below, from
            // Common.GetLine.
            rlyMain.Children.Add(Common.GetLine(0.5));
            rlyMain.Children.Add(inBodyLayout);
            rlyMain.Children.Add(Common.GetLine(0.5));

            // The title column width subtracts the 84 slot and 20 more from the device width. For
            // example, a width of 360 gives 360 - 84 - 20 = 256. The picture is drawn at 65, and
            // the text column is 65 + 4 = 69 high.
            double imageWH = 84;
            double imageRealWH = 65;
            double goodHeight = imageRealWH + 4; //列表商品的高度
            var topLayout = new StackLayout() { Spacing = 0 };

            //商品详情
            foreach (var item in model.UserShopOrderGoods)
            {
                // Each good gets its own row and trailing divider. Because a foreach variable is
                // new on each pass, every tap handler below keeps its own item and GoodId.
                var bodyLayout = new StackLayout()
                {
                    Spacing = 10,
                    BackgroundColor = Color.White,
                    WidthRequest = deviceWidth,
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(0, 10, 0, 10),
                };

                var goodImageSource = new LorsaliaImage()
                {
                    Source = item.Img,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    HeightRequest = imageRealWH,
                    WidthRequest = imageRealWH,
                };

                var titleLabel = new Label
                {
                    Text = item.GoodTitle,
                    FontSize = 15,
                    TextColor = Color.FromHex("212121"),
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                };

                var titleBody = new StackLayout()
                {
                    WidthRequest = deviceWidth - imageWH - 20,
                    HeightRequest = goodHeight,
                    Children = { titleLabel },
                };

                // Review status appears only for completed orders. A reviewed good shows 已评价 to
                // everyone. An unreviewed good shows a plain 未评价 to the merchant and a tappable
                // link to the customer.
                if (this._state == 1)
                {
                    //如果已评论
                    if (item.IsReply)
                    {
                        titleBody.Children.Add(new Label { Text = "已评价", TextColor = Color.FromHex("f60"), FontSize = 14 });
                    }
                    else
                    {
                        //如果是自己
                        if (this._isMerchant)
                        {
                            titleBody.Children.Add(new Label { Text = "未评价", TextColor = Color.FromHex("333333"), FontSize = 14 });
                        }
                        else
                        {
                            var plBtn = new Label { Text = "去评价>>   ", TextColor = Color.FromHex("18a689"), FontSize = 14 };
                            titleBody.Children.Add(plBtn);
                            plBtn.OnClick(() =>
                            {
                                // AssessPage gets the good id and also the link label itself.
                                AllInterface.NavigationPage.PushPage(new AssessPage(item.GoodId, plBtn));
                            });
                        }
                    }
                }

                bodyLayout.Children.Add(goodImageSource);
                bodyLayout.Children.Add(titleBody);
                topLayout.Children.Add(bodyLayout);
                topLayout.Children.Add(Common.GetLine(0.5));

                // Tapping anywhere in a good's row opens that good's page.
                bodyLayout.OnClick(() =>
                {
                    AllInterface.NavigationPage.PushPage(new GoodPage(item.GoodId));
                });
            }

            rlyMain.Children.Add(topLayout);

            //小计
            var bottomLayout = new StackLayout()
            {
                HeightRequest = 42,
                WidthRequest = deviceWidth,
                BackgroundColor = Color.White,
                Padding = new Thickness(0, 0, 10, 0),
            };
            // The count is the number of good entries in the list, not summed quantities. A zero
            // price is written as the literal 0; any other price goes through the G0 format.
            bottomLayout.Children.Add(new Label
            {
                Text = "共" + model.UserShopOrderGoods.Count + "件商品  合计:￥" + (model.Price == 0 ? "0" : model.Price.ToString("G0")),
                FontSize = 14,
                TextColor = Color.FromHex("212121"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.End
            });
            rlyMain.Children.Add(bottomLayout);
            rlyMain.Children.Add(Common.GetLine(0.5));

            // The action row is placed at x = 10, y = 0, with width deviceWidth - 10 and height
            // 41, inside a container 42 high. For example, with a width of 360 the row is 350
            // wide. The bottom-line StackLayout inside it holds the delivery label and the
            // buttons.
            var rely = new RelativeLayout()
            {
                HeightRequest = 42,
                WidthRequest = deviceWidth,
                BackgroundColor = Color.White
            };

            var operaBody = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Orientation = StackOrientation.Horizontal,
                Spacing = 10,
                Padding = new Thickness(0, 0, 10, 0),
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            // The print button depends only on the merchant role and the VIP flag, not on _state.
            // It is added first, so it comes before any state-specific buttons.
            if (this._isMerchant && model.IsVip)
            {
                ExButton printBtn = new ExButton
                {
                    Text = " 打印订单 ",
                    TextColor = Color.White,
                    HeightRequest = 30,
                    BorderRadius = 2,
                    BackgroundColor = Color.FromHex("dd5044")
                };
                operaBody.Children.Add(printBtn);

                printBtn.Clicked += (object sender, EventArgs e) =>
                {
                    AllInterface.NavigationPage.PushPage(new PrinterViewPage(model.Id, 2));
                };
            }


            //待处理
            if (this._state == 0)
            {
                //商家 - 完成订单
                //顾客 - 取消订单 - 二维码
                if (this._isMerchant)
                {
                    ExButton okBtn = new ExButton
                    {
                        Text = " 完成订单 ",
                        TextColor = Color.White,
                        HeightRequest = 30,
                        BorderRadius = 2,
                        BackgroundColor = Color.FromHex("18a689")
                    };

                    okBtn.Clicked += (object sender, EventArgs e) =>
                    {
                        this.Operating(UrlBind.SuccShopOrderApi, model.Id, okBtn, rlyMain);
                    };

                    operaBody.Children.Add(okBtn);
                }
                else
                {
                    ExButton cancel = new ExButton
                    {
                        Text = " 取消订单 ",
                        TextColor = Color.White,
                        HeightRequest = 30,
                        BorderRadius = 2,
                        BackgroundColor = Color.FromHex("df4a4a")
                    };

                    cancel.Clicked += (object sender, EventArgs e) =>
                    {
                        // Operating runs only from the confirm callback. The second callback
                        // returns without doing anything, so declining leaves the order and the
                        // button untouched.
                        AllInterface.Dialog.Confirm("确定要取消吗？",
                            () =>
                            {
                                this.Operating(UrlBind.CannelShopOrderApi, model.Id, cancel, rlyMain);
                            }, () =>
                            {
                                return;
                            }, "提示", "确定", "取消");
                    };
                    operaBody.Children.Add(cancel);

                    ExButton sl = new ExButton
                    {
                        Text = " 二维码 ",
                        HeightRequest = 30,
                        WidthRequest = 60,
                        TextColor = Color.White,
                        BackgroundColor = Color.FromHex("18a689"),
                        BorderRadius = 2
                    };

                    // Opening the QR page sends no request, so this button is not disabled and can
                    // be tapped again.
                    sl.Clicked += (objj, arg) =>
                    {
                        AllInterface.NavigationPage.PushPage(new WatchQRCode(model.Id));
                    };

                    operaBody.Children.Add(sl);
                }
            }

            //已完成
            else if (this._state == 1)
            {
                //商家 - 无
                //顾客 - 删除订单
                if (!this._isMerchant)
                {
                    ExButton cancel = new ExButton
                    {
                        Text = " 删除订单 ",
                        TextColor = Color.White,
                        HeightRequest = 30,
                        BorderRadius = 2,
                        BackgroundColor = Color.FromHex("df4a4a")
                    };

                    cancel.Clicked += (object sender, EventArgs e) =>
                    {
                        AllInterface.Dialog.Confirm("确定要删除吗？",
                            () =>
                            {
                                // On success the row hides itself just as after cancel or
                                // complete; the surrounding list is not changed here.
                                this.Operating(UrlBind.DeleteShopOrderApi, model.Id, cancel, rlyMain);
                            }, () =>
                            {
                                return;
                            }, "提示", "确定", "取消");
                    };
                    operaBody.Children.Add(cancel);
                }
            }

            rely.Children.Add(new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 41,
                WidthRequest = deviceWidth,
                Children = {
                    lbState,
                    operaBody,
                }
            },
                 Constraint.Constant(10),
                 Constraint.Constant(0),
                 Constraint.Constant(deviceWidth - 10),
                 Constraint.Constant(41)
            );
            rlyMain.Children.Add(rely);
            rlyMain.Children.Add(Common.GetLine(0.5));

            //最外框
            this.View = rlyMain;
        }

        /// <summary>
        /// The button is disabled before the request so repeated taps cannot send duplicate posts.
        /// Both the result and error callbacks turn it back on. The request body holds exactly two
        /// fields, token and orderId, so one method serves the complete, cancel and delete
        /// endpoints.
        /// </summary>
        private void Operating(string url, string orderId, ExButton btn, StackLayout rlyMain)
        {
            btn.IsEnabled = false;
            var dic = new Dictionary<string, string>();
            // Requires a logged-in user; the token is read from the current user when the request
            // is built, not when the cell was built.
            dic.Add("token", CurrentUser.User.Token);
            dic.Add("orderId", orderId);
            HttpClient.PostAsync<ServiceBaseModel>(url, dic, (result) =>
            {
                AllInterface.Dialog.ClosedLoadding();
                btn.IsEnabled = true;
                // A response that arrives but reports failure shows the server's error text for
                // 2.5 seconds and leaves the cell visible, so the user can try again.
                if (!result.IsSuccess)
                {
                    AllInterface.Dialog.Toast(result.Error, 2.5);
                    return;
                }

                AllInterface.Dialog.Toast("操作成功", 2.5);
                // Success hides the cell in place by setting its height to zero and making it
                // invisible, rather than removing it from the list. The order stays in the list's
                // data until that list is reloaded.
                rlyMain.HeightRequest = 0;
                rlyMain.IsVisible = false;
            }, (error) =>
            {
                AllInterface.Dialog.ClosedLoadding();
                btn.IsEnabled = true;
                // Error code 404 is shown as a hint to check the network connection. Every other
                // error code gets a generic failure message. In both cases the cell stays visible.
                if (error == 404)
                {
                    AllInterface.Dialog.Toast("请检查网络连接是否可用", 2.5);
                }
                else
                {
                    AllInterface.Dialog.Toast("操作失败", 2.5);
                }
            }, 25);
        }
    }
}
