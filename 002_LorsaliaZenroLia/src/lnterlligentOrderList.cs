/*
 * Shows a paged list of orders filtered by the merchant types, time range, brand and customer id
 * given to the constructor. `OnCreate` loads the first page behind a loading overlay.
 * Pull-to-refresh resets to page 1, clears the rows and reloads. Reaching the bottom loads the
 * next page while more pages are expected and no bottom load is already running. Each non-empty
 * response advances `page` and adds one block of order cards through `BindContent`, which uses
 * `GetPro` for each order's goods. The merge button asks the user to choose a sales area, then
 * opens a goods list with the same filters.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class lnterlligentOrderList : BasePage
    {
        /// <summary>
        /// The next page to request. It goes up only after a non-empty response, so an empty or
        /// failed fetch leaves it unchanged.
        /// </summary>
        int page = 1;
        PullToRefreshLayout listView;
        StackLayout contentInfo;
        /// <summary>
        /// Cleared once a page comes back empty, after which scrolling to the bottom no longer
        /// requests more; pull-to-refresh sets it back.
        /// </summary>
        bool ispage = true;
        int userId;
        string typeid = string.Empty;
        string starttime = string.Empty;
        string endtime = string.Empty;
        string pinpai = string.Empty;
        /// <summary>
        /// Set by the bottom command before loading and cleared by both the success and error
        /// callbacks. While it is set, further bottom-triggered loads are ignored.
        /// </summary>
        bool isload = false;
        string saleId = string.Empty;
        MR.Gestures.Label qxLab;

        /// <summary>
        /// 构造函数传递的筛选条件，好判定列表是智能分析生成的还是相册分析生成的列表
        /// </summary>
        /// <param name="typeID">商家字符串，多个以逗号隔开</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="pinPai">品牌字符串，多个以逗号隔开</param>
        /// <param name="userID">顾客userID</param>
        public lnterlligentOrderList(string typeID, string startTime, string endTime, string pinPai, int userID, string saleId)
        {
            this.typeid = typeID;
            this.starttime = startTime;
            this.endtime = endTime;
            this.pinpai = pinPai;
            this.userId = userID;
            showLabel.Text = "数据分析";


            contentInfo = new StackLayout { Spacing = 0, VerticalOptions = LayoutOptions.FillAndExpand };
            var scrCont = new ExScrollView { Content = contentInfo, VerticalOptions = LayoutOptions.FillAndExpand };
            listView = new PullToRefreshLayout
            {
                BackgroundColor = Color.FromHex("F3F2F3"),
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = scrCont
            };
            // The `IsRefreshing` check stops refreshes from overlapping. The command sets the flag
            // itself, and only the `BindList` callbacks clear it.
            listView.RefreshCommand = new Command((a) =>
            {
                if (!listView.IsRefreshing)
                {
                    listView.IsRefreshing = true;
                    page = 1;
                    ispage = true;
                    // The rows are cleared before fetching, so the refreshed page 1 replaces the
                    // list instead of being added to it.
                    contentInfo.Children.Clear();
                    BindList();
                }
            });
            scrCont.BottomCommand = new Command((a) =>
            {
                if (ispage)
                {
                    if (isload) { return; }
                    isload = true;
                    BindList();
                }
            });
            stack.Children.Add(new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { listView }
            });

            var butMerge = new Button
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "合并下单",
                FontAttributes = FontAttributes.Bold,
                FontSize = 18,
                BorderRadius=0
            };
            butMerge.Clicked += ((sender, e) =>
            {
                // `contentInfo` gets one child per non-empty page, so a count of 0 means no orders
                // have been loaded yet.
                if (contentInfo.Children.Count == 0)
                {
                    AllInterface.Dialog.Toast("无数据信息", 2.5);
                    return;
                }
                // Only the chosen user id from the sales-area callback is used. The filter fields
                // are passed on as they stand, including a brand already blanked by `BindList`.
                AllInterface.NavigationPage.PushPage(new SelectSaleAreaPage(3, (uId, nike, address, phone) =>
                {
                    AllInterface.NavigationPage.PushPage(new IntelligentDealerOrdersGoodList(uId, "", typeid, starttime, endtime, pinpai, userId));
                }));

            });
            stack.Children.Add(butMerge);
            // Marks the list as refreshing before the first load. Until a callback clears this
            // flag, pull-to-refresh does nothing.
            listView.IsRefreshing = true;

            if (Device.OS == TargetPlatform.iOS)
            {
                // On iOS, going back hides the overlay shown by the first load, in case the user
                // leaves before that request finishes.
                OnBackPressAction = () =>
                {
                    AllInterface.Dialog.HideBackLoading();
                };
            }
        }

        public override void OnCreate()
        {
            // Only this call passes `isCreate` true, so only the first load shows and hides the
            // blocking overlay.
            BindList(true);
        }

        private void BindList(bool isCreate = false)
        {
            if (isCreate)
            {
                AllInterface.Dialog.BackLoadding("加载中...");
            }
            // Placeholder brand labels are treated as "no brand filter". The field itself is
            // overwritten, so later pages and the merge button also send an empty brand.
            if (pinpai == "请选择" || pinpai == "全部品牌")
            {
                pinpai = "";
            }
            // Form body carrying the filters, the page number and the current user's token, which
            // is read fresh on each call.
            var postData = string.Format("typeid={0}&starttime={1}&endtime={2}&pinpai={3}&userId={4}&page={6}&token={7}", typeid, starttime, endtime, pinpai, userId, saleId, page, CurrentUser.GetUser().Token);
            HttpClient.PostAsync<List<OrderTjModel>>(UrlBind.IntelligentOrderSreach, postData,
                new Callback<List<OrderTjModel>>(mList =>
                {
                    if (isCreate)
                    {
                        AllInterface.Dialog.HideBackLoading();
                    }
                    isload = false;
                    listView.IsRefreshing = false;
                    // A null or empty list ends paging and shows a "no data" toast. A non-empty
                    // list advances `page` before its cards are built.
                    if (mList != null && mList.Count > 0)
                    {
                        page++;
                        BindContent(mList);

                    }
                    else
                    {
                        ispage = false;
                        AllInterface.Dialog.Toast("暂无数据！", 2.5);
                    }
                }), code =>
                {
                    // On failure, the overlay and flags are cleared but `page` and `ispage` are
                    // left alone, so the next bottom scroll retries the same page.
                    if (isCreate)
                    {
                        AllInterface.Dialog.HideBackLoading();
                    }
                    isload = false;
                    listView.IsRefreshing = false;
                }, 25);
        }

        private void BindContent(List<OrderTjModel> list, Button butReceive = null)
        {
            if (!list.Any())
            {
                return;
            }
            // One blue container per page. Each card's 1-unit top and bottom padding lets the blue
            // show through as thin dividers between cards.
            StackLayout sl = new StackLayout { BackgroundColor = Color.FromHex("5ba2ee") };
            int i = 0;
            foreach (var item in list)
            {
                i++;
                StackLayout bgSl = new MR.Gestures.StackLayout { BackgroundColor = Color.FromHex("5ba2ee"), Padding = new Thickness(0, 1, 0, 1) };
                StackLayout contentSl = new StackLayout { BackgroundColor = Color.White, Padding = new Thickness(10, 5, 10, 5) };

                contentSl.Children.Add(new StackLayout
                {
                    Children =
                   {
                        new StackLayout
                        {
                             Orientation= StackOrientation.Horizontal,
                              Padding=new Thickness(0,5,0,5),
                              Children=
                              {
                                  new Label
                                  {
                                       FontSize=15,
                                       TextColor=Color.FromHex("222"),
                                        Text=item.UserNike,
                                         VerticalOptions=LayoutOptions.CenterAndExpand
                                  }
                              }
                        },
                        new StackLayout
                        {
                             Orientation= StackOrientation.Horizontal,
                              Padding=new Thickness(0,5,0,5),
                              Children=
                              {
                                  new MR.Gestures.Label
                                  {
                                       Text="商家电话："+item.MovePhone,
                                        FontSize=15,
                                         TextColor=Color.FromHex("222"),
                                          TappedCommand=new Command(()=>
                                          {
                                              // Dialing happens only when a phone number is
                                              // present. The label shows its prefix either way.
                                              if(!string.IsNullOrEmpty(item.MovePhone))
                                              {
                                                  AllInterface.Common.callPhone(item.MovePhone);
                                              }
                                          })
                                  }
                              }
                        },
                        new StackLayout
                        {
                              Orientation= StackOrientation.Horizontal,
                              Padding=new Thickness(0,5,0,5),
                              Children=
                              {
                                  new Label
                                  {
                                      Text="地址："+item.Addreess,
                                       FontSize=15,
                                         TextColor=Color.FromHex("222")
                                  }
                              }
                        }
                   }
                });

                // The salesperson and remark line appears only for orders where `IsSales` is true.
                if (item.IsSales)
                {
                    contentSl.Children.Add(new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(0, 5, 0, 5),
                        Children = 
                        {
                            new Label {Text="下单业务员："+item.SalesName+",备注："+item.BeiZhu,FontSize=15, TextColor=Color.FromHex("222") }
                        }
                    });
                }

                // A 1-unit grey bar separates the merchant details from the order number and
                // goods.
                contentSl.Children.Add(new StackLayout { BackgroundColor = Color.FromHex("e5e7e6"), HeightRequest = 1d });
                //标号
                contentSl.Children.Add(new StackLayout
                {
                    Padding = new Thickness(0, 5, 0, 5),
                    Children = {
                       new Label{Text="订单号："+item.Id,FontSize=14}
                    }
                });
                //明细
                contentSl.Children.Add(GetPro(item.UsersOrderGoods));

                contentSl.Children.Add(new StackLayout
                {
                    Padding = new Thickness(0, 5, 0, 5),
                    Orientation = StackOrientation.Horizontal,
                    Children = {
                        new StackLayout {Children={
                            new Label {Text= Common.ConvertJsonDateToDateString(item.CreateTime,"yyyy-MM-dd HH:mm"),
                                FontSize=13, TextColor=Color.FromHex("777"),VerticalOptions=LayoutOptions.CenterAndExpand}},HorizontalOptions=LayoutOptions.StartAndExpand,Padding=new Thickness(0,0,0,0)},

                        new StackLayout { Children={
                              new Label { Text="¥ "+ (item.Price==0?"0":item.Price.ToString("G0")),
                                  FontSize=13, TextColor=Color.FromHex("555"),
                                      VerticalOptions=LayoutOptions.CenterAndExpand}},HorizontalOptions=LayoutOptions.End,Padding=new Thickness(0,0,5,0)}
                   }
                });


                bgSl.Children.Add(contentSl);
                sl.Children.Add(bgSl);
            }
            // The whole page's block is added after the blocks of earlier pages.
            contentInfo.Children.Add(sl);
        }

        /// <summary>
        /// For each good, adds three children: the title with price and spec, the barcode with
        /// quantity, and a grey divider.
        /// </summary>
        private StackLayout GetPro(List<UsersOrderGood> list)
        {
            StackLayout sl = new MR.Gestures.StackLayout();
            foreach (var item in list)
            {
                var lab = new MR.Gestures.Label { Text = item.GoodTitle, FontSize = 14, TextColor = Color.Black };
                var lab1 = new MR.Gestures.Label { Text = "条形码：" + item.GoodBarCode, FontSize = 14, TextColor = Color.Black };
                sl.Children.Add(new StackLayout
                {
                    HeightRequest = 30,
                    Orientation = StackOrientation.Horizontal,
                    Children = {
                        lab,
                        new Label { Text="￥ "+ (item.GoodPrice==0?"0":item.GoodPrice.ToString("G0"))+" / "+item.GoodGuiGe,
                            FontSize=14,TextColor= Color.Red,HorizontalOptions=LayoutOptions.EndAndExpand}
                    }
                });
                sl.Children.Add(new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = {
                        lab1,
                        new Label {Text="数量 :"+item.GoodNum,FontSize=14,HorizontalOptions=LayoutOptions.EndAndExpand}
                    }
                });
                sl.Children.Add(new StackLayout { BackgroundColor = Color.FromHex("e5e7e6"), HeightRequest = 1d });

                // Tapping a good's title opens its detail page. The foreach variable is a new
                // variable on each iteration, so every label opens its own good.
                lab.Tapped += ((sender, e) =>
                {
                    //跳转详细
                    AllInterface.NavigationPage.PushPage(new LookGoodPage(item.GoodId, item.UserId,-1,false));
                });
            }
            return sl;
        }
    }
}
