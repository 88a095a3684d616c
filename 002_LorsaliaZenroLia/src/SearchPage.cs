/*
 * A search page: a header with a back button, a text entry and a search button, then a row of
 * tappable keywords fetched from the server, then a scrollable list of goods loaded page by page
 * over HTTP. Bind is the single loader. The search button, a keyword tap, pull-to-refresh and
 * reaching the bottom of the scroll view all reset or advance the shared paging fields (page,
 * getType, ispage, date) and then call it. Its callback appends rows built by GetViewCell, and
 * each row opens a GoodPage for its item. The isLoading flag and the refresh state keep a second
 * request from starting while one is still running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

using Xamarin.Forms;
using XLabs.Forms.Controls;
using System.Windows;

namespace Lorsalia.ZenroLia
{
    /*搜索*/
    public class SearchPage : ExContentPage
    {
        /// <summary>
        /// Root vertical layout with zero spacing. Head adds the header to it first and the
        /// constructor then adds the keyword bar and the list, so children appear in that order.
        /// </summary>
        protected StackLayout stack;
        /// <summary>
        /// Pull-to-refresh wrapper around the scroll view that holds contentInfo.
        /// </summary>
        private PullToRefreshLayout listView;
        /// <summary>
        /// Whether more pages may be requested when scrolling to the bottom. A search or refresh
        /// sets it true, and an empty page of results sets it false.
        /// </summary>
        private bool ispage = false;
        /// <summary>
        /// Page number sent with the next request. It starts at 1 for each new search and increases
        /// by one only after a page that returned items.
        /// </summary>
        private int page = 1;
        /// <summary>
        /// Search text box, created inside Head; Bind reads its Text, so Head must run before any
        /// load.
        /// </summary>
        private ExtendedEntry txtEntry;
        /// <summary>
        /// Sent as the date parameter. It holds the default DateTime until the first page with
        /// items arrives, then the time of the last such load.
        /// </summary>
        private DateTime date = new DateTime();
        /// <summary>
        /// Sent as getType: 1 for pull-to-refresh, 0 for searches, keyword taps and bottom loads.
        /// </summary>
        private int getType = 0;
        /// <summary>
        /// Container that receives the result rows and divider lines.
        /// </summary>
        private StackLayout contentInfo = new StackLayout();
        //关键字
        private StackLayout keyStalay;
        /// <summary>
        /// City sent with each request. It defaults to 252 and is replaced by the cached "currcity"
        /// region's Id when that key exists.
        /// </summary>
        private int cityId;
        /// <summary>
        /// True from the start of Bind until its success or error callback runs; the
        /// bottom-of-scroll command ignores triggers while it is set.
        /// </summary>
        private bool isLoading = false;
        /// <summary>
        /// Keyword label currently drawn in red, or null before any keyword has been tapped.
        /// </summary>
        private Label LastKeyName;
        public SearchPage()
        {
            // Keyword bar, one row 30 high and as wide as the screen; sreachHot fills it with
            // keyword labels once the server answers.
            keyStalay = new StackLayout { HeightRequest = 30, Orientation = StackOrientation.Horizontal, Spacing = 10, Padding = new Thickness(10, 0, 10, 0), WidthRequest = Common.GetWidth(), HorizontalOptions = LayoutOptions.Start };
            cityId = 252;
            var content = new ExScrollView { VerticalOptions = LayoutOptions.FillAndExpand, Content = this.contentInfo };
            this.listView = new PullToRefreshLayout
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = content
            };

            // A cached city overrides the default 252 set above.
            if (AllInterface.StorageCache.HasKey("currcity"))
            {
                Region region = AllInterface.StorageCache.Get<Region>("currcity");
                cityId = region.Id;
            }

            // The stack must exist before sreachHot and Head run, because Head adds the header to
            // it and the keyword callback may add to it.
            this.stack = new StackLayout
            {
                Spacing = 0,
            };

            BackgroundColor = Color.FromHex("F3F2F3");
            

            // The keyword request is asynchronous, so its labels can arrive after the constructor
            // has finished.
            sreachHot();
            Head();

            // On iOS pull-to-refresh is turned off, so loads there come only from the search
            // button, keyword taps and bottom scrolling.
            if (Device.OS == TargetPlatform.iOS)
            {
                this.listView.IsPullToRefreshEnabled = false;
            }


            // A refresh reloads from page 1 with getType 1 and re-enables paging. Bind(true)
            // clears the old rows only once the new page arrives with items.
            this.listView.RefreshCommand = new Command(() =>
            {
                // Ignores a second trigger while a refresh is already in progress.
                if (this.listView.IsRefreshing) return;
                this.listView.IsRefreshing = true;
                page = 1;
                getType = 1;
                ispage = true;
                Bind(true);
            });

            // Runs when the scroll view reaches its bottom and loads the next page, appended to
            // the rows already shown.
            content.BottomCommand = new Command(() =>
            {
                // Skips the trigger while a request is in flight, so the same page is not fetched
                // twice.
                if (isLoading) return;
                // Once an empty page has set ispage false, further bottom scrolls do nothing until
                // a new search or refresh.
                if (ispage)
                {
                    getType = 0;
                    Bind(false);
                }
            });

            stack.Children.Add(this.keyStalay);
            stack.Children.Add(this.listView);
            this.Content = stack;
        }

        /// <summary>
        /// update true means a pull-to-refresh: no loading dialog is shown, the refresh spinner is
        /// stopped in the callback, and existing rows are replaced. update false shows the loading
        /// dialog and appends rows.
        /// </summary>
        private void Bind(bool update = true)
        {
            isLoading = true;
            if (!update)
            {
                // The dialog is shown only for non-refresh loads, while both callbacks hide it
                // unconditionally.
                AllInterface.Dialog.BackLoadding("加载中...");
            }
            // The search text is trimmed and URL-escaped, and null becomes an empty string. For
            // example, a second page of a search in the default city sends "&cityId=252&page=2",
            // with the current map longitude and latitude.
            var par = "?sreach=" + Uri.EscapeDataString((txtEntry.Text ?? "").Trim()) + "&cityId=" + cityId +"&page=" + page + "&lng=" + AllInterface.MapLocation.Lng + "&lat=" + AllInterface.MapLocation.Lat + "&date=" + date + "&getType=" + getType + "&area=0&sort=0&typeInfo=1&cate=";
            HttpClient.GetAsync<ServiceBaseModel<List<ShowGood>>>(UrlBind.GetGoodsListNew + par, new Callback<ServiceBaseModel<List<ShowGood>>>
            (model =>
            {
                // Clearing the flag first lets the next bottom scroll trigger a load even when
                // this response turns out to be a failure.
                isLoading = false;
                AllInterface.Dialog.HideBackLoading();
                if (update)
                {
                    listView.IsRefreshing = false;
                }
                // An unsuccessful response shows a toast and leaves the rows, page and ispage
                // unchanged.
                if (!model.IsSuccess)
                {
                    AllInterface.Dialog.Toast("暂无数据！", 2.5);
                    return;
                }
                // An empty result stops further paging. The toast appears only on page 1, so
                // running out of results while scrolling is silent.
                if (model.Data == null || model.Data.Count <= 0)
                {
                    ispage = false;
                    if (page == 1)
                    {
                        AllInterface.Dialog.Toast("暂无数据！", 2.5);
                    }
                }
                else
                {
                    // Only a page that returned items advances the paging state: after page 1
                    // succeeds, page becomes 2 for the next bottom load.
                    date = DateTime.Now;
                    page++;

                    // Only a refresh clears here, after the new data has arrived. Search and
                    // keyword handlers clear contentInfo themselves before calling Bind.
                    if (update)
                    {
                        contentInfo.Children.Clear();
                    }

                    // Each item adds two children, its row and a divider line.
                    foreach (var m in model.Data)
                    {
                        contentInfo.Children.Add(GetViewCell(m));
                        contentInfo.Children.Add(Common.GetLine());
                    }
                }
            }), err =>
            {
                // On error only the loading state and spinner are reset; page and ispage keep
                // their values, so the same page is requested again next time.
                isLoading = false;
                AllInterface.Dialog.HideBackLoading();
                if (update)
                {
                    listView.IsRefreshing = false;
                }
            }, 15);
        }
        /// <summary>
        /// Builds one 100-high result row: the image fills the left third of the screen width and
        /// the text block takes the remainder. For a width of 360 that is 120 and 240.
        /// </summary>
        private StackLayout GetViewCell(ShowGood m)
        {

            var content = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HeightRequest = 100,
                Children = 
		        {
		            new StackLayout {
                        WidthRequest = Common.GetWidth()/3,
                        BackgroundColor = Color.FromHex("F5F5F5"),
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                       Padding=new Thickness(1,1,1,1),
                        Children = {
                            new LorsaliaImage {
                                Source = m.GImage,
                                  HeightRequest=100,
                                  WidthRequest=Common.GetWidth()/3,
                                  VerticalOptions=LayoutOptions.FillAndExpand,
                                  HorizontalOptions = LayoutOptions.FillAndExpand,
                                Aspect = Aspect.Fill

                            }
                            }
                    },
		            new StackLayout {//right
                        WidthRequest=Common.GetWidth()-Common.GetWidth()/3,
                         Children={
                             new StackLayout{
                                 // Top line of the text block: the title on the left and the
                                 // coupon name pushed to the right in red.
                                 Orientation=StackOrientation.Horizontal,
                                 HorizontalOptions = LayoutOptions.StartAndExpand,
                                 Children={
                                     new Label{Text=m.Title,FontSize=15,TextColor=Color.Black},
                                     new Label{FontSize=10,TextColor=Color.Red,VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.EndAndExpand,Text=m.CouponName},                                 }
                             },
                             new StackLayout{IsClippedToBounds=false,Children={                                  new Label{Text=m.Address,FontSize=12,TextColor=Color.FromHex("a8a8a8")}
                             }

                             },
                             new StackLayout{Orientation=StackOrientation.Horizontal,Children={
                                 new StackLayout{Orientation=StackOrientation.Horizontal,HorizontalOptions=LayoutOptions.StartAndExpand,
                                     Children={
                                         new Label{FontSize=10,TextColor=Color.Black,HorizontalOptions=LayoutOptions.EndAndExpand,Text=m.ReplyNum},
                                         new Label{FontSize=10,TextColor=Color.Black,HorizontalOptions=LayoutOptions.EndAndExpand,Text=m.OrderNum}
                                     }
                                 },
                                 new StackLayout{Orientation=StackOrientation.Horizontal,HorizontalOptions=LayoutOptions.EndAndExpand,
                                     Children={
                                         new Label{FontSize=10,TextColor=Color.Red,VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.EndAndExpand,Text=m.DmName},
                                         new Label{Text=m.Price,FontSize=13,TextColor=Color.Red,HorizontalOptions=LayoutOptions.EndAndExpand}
                                     }
                                 },
                             }},
                             new StackLayout{
                                 Orientation=StackOrientation.Horizontal,
                                 HorizontalOptions=LayoutOptions.StartAndExpand,
                                 Children={
                                     new Label{FontSize=12,TextColor=Color.FromHex("a8a8a8"),Text=m.Distance}
                                 }
                             }
                         },
                        HorizontalOptions=LayoutOptions.FillAndExpand,
                        Spacing=2,
                    },
                }
            };

            var view = content;
            // Tapping anywhere on the row opens the detail page for this item's Id; the lambda
            // captures m, so each row keeps its own item.
            LorsaliaExpand.OnClick(view, () =>
            {
                AllInterface.NavigationPage.PushPage(new GoodPage(m.Id));
            });
            return (StackLayout)view;
        }

        /// <summary>
        /// Builds a compact row from a Good with a 60×60 icon. Unlike GetViewCell, it composes its
        /// own texts: a title suffix, a price with a currency sign, a promotion label and counts
        /// wrapped in text.
        /// </summary>
        private StackLayout GetViewCell3(Good m)
        {
            var icon = new LorsaliaImage()
            {
                Source = m.GImage,
                WidthRequest = 60,
                HeightRequest = 60,
                Aspect = Aspect.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            var title = new Label() { Text = m.Title, FontSize = 15, TextColor = Color.Black };
            var address = new Label() { Text = m.Address, FontSize = 12, TextColor = Color.FromHex("a8a8a8") };
            // A non-empty doorInfo adds a fixed suffix to the title.
            if (!string.IsNullOrEmpty(m.doorInfo))
            {
                title.Text += "(送货上门)";
            }

            var distance = new Label() { FontSize = 12, TextColor = Color.FromHex("a8a8a8") };
            if (!string.IsNullOrEmpty(m.Distance))
            {
                distance.Text = m.Distance;
            }

            var price = new Label() { Text = ("￥" + m.Price.ToString("G0")), FontSize = 13, TextColor = Color.Red, HorizontalOptions = LayoutOptions.EndAndExpand };
            var dmName = new Label() { FontSize = 13, TextColor = Color.Red, HorizontalOptions = LayoutOptions.EndAndExpand };
            var cuponName = new Label() { FontSize = 13, TextColor = Color.Red, HorizontalOptions = LayoutOptions.EndAndExpand };

            // The coupon label stays empty unless the item has a coupon name and
            // AllInterface.Common.Long() returns a positive value.
            if (!string.IsNullOrEmpty(m.CouponName) && AllInterface.Common.Long() > 0)
            {
                cuponName.Text = m.CouponName;
            }

            // Promotion label text is chosen from DmTypeId 1 to 4 only when IsDm is set; any other
            // id leaves the label empty.
            if (m.IsDm)
            {
                switch (m.DmTypeId)
                {
                    case 1:
                        dmName.Text = "新品";
                        break;
                    case 2:
                        dmName.Text = "促销";
                        break;
                    case 3:
                        dmName.Text = "热卖";
                        break;
                    case 4:
                        dmName.Text = "抢购";
                        break;
                }
            }

            // Both count labels wrap their number in fixed text, for example ReplyNum 5 gives a
            // text of the form "评论(5)".
            var replyNum = new Label() { FontSize = 12, TextColor = Color.Black, HorizontalOptions = LayoutOptions.EndAndExpand, Text = ("评论(" + m.ReplyNum + ")") };
            var orderNum = new Label() { FontSize = 12, TextColor = Color.Black, HorizontalOptions = LayoutOptions.EndAndExpand, Text = ("销量(" + m.ReplyNum + ")") };


            var content = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                Children = 
		        {
		            new StackLayout {
                        Children={
                            icon
                        },
                        WidthRequest=80,
                        HeightRequest=60,
                    },
		            new StackLayout {//right
                         Children={
                             new StackLayout{
                                 Orientation=StackOrientation.Horizontal,
                                 HorizontalOptions = LayoutOptions.StartAndExpand,
                                 Children={
                                     title,
                                     cuponName,
                                 }
                             },
                             new StackLayout{
                         HeightRequest=30,
                                 IsClippedToBounds=false,
                                 Children={
                                 address
                             }
                             
                             },
                             new StackLayout{
                                 Orientation=StackOrientation.Horizontal,
                                 Children={
                                     new StackLayout{Orientation=StackOrientation.Horizontal,HorizontalOptions = LayoutOptions.StartAndExpand,
                                         Children=
                                     {
                                        replyNum,orderNum,
                                     }},
                                     new StackLayout{Orientation=StackOrientation.Horizontal,HorizontalOptions = LayoutOptions.EndAndExpand,
                                     Children={
                                         dmName,
                                         price
                                     }
                                     },
                                    
                                 }
                             },
                             new StackLayout{
                                 Orientation=StackOrientation.Horizontal,
                                 HorizontalOptions=LayoutOptions.StartAndExpand,
                                 Children={
                                     distance
                                 }
                             }
                         },
                        HorizontalOptions=LayoutOptions.FillAndExpand,
                        Spacing=2,
                    },
                },
                Padding = new Thickness(10),
            };

            var view = content;
            // Tapping the row opens the detail page for this Good's Id.
            LorsaliaExpand.OnClick(view, () =>
            {
                AllInterface.NavigationPage.PushPage(new GoodPage(m.Id));
            });
            return (StackLayout)view;
        }

        /// <summary>
        /// Builds the header bar and adds it to the stack. It also creates txtEntry, which Bind
        /// depends on, and wires the back and search buttons.
        /// </summary>
        private void Head()
        {
            var head = new StackLayout
            {
                HeightRequest = 50,
                BackgroundColor = Color.FromHex("4ca2ea"),
                Orientation = StackOrientation.Horizontal,
                Spacing = 10,

            };

            // On iOS a 20-unit top padding is added to the header.
            if (Device.OS == TargetPlatform.iOS)
            {
                head.Padding = new Thickness(0, 20, 0, 0);
            }

            var left = new StackLayout { VerticalOptions=LayoutOptions.FillAndExpand, HeightRequest = 50 };

            var back = new StackLayout
            {
                Children = 
                { 
                    new LorsaliaImage() { Source = "back.png", HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand }
                },
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.Start,
                Padding = new Thickness(10, 0, 20, 0)
            };

            // On Android the back icon is given a fixed height of 30.
            if (Device.OS == TargetPlatform.Android)
            {
                back.Children[0].HeightRequest = 30;
            }

            left.Children.Add(back);

            // The entry is assigned to txtEntry inside this initializer, so the field is set as
            // soon as this layout is built.
            var ctnLay = new StackLayout
            {
                Padding = new Thickness(0, 0, 0, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = 
				{
                    (txtEntry = new ExtendedEntry()
					{
						Font = Font.SystemFontOfSize(14),
						VerticalOptions=LayoutOptions.CenterAndExpand,
						Placeholder = "请输入关键字搜索",
                        PlaceholderTextColor=Color.White
					}),
				}
            };

            var crl = new StackLayout
            {
                Padding = new Thickness(0, 0, 5, 0),
                Children = { new StackLayout { 
                    Children = {
                            new LorsaliaImage { Source="icon_sousuo.png", HeightRequest=22,VerticalOptions=LayoutOptions.CenterAndExpand},
                        new Label { Text = "搜索",TextColor=Color.White ,FontSize=16,VerticalOptions=LayoutOptions.CenterAndExpand},
                    },
                    HorizontalOptions=LayoutOptions.CenterAndExpand,
                    Orientation=StackOrientation.Horizontal,
                    Spacing=2,
                    VerticalOptions=LayoutOptions.CenterAndExpand
                } },
                BackgroundColor = Color.FromHex("4ca2ea"),
            };

            // Back hides any loading dialog first on iOS, then pops this page.
            LorsaliaExpand.OnClick(back, () =>
            {
                if (Device.OS == TargetPlatform.iOS)
                {
                    AllInterface.Dialog.HideBackLoading();
                }
                AllInterface.NavigationPage.PopPage();
            });

            // The search button starts a fresh search from page 1. Only null or empty text is
            // rejected; whitespace-only text passes this check and Bind trims it to an empty
            // string.
            LorsaliaExpand.OnClick(crl, () =>
            {
                if (string.IsNullOrEmpty(txtEntry.Text))
                {
                    AllInterface.Dialog.Toast("请输入关键字搜索！",2.5);
                    return;
                }
                this.page = 1;
                this.getType = 0;
                this.ispage = true;
                // Old rows are removed before the request, so a failed search leaves the list
                // empty.
                this.contentInfo.Children.Clear();
	            this.Bind(false);
            });

            head.Children.Add(left);
            head.Children.Add(ctnLay);
            head.Children.Add(crl);
            stack.Children.Add(head);
        }

        /// <summary>
        /// Posts an empty body to the keywords endpoint and, for a non-empty reply, adds one
        /// tappable label per key to the keyword bar. A null or empty list adds nothing, and no
        /// error callback is given.
        /// </summary>
        private void sreachHot()
        {
            var par = "";
            HttpClient.PostAsync<List<SKey>>(UrlBind.getKeys,par, new Callback<List<SKey>>((mList) =>
            {
                if (mList != null && mList.Count > 0)
                {
                    foreach (var item in mList)
                    {
                        var keyName = new Label()
                        {
                            TextColor = Color.FromHex("949494"),
                            FontSize = 20,
                            HeightRequest = 30,
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            FontAttributes = FontAttributes.Bold,
                            Text = item.Key

                        };
                        var stackRegion = new StackLayout
                        {
                            HeightRequest = 30,
                            Children = {
                                    keyName
                                }
                        };

                        // Tapping a keyword turns its label red and the previously selected one
                        // back to grey. The trimmed key is then copied into the search box and a
                        // fresh search runs from page 1.
                        LorsaliaExpand.OnClick(stackRegion, () =>
                        {
                            // Tapping the keyword that is already red skips the colour swap but
                            // still reruns the search.
                            if (LastKeyName != keyName)
                            {
                                if (LastKeyName != null)
                                {
                                    LastKeyName.TextColor = Color.FromHex("949494");
                                }
                                keyName.TextColor = Color.Red;
                                LastKeyName = keyName;
                            }
                            keyName = LastKeyName;
                            this.page = 1;
                            this.getType = 0;
                            this.ispage = true;
                            this.contentInfo.Children.Clear();
                            this.txtEntry.Text = item.Key.Trim();
                            this.Bind(false);
                        });

                        this.keyStalay.Children.Add(stackRegion);
                    }
                   
                    // The keyword bar is added only if it is not already in the stack, so it is
                    // not added twice when the constructor has already added it.
                    if (!this.stack.Children.Contains(this.keyStalay))
                    {
                        this.stack.Children.Add(this.keyStalay);
                    }
                    // A divider line is appended to the end of the stack's children after the
                    // keywords are added.
                    this.stack.Children.Add(Common.GetLine());
                }
                
            }), null, 25);
        }
    }
}
