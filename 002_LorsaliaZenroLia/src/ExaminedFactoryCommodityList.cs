/*
 * Shows a paged, scrollable list of reviewed goods with brand, spec and price, and lets the user
 * set activity prices and toggle stock for each item. The constructor requests page one through
 * ListBind. When the scroll view reaches its bottom, its command advances pageNum and requests the
 * next page. isLoading is set before each post and cleared when the reply is handled, and the
 * bottom command returns early while it is set. GetContent turns each item into a row whose
 * handlers act only on that item and its own controls.
 */
using System;
using System.Collections.Generic;
using MR.Gestures;
using Xamarin.Forms;
using Label = Xamarin.Forms.Label;
using StackLayout = Xamarin.Forms.StackLayout;
using Button = Xamarin.Forms.Button;

namespace Lorsalia.ZenroLia
{
    public class ExaminedFactoryCommodityList : BasePage
    {
        /// <summary>
        /// Holds every row; new pages are appended, not swapped in.
        /// </summary>
        MR.Gestures.StackLayout slAll = new MR.Gestures.StackLayout();

        //默认第一页
        int pageNum = 1;
        // True while a page request is waiting for its reply.
        bool isLoading = false;
        /// <summary>
        /// Fetched once; it supplies the token for each request and the user type that selects the
        /// price text.
        /// </summary>
        User mUser = CurrentUser.GetUser();

        public ExaminedFactoryCommodityList()
        {
            showLabel.Text = "已审核的商品";

            // The first page is requested while the layout is still being built; its rows are
            // added to slAll when the reply comes.
            ListBind();

            ExScrollView sv = new ExScrollView()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
            };
            sv.Content = slAll;

            stack.Children.Add(new StackLayout
            {
                Children = { sv },
                HeightRequest = Common.GetHeight()
            });

            base.Content = stack;

            bool isFirst = false;

            // Loads the next page at the bottom of the scroll unless a load is pending; with pages
            // 1 and 2 shown, the next call requests page 3.
            sv.BottomCommand = new Command((t) =>
            {
                if (isFirst || isLoading)
                {
                    return;
                }
                isFirst = true;
                pageNum++;
                ListBind();
                // ListBind returns before the reply arrives, so isFirst is released straight
                // away; isLoading covers the request in flight.
                isFirst = false;
            });
        }

        void ListBind()
        {
            // Request body carries the current page number and the user's token.
            string tqstr = string.Format("page={0}&token={1}", pageNum, mUser.Token);
            isLoading = true;
            HttpClient.PostAsync<List<examineGood>>(UrlBind.Goods, tqstr, mlist =>
            {
                // Reset only in this handler, so a pending page blocks the bottom command until
                // its reply is handled.
                isLoading = false;
                foreach (var m in mlist)
                {
                    // Each item adds two children: its row and a separator line.
                    slAll.Children.Add(GetContent(m));
                    slAll.Children.Add(Common.GetLine());
                }
            }, null, 25);
        }

        /// <summary>
        /// Builds one item row: title, brand, spec and price on top, then the activity icon and the
        /// action buttons beneath.
        /// </summary>
        StackLayout GetContent(examineGood m)
        {
            MR.Gestures.StackLayout slresult;
            slresult = new MR.Gestures.StackLayout()
            {
                Padding = new Thickness(5, 0, 5, 5),
                BackgroundColor = Color.White
            };

            MR.Gestures.Label lbtitle = new MR.Gestures.Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = m.Title

            };

            Label lbpinpai = new Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = "品牌：" + m.Pinpai
            };

            Label lbguige = new Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = "规格：" + m.Guige
            };

            Label lbprice = new Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17
            };
            // Types 3 and 4 get three prices separated by slashes; every other type gets only
            // Price4.
            if (mUser.UserType.Equals(3) || mUser.UserType.Equals(4))
            {
                lbprice.Text = "价格：¥" + m.Price1.ToString("G0") + " / " + m.Price2.ToString("G0") + " / " + m.Price3.ToString("G0");
            }
            else
            {
                lbprice.Text = "价格：¥" + m.Price4.ToString("G0");
            }

            slresult.Children.Add(new StackLayout
            {
                WidthRequest = Common.GetWidth() / 1.2,
                Children = {
					new StackLayout {
						Children = { lbtitle }
					},
					new StackLayout{
						Children={lbpinpai}
					},
					new StackLayout{
						Children={lbguige}
					},
					new StackLayout{
						Children={
							lbprice
						}
					}
				}
            });

            // Tapping the title opens the item's detail page, passing true as the last argument
            // here.
            lbtitle.Tapped += (object sender, TapEventArgs e) =>
            {
                AllInterface.NavigationPage.PushPage(new LookGoodPage(m.Id, 0, -1, true));
            };

            LorsaliaImage activeImg = new LorsaliaImage()
            {
                Source = "iconfont_iconhui",
                HeightRequest = 20d, WidthRequest = 20d, IsVisible = false
            };

            // The activity icon shows when IsHuoDong is 1 or 2 and stays hidden for any other
            // value.
            if (m.IsHuoDong.Equals(1) || m.IsHuoDong.Equals(2))
            {
                activeImg.IsVisible = true;
            }

            var butact = new Button
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "活 动",
                WidthRequest = 60d,
                HeightRequest = 30d,
                FontAttributes = FontAttributes.Bold,
                BorderRadius = 0,
                FontSize = 12
            };

            Button butGoods = new Button()
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                WidthRequest = 60d,
                HeightRequest = 30d,
                FontAttributes = FontAttributes.Bold,
                BorderRadius = 0,
                FontSize = 12
            };

            // The initial text mirrors IsQueHuo; after that the text itself records the state that
            // the click handler toggles.
            if (m.IsQueHuo)
            {
                butGoods.Text = "缺货";
            }
            else
            {
                butGoods.Text = "有货";
            }

            slresult.Children.Add(new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Children = {
					new StackLayout{
						Children={activeImg}
					},
					new StackLayout{
						Orientation = StackOrientation.Horizontal,
						HorizontalOptions=LayoutOptions.EndAndExpand,
						Children={
							butact,
							butGoods
						}
					}
				}
            });

            butact.Clicked += (object sender, EventArgs e) =>
            {
                // activeImg is handed to ActiveSet together with the item id.
                AllInterface.NavigationPage.PushPage(new ActiveSet("商品活动价格设置", m.Id, activeImg));
            };

            butGoods.Clicked += (object sender, EventArgs e) =>
            {

                string queStr = string.Format("gid={0}&token={1}", m.Id, mUser.Token);
                // Posts the stock toggle; on status 1 the text swaps between the two states and
                // any other text is left alone, while any other status shows the server's msg.
                HttpClient.PostAsync<PublicModel>(UrlBind.EditQueHuo, queStr, o =>
                {
                    if (o.status.Equals(1))
                    {
                        AllInterface.Dialog.Toast("操作成功", 2.5);
                        if (butGoods.Text.Trim().Equals("有货"))
                        {
                            butGoods.Text = "缺货";
                        }
                        else if (butGoods.Text.Trim().Equals("缺货"))
                        {
                            butGoods.Text = "有货";
                        }

                    }
                    else
                    {
                        AllInterface.Dialog.Toast(o.msg, 2.5);
                    }
                }, null, 25);


            };

            // Returned to ListBind, which adds it to slAll.
            return slresult;
        }
    }
}
