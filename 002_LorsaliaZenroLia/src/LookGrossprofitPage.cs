/*
 * Shows a paged list of orders with their gross profit, fetched from the server one page at a
 * time. Bind requests the current page with the password and user token. BindContent turns each
 * returned page into a block of order cards appended below the earlier ones, and GetPro builds the
 * goods rows inside each card. Pull-to-refresh resets to page 1 and clears the list, while
 * reaching the bottom of the scroll view loads the next page. The fields page, ispage, isLoading
 * and loadVersion coordinate these paths so that only the newest response updates the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Encoding = System.Text.Encoding;
using TwinTechs;

using XLabs.Ioc;

using System.Runtime.CompilerServices;


namespace Lorsalia.ZenroLia
{
    public class LookGrossprofitPage : BasePage
    {
        /// <summary>
        /// When otid is 2, a card shows UserNike and a tapped goods name passes the goods row's
        /// UserId; any other value shows OrderUserNike and passes -1.
        /// </summary>
        private int otid;
        /// <summary>
        /// When tid is 1, the card header (nickname, pay info, salesperson and divider) and each
        /// goods barcode/quantity row are left out.
        /// </summary>
        private int tid;
        public string customerId;
        private User user=null;
        private PullToRefreshLayout listView = null;
        public StackLayout contentInfo = null;
        /// <summary>
        /// This is the 1-based page number sent to the server. Refresh resets it to 1, and each
        /// accepted bottom hit increments it before calling Bind.
        /// </summary>
        public int page = 1;
        /// <summary>
        /// Cleared once a page comes back empty or null, after which bottom hits stop requesting;
        /// refresh sets it back to true.
        /// </summary>
        public bool ispage = true;
        /// <summary>
        /// This is set by Bind and cleared only by the callback of the current request. The bottom
        /// command checks it, so a second page is not requested while one is still loading.
        /// </summary>
        private bool isLoading = false;
        /// <summary>
        /// Each Bind increments this and captures the new value. A callback whose captured value is
        /// older returns early, so a page-3 response that arrives after a refresh neither clears
        /// the flags nor appends cards.
        /// </summary>
        private int loadVersion = 0;
        /// <summary>
        /// Maps an order id to its card layout. Only the first card seen for a given id is
        /// recorded.
        /// </summary>
        private Dictionary<string, StackLayout> orderDic = null;

        /// <summary>
        /// Sent URL-escaped as the pwd query parameter on every request; a null value is sent as an
        /// empty string.
        /// </summary>
        private string _pwd;
        /// <summary>
        /// 初始化。
        /// </summary>
        public LookGrossprofitPage(string pwd)
        {
            // The user's Token is read on every Bind, so the user must be available before the
            // first load.
            user = CurrentUser.GetUser();
            _pwd = pwd;
            orderDic = new Dictionary<string, StackLayout>();
            showLabel.Text = "订单毛利";
            contentInfo = new StackLayout()
            {
                Spacing = 10,
                BackgroundColor = Color.FromHex("5ba2ee")
            };
            // contentInfo receives one block per loaded page, and the scroll view's bottom command
            // drives paging.
            ExScrollView sv = new ExScrollView() { Content = contentInfo, VerticalOptions = LayoutOptions.CenterAndExpand };
            listView = new PullToRefreshLayout() { BackgroundColor = Color.FromHex("F3F2F3"), VerticalOptions = LayoutOptions.FillAndExpand, Content = sv };

            stack.Children.Add(new StackLayout()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { listView }
            });

            listView.RefreshCommand = new Command(() =>
            {
                // Ignores a refresh that is already running. Setting IsRefreshing here also makes
                // the bottom command refuse to load until the callback clears it.
                if (listView.IsRefreshing) return;
                listView.IsRefreshing = true;
                page = 1;
                ispage = true;
                // Clearing before Bind means the page-1 result replaces everything shown instead
                // of being appended.
                contentInfo.Children.Clear();
                Bind();
            });
            sv.BottomCommand = new Command(() =>
            {
                // Loads the next page only while more pages may exist, no request is in flight,
                // and no refresh is running.
                if (ispage && !isLoading && !listView.IsRefreshing)
                {
                    page++;
                    Bind();
                }
            });

            if (Device.OS == TargetPlatform.iOS)
            {
                // On iOS, going back dismisses the loading overlay that the first load may still
                // be showing.
                OnBackPressAction = () =>
                {
                    AllInterface.Dialog.HideBackLoading();
                };
            }
        }

        public override void OnCreate()
        {
            // The first load is the only one that shows the modal loading overlay.
            Bind(true);
        }

        void Bind(bool isCreate = false)
        {
            if (isCreate) AllInterface.Dialog.BackLoadding("加载中...");
            isLoading = true;
            // The request number is captured here so the callbacks can tell whether a newer Bind
            // has started since.
            int version = ++loadVersion;
            // For page 2 the query becomes ?page=2&pwd=…&token=…, with both values escaped by
            // Uri.EscapeDataString.
            HttpClient.GetAsync<List<OrderTjModel>>(UrlBind.GetOrderGrossprofitApi + "?page=" + page + "&pwd=" + Uri.EscapeDataString(_pwd ?? string.Empty) + "&token=" + Uri.EscapeDataString(user.Token ?? string.Empty), mList =>
            {
                // The overlay is hidden before the version check, so it is dismissed even when the
                // response is stale.
                if (isCreate) AllInterface.Dialog.HideBackLoading();
                if (version != loadVersion) return;
                isLoading = false;
                listView.IsRefreshing = false;
                // A null or empty page means there is nothing further. Clearing ispage stops
                // bottom loads until a refresh sets it again.
                if (mList == null || mList.Count <= 0)
                {
                    ispage = false;
                }
                else
                {
                    BindContent(mList);
                }
            }, (error) =>
            {
                if (isCreate) AllInterface.Dialog.HideBackLoading();
                // On error, a current request only clears the loading and refreshing flags. The
                // shown cards, page and ispage are left as they are.
                if (version != loadVersion) return;
                isLoading = false;
                listView.IsRefreshing = false;
            }, 15);
        }
        /// <summary>
        /// Builds one blue container per fetched page, with one card per order, and appends it to
        /// contentInfo, so pages appear in the order their responses arrive.
        /// </summary>
        void BindContent(List<OrderTjModel> list)
        {
           var stack = new StackLayout { BackgroundColor = Color.FromHex("5ba2ee") };
                foreach (var item in list)
                {
                    var layout = new MR.Gestures.StackLayout()
                    {
                        BackgroundColor = Color.FromHex("e5e7e6"),
                        Padding = new Thickness(0, 1, 0, 1)
                    };
                    var nameLab = new MR.Gestures.Label()
                    {
                        FontSize = 15,
                        TextColor = Color.FromHex("222")
                    };

                    // Choose which nickname heads the card, depending on otid.
                    if (otid.Equals(2))
                    {
                        nameLab.Text = item.UserNike;
                    }
                    else
                    {
                        nameLab.Text = item.OrderUserNike;
                    }


                    var stype = new Label()
                    {
                        FontSize = 13,
                        TextColor = Color.Red,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    };
                    // The pay-info label stays empty when PayInfo is null or empty.
                    if (!string.IsNullOrEmpty(item.PayInfo)) stype.Text = item.PayInfo;
                    var nstack = new StackLayout { BackgroundColor = Color.White, Padding = new Thickness(10, 5, 10, 5) };
                    // The header block, the optional salesperson row and the divider are added
                    // only when tid is not 1.
                    if (tid != 1)
                    {
                        nstack.Children.Add(new StackLayout
                    {
                        Children = 
                        {
                                    new StackLayout() 
                                    { 
                                        Orientation = StackOrientation.Horizontal,
                                        Padding = new Thickness(0,5,0,5),
                                        Children =
                                        {
                                            nameLab,
                                            stype
                                        }
                                    }
                        }
                    });
                        // The salesperson row is added only for orders flagged IsSales.
                        if (item.IsSales)
                        {
                            nstack.Children.Add(new StackLayout
                                {
                                    Orientation = StackOrientation.Horizontal,
                                    Padding = new Thickness(0, 5, 0, 5),
                                    Children =
                                    {
                                      new Label()
                                      {
                                          Text="下单业务员："+item.SalesName,
                                          FontSize=15,
                                          TextColor=Color.FromHex("222")
                                      }
                                    }
                                });
                        }
                        nstack.Children.Add(new StackLayout { BackgroundColor = Color.FromHex("e5e7e6"), HeightRequest = 1 });
                    }
                    nstack.Children.Add(new StackLayout
                    {
                        Padding = new Thickness(0, 5, 0, 5),
                        Children = { new Label() { Text = "订单号：" + item.Id, FontSize = 14 } }
                    });
                    // The goods rows for this order sit between the order number and the
                    // date/price footer.
                    nstack.Children.Add(GetPro(item.UsersOrderGoods));
                    nstack.Children.Add(new StackLayout
                    {
                        Padding = new Thickness(0, 5, 0, 5),
                        Orientation = StackOrientation.Horizontal,
                        Children =
                        {
                                    new StackLayout() 
                                    {
                                        Children =
                                        {
                                            new Label()
                                            {
                                                // Common.ConvertJsonDateToDateString turns the JSON
                                                // date into a "yyyy-MM-dd HH:mm" string such as
                                                // 2020-01-05 14:30.
                                                Text = Common.ConvertJsonDateToDateString(item.CreateTime,"yyyy-MM-dd HH:mm"),
                                                FontSize=13,
                                                TextColor=Color.FromHex("777"),
                                                VerticalOptions=LayoutOptions.CenterAndExpand,
                                            }
                                        },
                                        HorizontalOptions = LayoutOptions.StartAndExpand,
                                        Padding = new Thickness(0,0,0,0)
                                    },
                                    new StackLayout()
                                    {
                                        Children=
                                        {
                                            new Label()
                                            {
                                                // The "C" format renders the order price as currency
                                                // in the current culture.
                                                Text = item.Price.ToString("C"),
                                                FontSize = 13,
                                                TextColor = Color.FromHex("555"),
                                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                            }
                                        },
                                        HorizontalOptions=LayoutOptions.End,
                                        Padding = new Thickness(0, 0, 5, 0)
                                    }
                        }
                    });

                   layout.Children.Add(nstack);
                   stack.Children.Add(layout);
                   // An order id that repeats on a later page still gets its card displayed, but
                   // the dictionary keeps the earlier card.
                   if (!orderDic.ContainsKey(item.Id))
                   {
                       orderDic.Add(item.Id, layout);
                   }
                   
                }
                contentInfo.Children.Add(stack);

           
        }
        /// <summary>
        /// 获取商品
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private StackLayout GetPro(List<UsersOrderGood> list)
        {
            // For each goods item this adds a name-and-price row, then a barcode-and-quantity row
            // when tid is not 1, then a 1-pixel divider.
            var stack = new MR.Gestures.StackLayout();
            foreach (var item in list)
            {
                var nameLab = new MR.Gestures.Label()
                {
                    Text = item.GoodTitle,
                    FontSize = 14,
                    TextColor = Color.Black
                };
                var codeLab = new MR.Gestures.Label()
                {
                    Text = "条形码：" + item.GoodBarCode,
                    FontSize = 14,
                    TextColor = Color.Black
                };


                stack.Children.Add(new StackLayout
                {
                    HeightRequest = 30,
                    Orientation = StackOrientation.Horizontal,
                    Children = 
                {   
                    nameLab,                    
                    new Label() 
                    { 
                        Text = item.GoodPrice.ToString("C"),
                        FontSize = 14,
                        TextColor = Color.Red,
                        HorizontalOptions = LayoutOptions.EndAndExpand,
                    }
                }
                });
                if (tid != 1)
                {
                    stack.Children.Add(new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = 
                {   
                    codeLab,                    
                    new Label() 
                    { 
                        Text = "数量 :" + item.GoodNum,
                        FontSize = 14,
                        HorizontalOptions = LayoutOptions.EndAndExpand,
                        TextColor = Color.FromHex("5ba2ee")
                    }
                }
                });
                }
                stack.Children.Add(new StackLayout { BackgroundColor = Color.FromHex("e5e7e6"), HeightRequest = 1 });

                // Each handler captures its own item, so tapping a name opens that item's goods
                // page.
                nameLab.Tapped += (object sender, MR.Gestures.TapEventArgs e) =>
                {
                    if (otid.Equals(2))
                    {
                        AllInterface.NavigationPage.PushPage(new LookGoodPage(item.GoodId, 1,item.UserId,false));
                    }
                    else
                    {
                        AllInterface.NavigationPage.PushPage(new LookGoodPage(item.GoodId, 1,-1,false));
                    }
                };
            }
            return stack;
        }


        /// <summary>
        /// 获取左右结构
        /// </summary>
        /// <param name="nameLab"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        private View GetContent(string nameLab, Label tlab, Action<object> action)
        {
            // Builds a tappable row: a bold title on the left, and the supplied label followed by
            // an arrow image on the right.
            var lab = new StackLayout
            {
                HeightRequest = 80,
                Padding = new Thickness(10, 0, 0, 0),
                Children =
                {
                    new Label()
                    {
                        Text=nameLab,
                        TextColor=Color.FromHex("6d6d6d"),
                        FontSize=14,
                        HorizontalOptions=LayoutOptions.StartAndExpand,
                        VerticalOptions=LayoutOptions.CenterAndExpand,
                        FontAttributes=FontAttributes.Bold,
                    }
                },
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            var igstyle = new LorsaliaImage { Source = "settingcell_arrow.png", VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.EndAndExpand };
            // On Android the arrow's height is fixed at 14.
            if (Device.OS == TargetPlatform.Android)
            {
                igstyle.HeightRequest = 14;
            }
            var laybel = new StackLayout()
            {
                Padding = new Thickness(0, 8, 10, 8),
                Children =
                {
                    tlab,
                    new StackLayout()
                    {
                        Children =
                        {
                            igstyle
                        },
                        Padding=new Thickness(5,0,0,0)
                    }
                },
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            var stack = new StackLayout()
            {
                Children =
                    {
                        lab,
                        laybel
                    },
                BackgroundColor = Color.FromHex("B0C4DE"),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40
            };
            // With a null action no tap recognizer is attached, so the row does not respond to
            // taps.
            if (action != null)
            {
                stack.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(action)
                });
            }
            return stack;
        }
    }
}
