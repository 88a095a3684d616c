/*
 * Builds a coupon settings page for one item and syncs it with the server. On construction it lays
 * out a coupon-info row, a price row, a quantity row and two buttons, then posts the item id and
 * user token to UrlBind.GetQuan. The response switches the page into one of two modes: editable
 * entries with a confirm button when no coupon exists, or read-only labels with a cancel button
 * when one does. Confirm posts to UrlBind.SetQuan and cancel posts to UrlBind.RemoveQuan; on a
 * status of 1 either one sets the caller's quanImg visibility and pops the page.
 */
using System;
using System.Net.Http;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 优惠券设置页面
    /// </summary>
    public class PreferentialSet: BasePage
    {
        /// <summary>
        /// Read once when the page is created. Its Token is sent with the load, confirm and cancel
        /// requests, so every request made from this page uses the same token.
        /// </summary>
        User mUser = CurrentUser.GetUser();
        /// <summary>
        /// goodID is sent as gid in all three requests. quanImg belongs to the calling page: it is
        /// shown after a coupon is set and hidden after one is removed, so the caller's marker
        /// matches the server state when this page is popped.
        /// </summary>
        public PreferentialSet(int goodID,Image quanImg):base()
        {

            // showLabel and stack are inherited from BasePage. The rows built below are appended
            // to stack later, in display order.
            showLabel.Text = "优惠券设置";

            //优惠券
            Label preferentialLabel = new Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 14,
                WidthRequest = 120,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Text = "优惠券:",
            };
            //优惠券详情
            Label preferentialInfo = new Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 14,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            // Each row pairs a caption with a fixed width of 120 with a value cell that expands.
            // The price and quantity rows below use the same layout.
            var CouponsStack = new StackLayout()
            {
                BackgroundColor = Color.White,
                HeightRequest = 50,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(5, 0, 5, 0),
                Children =
                {
                        new StackLayout()
                        {
                                // The caption is in its own inner StackLayout so its EndAndExpand
                                // option right-aligns it inside that cell.
                                Children =
                                {
                                   preferentialLabel
                                }
                        },
                        new StackLayout()
                        {
                                Children =
                                {
                                    preferentialInfo
                                },
                            HorizontalOptions = LayoutOptions.StartAndExpand
                        }
                }
            };


            Label quanPriceLable = new Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 14,
                WidthRequest = 120,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Text = "优惠券价格(元):",
            };
            // The price entry and princeLable share one cell. The GetQuan callback makes exactly
            // one of them visible, depending on whether a coupon already exists.
            ExtendedEntry princeInfo = new ExtendedEntry
            {
                TextColor = Color.FromHex("535151"),
                Font = Font.SystemFontOfSize(14),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Placeholder = "输入价格"
            };
            // Shows an existing coupon's price as read-only text. It has no text until the GetQuan
            // response fills it in.
            Label princeLable = new Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 14,
                WidthRequest = 120,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,

            };

            var quanPrice = new StackLayout()
            {
                BackgroundColor = Color.White,
                HeightRequest = 50,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(5, 0, 5, 0),
                Children =
                {
                        new StackLayout()
                        {
                                Children =
                                {
                                   quanPriceLable
                                }
                        },
                        new StackLayout()
                        {
                                Children =
                                {
                                    princeInfo,princeLable,
                                }
                        }
                }
            };
            Label quanCountLable = new Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 14,
                WidthRequest = 120,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Text = "优惠券数量:",
            };
            // The quantity entry works like the price entry. Its raw text is sent as num when
            // confirm is pressed.
            ExtendedEntry numInfo = new ExtendedEntry
            {
                TextColor = Color.FromHex("535151"),
                Font = Font.SystemFontOfSize(14),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Placeholder = "数量:"
            };
            // Shows an existing coupon's quantity. It is made visible only when the server reports
            // a coupon.
            Label numLable = new Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 14,
                WidthRequest = 120,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,

            };

            var quanCount = new StackLayout()
            {
                BackgroundColor = Color.White,
                HeightRequest = 50,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(5, 0, 5, 0),
                Children =
                {
                        new StackLayout()
                        {
                                Children =
                                {
                                   quanCountLable
                                }
                        },
                        new StackLayout()
                        {
                                Children =
                                {
                                    numInfo,numLable
                                }
                        }
                }
            };
            //确定
            Button okButton = new Button()
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "确   认",
                FontAttributes = FontAttributes.Bold,
                FontSize = 18
            };
            //取消优惠券
            Button ceanlButton = new Button()
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "取消优惠券",
                FontAttributes = FontAttributes.Bold,
                FontSize = 18
            };
            //布局
            stack.Children.Add(CouponsStack);
            // Common.GetLine(1) adds a separator between rows. The separators stay visible even
            // when CouponsStack is hidden.
            stack.Children.Add(Common.GetLine(1));
            stack.Children.Add(quanPrice);
            stack.Children.Add(Common.GetLine(1));
            stack.Children.Add(quanCount);
            stack.Children.Add(Common.GetLine(1));
            // Each button is wrapped in a padded StackLayout, so the button keeps a margin from
            // the page edges.
            stack.Children.Add(new StackLayout()
            {
                Padding = new Thickness(10, 5, 10, 5),
                Children =
               {
                 okButton
             }

            });
            stack.Children.Add(new StackLayout()
            {
                Padding = new Thickness(10, 5, 10, 5),
                Children =
               {
                 ceanlButton
             }

            });

            //获取优惠券
            string postData = string.Format("gid={0}&token={1}", goodID, mUser.Token);
            // Until this response arrives, every control is visible, both entries and both buttons
            // included. The callback hides the set that does not fit the server's answer.
            HttpClient.PostAsync<CouponsModel>(UrlBind.GetQuan, postData, m =>
            {
                // When isquan is false, the item has no coupon yet and the page is put into edit
                // mode.
                if (m.isquan==false)
                {
                    princeLable.IsVisible = false;
                    numLable.IsVisible = false;
                    numInfo.IsVisible = true;
                    princeInfo.IsVisible = true;
                    // Only confirm stays available, because there is nothing to cancel yet.
                    ceanlButton.IsVisible = false;
                    CouponsStack.IsVisible = true;
                    // The coupon row shows the per-unit value from the server. For example, lebi 5
                    // is shown as "5 乐币/个".
                    preferentialInfo.Text = m.lebi+" 乐币/个";

                }
                else
                {
                    // When a coupon exists, the page is read-only. The entries are hidden, so
                    // confirm could not send new values anyway, and it is hidden too.
                    princeLable.IsVisible = true;
                    numLable.IsVisible = true;
                    numInfo.IsVisible = false;
                    princeInfo.IsVisible = false;
                    okButton.IsVisible = false;
                    CouponsStack.IsVisible = false;
                    // The coupon row is hidden and its text cleared, so only the price and
                    // quantity of the existing coupon are shown.
                    preferentialInfo.Text = string.Empty;
                    // For example, price 10 and num 3 are shown as "10元" and "3个".
                    princeLable.Text = m.price+"元";
                    numLable.Text = m.num+"个";
                   
                }
            });

            //确定
            okButton.Clicked += (object sender, EventArgs e) =>
            {
                // postData is reassigned here, overwriting the string captured for the initial
                // load. Price and quantity are sent as the entry text, unparsed but URL-encoded,
                // so empty input is posted as empty fields and the server's status and msg decide
                // whether it is accepted.
                postData = string.Format("gid={0}&price={1}&num={2}&token={3}", goodID,Uri.EscapeDataString(princeInfo.Text ?? string.Empty),Uri.EscapeDataString(numInfo.Text ?? string.Empty), mUser.Token);
                // The SetQuan response is read as a PublicModel. Only status 1 counts as success,
                // and any other status shows the server's msg and keeps the page open so the user
                // can correct the input.
                HttpClient.PostAsync<PublicModel>(UrlBind.SetQuan, postData, m =>
                {
                    if (m.status.Equals(1))
                    {
                        // The caller's marker is shown before the page is popped, so the previous
                        // page shows the new coupon at once.
                        quanImg.IsVisible = true;
                        AllInterface.Dialog.Toast("操作成功",2.5);
                        // Leaves this page after a successful save. The page is not reloaded, so
                        // the entries keep whatever the user typed.
                        AllInterface.NavigationPage.PopPage();
                    }
                    else
                    {
                        AllInterface.Dialog.Toast(m.msg, 2.5);
                    }
                });
            };
            //取消优惠券
            ceanlButton.Clicked += (object sender, EventArgs e) =>
            {
                // Removing a coupon needs only the item id and the token. The closure variable
                // postData is reassigned again, the same way the confirm handler does it.
                postData = string.Format("gid={0}&token={1}", goodID, mUser.Token);
                // The RemoveQuan response is also read as a PublicModel, and only status 1 counts
                // as success.
                HttpClient.PostAsync<PublicModel>(UrlBind.RemoveQuan, postData, m =>
                {
                    // The server's msg is shown first, before the status is checked.
                    AllInterface.Dialog.Toast(m.msg,2.5);
                    if (m.status.Equals(1))
                    {
                        // Hides the caller's marker so it matches the removed coupon.
                        quanImg.IsVisible = false;
                        AllInterface.Dialog.Toast("操作成功", 2.5);
                        // Returns to the previous page after the coupon is removed.
                        AllInterface.NavigationPage.PopPage();
                    }
                    else
                    {
                        // On any other status the page stays open in read-only mode, so the user
                        // can try cancelling again.
                        AllInterface.Dialog.Toast(m.msg, 2.5);
                    }
                });
            };
        }
    }
}
