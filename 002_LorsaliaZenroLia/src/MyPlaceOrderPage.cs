/*
 * Shows the current user's submitted orders, fetched page by page from a sales API and drawn as
 * cards inside a pull-to-refresh scroll view. The fields tid (tab), userId (customer filter), page
 * and ispage form the query state that BindList reads. Every filter change, tab switch or
 * pull-to-refresh sets page to 1, re-enables paging, clears contentInfo and calls BindList, so the
 * list is rebuilt from scratch. Reaching the bottom instead advances page and appends. OnCreate
 * performs the first load with a loading dialog.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using MR.Gestures;
using StackLayout = Xamarin.Forms.StackLayout;
using Label = Xamarin.Forms.Label;
using Button = Xamarin.Forms.Button;
using System.Linq;

namespace Lorsalia.ZenroLia
{
    public class MyPlaceOrderPage : BasePage
    {
        /// <summary>
        /// otid is compared with 1 and 2 to pick the FindUser mode, the icon alignment and which
        /// user id LookGoodPage receives.
        /// </summary>
        int otid;
        User user;
        /// <summary>
        /// Both BindList callbacks clear IsRefreshing on this layout, ending any spinner started by
        /// the refresh command.
        /// </summary>
        PullToRefreshLayout listView;
        /// <summary>
        /// page is the page number sent to the API; ispage gates the bottom-of-scroll loader and
        /// becomes false once a page comes back empty.
        /// </summary>
        public int page = 1;
        public bool ispage = true;
        /// <summary>
        /// tid selects the tab: 1 for the first (unpaid) tab, 2 for the second (paid). It is sent
        /// to the API and also decides whether customer names are tappable.
        /// </summary>
        int tid = 1;
        public StackLayout contentInfo;
        /// <summary>
        /// Maps an order Id to the card built for it; only the first card for an Id is kept.
        /// </summary>
        Dictionary<string, StackLayout> orderDic;
        public MyPlaceOrderPage()
        {
            user = CurrentUser.GetUser();
            orderDic = new Dictionary<string, StackLayout>();
            this.showLabel.Text = "提交的订单";

            // Receives one StackLayout block per loaded page, so clearing its children is how a
            // full reload begins.
            contentInfo = new StackLayout()
            {
                Spacing=10,
                BackgroundColor=Color.FromHex("5ba2ee"),
            };

            // ExScrollView supplies the BottomCommand used for loading further pages.
            var scv = new ExScrollView()
            {
                Content = contentInfo,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            listView = new PullToRefreshLayout()
            {
                BackgroundColor = Color.FromHex("F3F2F3"),
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = scv
            };

            rightSl.Padding = new Thickness(0, 0, 10, 0);
            var image = new LorsaliaImage()
            {
                Source = "iconfont_kehu.png",
                HeightRequest = 25,
                WidthRequest = 25,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            // The constructor never assigns otid before this check, so here it holds its default 0
            // and the EndAndExpand branch is taken.
            if (otid.Equals(2))
            {
                image.HorizontalOptions = LayoutOptions.End;
            }
            else {
                image.HorizontalOptions = LayoutOptions.EndAndExpand;
            }
           
            // Picking a customer filters the list and resets paging, so the reload starts at
            // page 1.
            LorsaliaExpand.OnClick(image, () =>
            {
                // FindUser opens in mode 1 when otid is 1, otherwise mode 2; the chosen customer's
                // Id becomes the userId filter for the next request.
                AllInterface.NavigationPage.PushPage(new FindUser(otid == 1 ? 1 : 2, (UserInformation u) =>
                {
                    userId = u.Id;
                    ispage = true;
                    page = 1;
                    contentInfo.Children.Clear();
                    BindList();
                }));
            });
            this.rightSl.Children.Add(image);

            // Both tab actions also reset userId to 0, so switching tabs drops any customer filter
            // picked through the icon.
            this.stack.Children.Add(Common.GetTapp("未付款", "已付款", () =>
            {
                tid = 1;
                ispage = true;
                page = 1;
                userId = 0;
                contentInfo.Children.Clear();
                BindList();
            }, () =>
            {
                tid = 2;
                ispage = true;
                page = 1;
                userId = 0;
                contentInfo.Children.Clear();
                BindList();
            }));
            this.stack.Children.Add(new StackLayout()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = {
                    listView
                }
            });

            // The early return stops a second pull from starting another reload while one is still
            // pending; setting IsRefreshing here is what the BindList callbacks later undo.
            listView.RefreshCommand = new Command(() =>
            {
                if (listView.IsRefreshing) return;
                ispage = true;
                listView.IsRefreshing = true;
                page = 1;
                contentInfo.Children.Clear();
                BindList();
            });

            // page is advanced before the request is sent. A failed request does not roll it back,
            // and an empty response sets ispage false so later bottom hits are ignored until a
            // reset.
            scv.BottomCommand = new Command(() =>
            {
                if (!ispage) return;
                page++;
                BindList();
            });


            // On iOS, going back hides the loading dialog, so one opened by the first BindList
            // call does not stay on screen after leaving the page.
            if (Device.OS == TargetPlatform.iOS)
            {
                OnBackPressAction = () =>
                {
                    AllInterface.Dialog.HideBackLoading();
                };
            }
        }
        /// <summary>
        /// The first load runs with tid 1, userId 0 and page 1, and passes true so a loading dialog
        /// covers the wait.
        /// </summary>
        public override void OnCreate()
        {
            BindList(true);
        }
        /// <summary>
        /// 0 is the value the tab actions reset this to; the customer picker sets it to a chosen
        /// customer's Id.
        /// </summary>
        int userId;
        /// <summary>
        /// Builds a GET query from tid, userId, page and the user's token, then appends the result
        /// through BindContent. For example, tid 2, userId 0 and page 3 request the third page of
        /// the second tab. Only the isCreate call shows and hides the loading dialog.
        /// </summary>
        public void BindList(bool isCreate = false)
        {
            if (isCreate) AllInterface.Dialog.BackLoadding("加载中...");
            string url = UrlBind.SalesGetPlaceOrderApi + "?tid=" + tid + "&userId=" + userId + "&page=" + page + "&token=" + user.Token;
            HttpClient.GetAsync<List<OrderTjModel>>(url, new Callback<List<OrderTjModel>>((mList) =>
            {
                listView.IsRefreshing = false;
                if (isCreate) AllInterface.Dialog.HideBackLoading();
                // A null or empty page ends paging: ispage turns false and nothing is appended. On
                // page 1 after a reset, this leaves contentInfo empty.
                if (mList == null || mList.Count <= 0)
                {
                    ispage = false;
                    return;
                }

                BindContent(mList);

            }), (obj) =>
            {
                listView.IsRefreshing = false;
                if (isCreate) AllInterface.Dialog.HideBackLoading();
            }, 15);
        }
        /// <summary>
        /// Builds one card per order and appends them all to contentInfo as a single block, so each
        /// loaded page adds exactly one child.
        /// </summary>
        void BindContent(List<OrderTjModel> list, Button butReceive = null)
        {
            var timesl = new StackLayout
            {
                BackgroundColor = Color.FromHex("5ba2ee"),
            };
            int i = 0;
            foreach (var item in list)
            {
                i++;
                int count = i;
                var sl = new MR.Gestures.StackLayout
                {
                    BackgroundColor = Color.FromHex("e5e7e6"),
                    Padding = new Thickness(0, 1, 0, 1)
                };
                MR.Gestures.Label nameLab = new MR.Gestures.Label
                {
                    FontSize = 15,
                    TextColor = Color.FromHex("222"),
                    Text = item.UserNike
                };
                // StyleId carries GrossProfit as a string. The visible text is set only when
                // PayInfo is non-empty, so otherwise the label stays blank.
                Label moneyLab = new Label
                {
                    FontSize = 13,
                    TextColor = Color.Red,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    StyleId = item.GrossProfit.ToString()
                };
                if (!string.IsNullOrEmpty(item.PayInfo))
                {
                    moneyLab.Text = item.PayInfo;
                }

                StackLayout content = new StackLayout
                {
                    BackgroundColor = Color.White,
                    Padding = new Thickness(10, 5, 10, 5),
                    Children =
                    {
                        new StackLayout
                        {
                            Children =  
                            {
                                new StackLayout
                                {
                                    Orientation=StackOrientation.Horizontal,
                                    Children = 
                                    {
                                        nameLab,
                                        moneyLab
                                    },
                                    Padding=new Thickness(0,5,0,5)
                                },
                                new StackLayout
                                {
                                    Orientation=StackOrientation.Horizontal,
                                    Children = 
                                    {
                                        new MR.Gestures.Label
                                        {
                                            Text="商家电话："+item.MovePhone,
                                            FontSize = 15,
                                            TextColor = Color.FromHex("222"),
                                            TappedCommand=new Command(()=>{
                                                if (!string.IsNullOrEmpty(item.MovePhone)) {
                                                    AllInterface.Common.callPhone(item.MovePhone);
                                                }
                                            })
                                        },
                                    },
                                    Padding=new Thickness(0,5,0,5)
                                },
                                new StackLayout
                                {
                                    Orientation=StackOrientation.Horizontal,
                                    Padding=new Thickness(0,5,0,5),
                                    Children = 
                                    {
                                        new Label
                                        {
                                         Text= "地址：" + item.Addreess,
                                         FontSize = 15,
                                         TextColor = Color.FromHex("222"),
                                        },
                                    }
                                },
                            }
                        },
                    }
                };
                // Orders flagged IsSales get an extra line with the salesperson's name and the
                // note.
                if (item.IsSales)
                {
                    content.Children.Add(new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(0, 5, 0, 5),
                        Children = 
                        {
                            new Label
                            {
                             Text= "下单业务员：" + item.SalesName+",备注："+item.BeiZhu,
                             FontSize = 15,
                             TextColor = Color.FromHex("222"),
                            },
                        }
                    });
                }

                // A 1-unit-high grey StackLayout serves as a horizontal divider.
                content.Children.Add(new StackLayout
                {
                    BackgroundColor = Color.FromHex("e5e7e6"),
                    HeightRequest = 1,
                });
                content.Children.Add(new StackLayout
                {
                    Padding = new Thickness(0, 5, 0, 5),
                    Children = 
                    {
                        new Label
                        {
                         Text= "订单号：" + item.Id,
                         FontSize = 14,
                        },
                    }
                });
                // Inserts the goods rows between the order number and the date/total footer.
                content.Children.Add(GetPro(item.UsersOrderGoods));
                content.Children.Add(new StackLayout
                {
                    Padding = new Thickness(0, 5, 0, 5),
                    Orientation = StackOrientation.Horizontal,
                    Children =
                    {
                        new StackLayout
                        {
                            Children =
                            {
                                new Label
                                {
                                    // CreateTime is passed through
                                    // Common.ConvertJsonDateToDateString and shown as
                                    // year-month-day hours:minutes.
                                    Text = Common.ConvertJsonDateToDateString(item.CreateTime, "yyyy-MM-dd HH:mm"),
                                    FontSize = 13,
                                    TextColor = Color.FromHex("777"),
                                    VerticalOptions=LayoutOptions.CenterAndExpand
                                }
                            },
                            HorizontalOptions = LayoutOptions.StartAndExpand,
                            Padding = new Thickness(0,0,0,0)
                        },
                        new StackLayout
                        {
                            Children =
                            {
                                new Label
                                {
                                    Text = "¥ " + item.Price.ToString(),
                                    FontSize = 13,
                                    TextColor= Color.FromHex("555"),
                                    VerticalOptions=LayoutOptions.CenterAndExpand
                                }
                            },
                            HorizontalOptions = LayoutOptions.End,
                            Padding = new Thickness(0, 0, 5, 0)
                        }
                    }
                });
                sl.Children.Add(content);
                timesl.Children.Add(sl);
                // Dictionary.Add throws on a duplicate key, so this check keeps an order that
                // appears on two pages from crashing the append; the first card stays registered.
                if (!orderDic.ContainsKey(item.Id))
                {
                    orderDic.Add(item.Id, sl);
                }
                // Customer names open the customer's details only on tabs other than 1; on the
                // first tab they are not tappable.
                if (!tid.Equals(1))
                {
                    nameLab.Tapped += (sender, e) =>
                    {
                        AllInterface.NavigationPage.PushPage(new BasicInformationShow(item.UserId, item.UserNike));
                    };
                }
            }
            this.contentInfo.Children.Add(timesl);
        }
        /// <summary>
        /// Turns each ordered good into three rows: title with price and spec, barcode with
        /// quantity, then a divider. The list must not be null, because the foreach would throw.
        /// </summary>
        StackLayout GetPro(List<UsersOrderGood> list)
        {
            MR.Gestures.StackLayout gSl = new MR.Gestures.StackLayout();
            foreach (var item in list)
            {
                var title = new MR.Gestures.Label()
                {
                    Text = item.GoodTitle,
                    FontSize = 14,
                    TextColor = Color.Black,
                };
                var bar = new MR.Gestures.Label()
                {
                    Text = "条形码：" + item.GoodBarCode,
                    FontSize = 14,
                    TextColor = Color.Black,
                };
                gSl.Children.Add(new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 30,
                    Children = {
                        title,
                        new Label
                        {
                        Text = "￥ "+item.GoodPrice.ToString()+" / "+item.GoodGuiGe,
                        FontSize = 14,
                        TextColor = Color.Red,
                        HorizontalOptions=LayoutOptions.EndAndExpand,
                        },
                    },
                }
                    );
                gSl.Children.Add(new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = {
                        bar,
                        new Label
                        {
                            Text="数量 :"+item.GoodNum,
                            FontSize = 14,
                            HorizontalOptions = LayoutOptions.EndAndExpand,
                            TextColor = Color.FromHex("5ba2ee"),
                        },
                    },
                });
                gSl.Children.Add(new StackLayout
                {
                    BackgroundColor = Color.FromHex("e5e7e6"),
                    HeightRequest = 1,
                });

                // When otid is 2, LookGoodPage receives the order's user id; otherwise it receives
                // -1.
                title.Tapped += (sender, e) =>
                {
                    if (otid.Equals(2))
                    {
                        AllInterface.NavigationPage.PushPage(new LookGoodPage(item.GoodId, 1, item.UserId, false));
                    }
                    else {
                        AllInterface.NavigationPage.PushPage(new LookGoodPage(item.GoodId, 1, -1, false));
                    }

                };
            }

            return gSl;
        }


        /// <summary>
        /// Builds a settings-style row: a bold caption on the left and the supplied label plus an
        /// arrow icon on the right. The whole row runs the action when tapped.
        /// </summary>
        View GetContent(string nameLab, Label tlab, Action<object> action)
        {
            var firstStack = new StackLayout
            {
                Children =
                {
                    new Label
                    {
                        Text = nameLab,
                        TextColor = Color.FromHex("6d6d6d"),
                        FontSize = 14,
                        HorizontalOptions=LayoutOptions.StartAndExpand,
                        VerticalOptions=LayoutOptions.CenterAndExpand,
                        FontAttributes=FontAttributes.Bold
                    }
                },
                HeightRequest = 80,
                Padding = new Thickness(10, 0, 0, 0),
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };
            LorsaliaImage image = new LorsaliaImage
            {
                Source = "settingcell_arrow.png",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            // On Android the arrow icon is fixed to a 14-unit height; other platforms use the
            // image's own size.
            if (Device.OS == TargetPlatform.Android)
            {
                image.HeightRequest = 14;
            }
            var secStack = new StackLayout
            {
                Children =
                {
                    tlab
                    ,new StackLayout
                {
                        Children=
                        {
                  image
                        },
                        Padding=new Thickness(5,0,0,0)
                    }
                },
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(0, 8, 10, 8),
                Spacing = 5,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            StackLayout sl = new StackLayout
            {
                Children =
                {
                    firstStack,
                    secStack
                },
                BackgroundColor = Color.FromHex("B0C4DE"),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40
            };
            // With a null action no tap recognizer is added, so the row is display-only.
            if (action != null)
                sl.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(action)
                });
            return sl;
        }
    }
}
