/*
 * Builds a page that searches users through paged POST requests and lists each result with an
 * avatar, a nickname, an address and an invite button. The constructor lays out a region row, a
 * scrolling result list and a hidden search bar that sits over the top of the list. Bind is the
 * single loader: it reads the current page number, the search text and the region kept in the
 * region label's StyleId, and it appends returned rows to the list. Scrolling to the bottom
 * requests the next page, and a new search resets the page to 1 and clears the list first. The
 * invite button posts the chosen option for that user and shows the server's reply.
 */
#region

using MR.Gestures;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using XLabs.Forms.Mvvm;
using XLabs.Platform.Services;
using Label = MR.Gestures.Label;
using StackLayout = MR.Gestures.StackLayout;

#endregion

namespace Lorsalia.ZenroLia
{
    public class SearchAgent : BasePage
    {
        /// <summary>
        /// Paging gate: the bottom-of-scroll handler only loads while this is true, and it turns it
        /// off before each request.
        /// </summary>
        private bool ispage = true;
        /// <summary>
        /// Scroll view whose BottomCommand drives paging; its content is the result list.
        /// </summary>
        private readonly ExScrollView sc;
        /// <summary>
        /// Holds the result rows, each followed by a separator line; Bind appends to it and a new
        /// search clears it.
        /// </summary>
        private readonly Xamarin.Forms.StackLayout sl = new Xamarin.Forms.StackLayout {};
        /// <summary>
        /// Page number sent with each request; it starts at 1, rises by one per bottom-of-scroll
        /// load and goes back to 1 on a new search.
        /// </summary>
        public int page = 1;
        /// <summary>
        /// User read once in the constructor; its Token goes into every request and its UserType
        /// decides whether tid=0 is added.
        /// </summary>
        private User mUser;
        private XLabs.Forms.Controls.ExtendedEntry searchTxt;
        private LorsaliaImage searchImg;
        private Xamarin.Forms.Label addRess;


        /// <summary>
        /// Every control that Bind reads (searchTxt, addRess, sl) is created before the first Bind
        /// call, so that call can build its query without null fields.
        /// </summary>
        public SearchAgent()
        {
            mUser = CurrentUser.GetUser();
            searchTxt = new XLabs.Forms.Controls.ExtendedEntry
            {
                BackgroundColor = Color.White,
                HasBorder = true,
                TextColor = Color.FromHex("333"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            searchImg = new LorsaliaImage
            {

                Source = "icon_sousuo.png",
                HeightRequest = 25,
                WidthRequest = 25,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };


            // Region label: Bind reads its StyleId, not its Text, as the province and city pair.
            addRess = new Xamarin.Forms.Label
            {
                Text = "选择查询地区",
                TextColor = Color.FromHex("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand,



                FontAttributes = FontAttributes.Bold

            };

            BackgroundColor = Color.White;
            showLabel.Text = "查找代理商";
            stack.Children.Add(GetLine());
            // Tapping the region row pushes the city picker and passes it this label and the page.
            stack.Children.Add(GetContent("查询地区", addRess, e =>
            {
                AllInterface.NavigationPage.PushPage(
                  new SelectOnlyCity(
                      addRess, null, this));
            }));
            stack.Children.Add(GetLine());
            sc = new ExScrollView
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            sc.Content = sl;
            // Header toggle button; it is added to rightSl and shows or hides the search bar.
            var searchBtn = new StackLayout
            {
                WidthRequest = 50,
                HeightRequest = 50
            };
            searchBtn.Children.Add(new LorsaliaImage
            {

                Source = "icon_sousuo.png",
                HeightRequest = 25,
                WidthRequest = 25,
                VerticalOptions = LayoutOptions.CenterAndExpand
            });
            var srLy = searchBtn;
            // Built once, because it holds the searchTxt and searchImg instances that Bind and the
            // search tap handler also use.
            var sreachLy = GetSreach();
            srLy.Tapped += (sender, e) =>
                {
                    // Hiding fades opacity from 1 to 0 over 250 ms and sets IsVisible to false
                    // only when the fade ends, so the bar stays visible while it fades out.
                    // Showing sets IsVisible first and then fades in from 0, and the button turns
                    // blue while the bar is open.
                    if (sreachLy.IsVisible)
                    {
                        srLy.BackgroundColor = Color.Transparent;
                        this.Animate("sreachhide", d => sreachLy.Opacity = d, 1, 0, 16, 250, null, (d, b) =>
                        {
                            sreachLy.IsVisible = false;
                        });
                    }
                    else
                    {
                        srLy.BackgroundColor = Color.FromHex("096dc0");
                        sreachLy.IsVisible = true;
                        this.Animate("sreachshow", d => sreachLy.Opacity = d, 0, 1, 16, 250, null, null);
                    }
                };
            // First load uses page 1, an empty key and no region.
            Bind();
            rightSl.Children.Add(srLy);
            var rl =
             new Xamarin.Forms.RelativeLayout() { VerticalOptions = LayoutOptions.FillAndExpand };
            // The result list fills the whole relative layout. The search bar is added after it,
            // at the top with full width and a fixed height of 80, so it is drawn over the first
            // rows instead of pushing them down.
            rl.Children.Add(new Xamarin.Forms.StackLayout { Spacing = 0, Children = { sc } },
                Constraint.Constant(0),
                Constraint.Constant(0),
                Constraint.RelativeToParent(pa => pa.Width),
                Constraint.RelativeToParent(pa => pa.Height));
            rl.Children.Add(sreachLy,
                Constraint.Constant(0),
                Constraint.Constant(0),
                Constraint.RelativeToParent(pa => pa.Width),
                Constraint.RelativeToParent(pa => 80));
            stack.Children.Add(rl);

            Content = stack;
            // Runs when the scroll view reaches the bottom. Clearing ispage before page++ makes
            // repeated bottom events ignored until the response callback sets it again, so each
            // page is requested once; rows are appended without clearing.
            sc.BottomCommand = new Command(e =>
            {
                if (!ispage) { return; }
                ispage = false;
                page++;
                Bind();
            });
            // New search: the page resets to 1 and the list is cleared before Bind, so results
            // from the old query are not mixed in, and then the bar closes with the same fade as
            // the toggle.
            LorsaliaExpand.OnClick(searchImg, () =>
                        {
                            page = 1;
                            sl.Children.Clear();
                            Bind();
                            srLy.BackgroundColor = Color.Transparent;
                            this.Animate("sreachhide", d => sreachLy.Opacity = d, 1, 0, 16, 250, null, (d, b) =>
                            {
                                sreachLy.IsVisible = false;
                            });
                        });
        }


        /// <summary>
        /// With isClear true the list is emptied first; otherwise rows are appended. The request is
        /// sent asynchronously, so rows arrive later through the callback.
        /// </summary>
        public void Bind(bool isClear = false)
        {
            if (isClear)
            {
                sl.Children.Clear();
            }
            // The search text is escaped and null is sent as an empty key. Example: page 2, text
            // "a b" and token T give "page=2&key=a%20b&token=T".
            var url = "page=" + page + "&key=" + Uri.EscapeDataString(searchTxt.Text ?? string.Empty) + "&token=" + mUser.Token;
            // For user types 4 and 2 the query also gets "&tid=0".
            if (mUser.UserType.Equals(4) || mUser.UserType.Equals(2))
            {
                url += "&tid=0";
            }
            // The region is only sent when StyleId splits into exactly two parts: "11,22" adds
            // "&prov=11&city=22", while "11" or "11,22,33" adds nothing and the search covers all
            // regions.
            if (!string.IsNullOrEmpty(addRess.StyleId))
            {
                var cv = addRess.StyleId.Split(',');

                if (cv.Length.Equals(2))
                {
                    url += "&prov=" + cv[0] + "&city=" + cv[1];
                }
            }
            HttpClient.PostAsync<List<circleUser>>(UrlBind.FindUser,
                                                url,
                                                new Callback<List<circleUser>>(
                                                    (mlist =>
                                                    {
                                                        // This is cleared while a page loads and set back
                                                        // to true only when a response with rows arrives,
                                                        // so the bottom-of-scroll handler stops after an
                                                        // empty page.
                                                        ispage = mlist.Count > 0;
                                                        // Each user becomes a cell followed by a 1-unit
                                                        // separator, so the list holds two children per
                                                        // result.
                                                        foreach (var circleUser in mlist)
                                                        {
                                                            sl.Children.Add(GetCell(circleUser));
                                                            sl.Children.Add(Common.GetLine(1));




                                                        }
                                                    })), null, 25);



        }




        /// <summary>
        /// Grey horizontal bar, 80 high, hidden at start, holding the search entry and the search
        /// icon that starts a new search.
        /// </summary>
        private Xamarin.Forms.StackLayout GetSreach()
        {
            var b = new Xamarin.Forms.StackLayout
                {
                    BackgroundColor = Color.FromHex("e5e5e5"),
                    HeightRequest = 80,
                    Spacing = 10,
                    Orientation = StackOrientation.Horizontal,
                    Padding = new

                        Thickness(10, 0, 10, 0),
                    IsVisible = false
                };

            b.Children.Add(searchTxt);

            b.Children.Add(searchImg);
            return b;
        }

        /// <summary>
        /// Builds one result row: a round 50x50 avatar, then a column with the nickname and invite
        /// button on one line and the address below.
        /// </summary>
        private Xamarin.Forms.StackLayout GetCell(circleUser m)
        {
            var a = new StackLayout
                {
                    Padding = new Thickness(5, 0, 0, 5),
                    Orientation = StackOrientation.Horizontal,
                    BackgroundColor = Color.White,
                };

            var ye = new Xamarin.Forms.Button
                {
                    TextColor = Color.White,
                    BackgroundColor = Color.FromHex("0092de"),
                    Text = "邀  请",
                    HeightRequest = 30,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 10,
                    BorderRadius = 2
                };
            // On iOS the invite button gets a fixed width of 45; other platforms size it
            // themselves.
            if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
            {
                ye.WidthRequest = 45;
            }
            var cl = new LorsaliaImage { HeightRequest = 50, WidthRequest = 50, Source = m.Avatar, IsCircle = true };
            var lb3 =

                new Label
                {
                    TextColor = Color.FromHex("535151"),
                    FontSize = 17,
                    Text = m.Nike
                };
            var lb4 =
                new Xamarin.Forms.Label
                {
                    TextColor = Color.FromHex("a8a8a8"),
                    FontSize = 14,
                    Text = m.address,
                };



            a.Children.Add(
                new Xamarin.Forms.StackLayout { VerticalOptions = LayoutOptions.CenterAndExpand, Children = { cl } });
            a.Children.Add(new StackLayout
                {
                    Children =
                        {
                            new Xamarin.Forms.StackLayout
                                {
                                    Children =
                                        {
                                            new Xamarin.Forms.StackLayout
                                                {
                                                    // The name area is sized from the screen width: with
                                                    // GetWidth() = 360 it is 360/1.2 - 30 = 270, leaving
                                                    // room for the button. The address line below gets
                                                    // the full 300.
                                                    Children = { lb3 },WidthRequest =Common.GetWidth()/1.2-30

                                                },
                                            new Xamarin.Forms.StackLayout
                                                {
                                                    Children = { ye }
                                                }
                                        },
                                    Orientation = StackOrientation.Horizontal,
                                    Padding = new Thickness(0, 2, 2, 0),
                                },
                            new Xamarin.Forms.StackLayout
                                {
                                    Children = { lb4 },
                                    WidthRequest = Common.GetWidth() / 1.2,

                                    VerticalOptions=LayoutOptions.StartAndExpand,
                                    HorizontalOptions=LayoutOptions.FillAndExpand
                                }
                        }
                });


            var setline = a;





            // Tapping the avatar and tapping the nickname both open the same profile page for this
            // user's Id and nickname.
            Common.BindCommand(cl, e =>
                {
                    AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id, m.Nike));
                });

            lb3.Tapped += (sender, e) =>
                {
                    AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id, m.Nike));
                };
            // The invite button shows an action sheet with three options keyed "1", "2" and "3".
            // The chosen key is sent as utid together with the user's Id and the current token.
            ye.Clicked += (sender, e) =>
                {
                    var dic = new Dictionary<string, string>();
                    dic.Add("1", "直营");
                    dic.Add("2", "一级代理");
                    dic.Add("3", "二级代理");
                    AllInterface.Dialog.ActionSheet("邀请代理商",
                          dic,
                           str =>
                           {


                               var da = string.Format("userId={0}&utid={1}&token={2}", m.Id, str, mUser.Token);
                               HttpClient.PostAsync<PublicModel>(UrlBind.ApplyUser, da,
                                                                 new Callback<PublicModel>(o =>
                                                                 {
                                                                     // Status 1 shows a fixed confirmation toast; any
                                                                     // other status shows the server's msg text. Both
                                                                     // toasts last 2.5 seconds.
                                                                     if (o.status.Equals(1))
                                                                     {
                                                                         AllInterface.Dialog.Toast(
                                                                             "邀请已发送",
                                                                             2.5);
                                                                     }
                                                                     else
                                                                     {
                                                                         AllInterface.Dialog.Toast(o.msg,
                                                                                                   2.5);
                                                                     }

                                                                 }));







                           }, "取消", null);



                };

            return setline;
        }

        /// <summary>
        /// Builds a 40-high tappable row with a bold caption on the left and the given label plus
        /// an arrow icon on the right. The caller keeps the label reference, so it can update the
        /// text shown in the row later.
        /// </summary>
        private Xamarin.Forms.View GetContent(string nameLab, Xamarin.Forms.Label tlab, Action<object> action)
        {
            var type = new Xamarin.Forms.StackLayout
                {
                    Padding = new Thickness(10, 0, 0, 0),
                    Children =
                        {
                            new Xamarin.Forms.Label
                                {
                                    Text = nameLab,
                                    TextColor = Color.FromHex("6d6d6d"),
                                    FontSize = 14,
                                    HorizontalOptions = LayoutOptions.StartAndExpand,
                                    VerticalOptions = LayoutOptions.CenterAndExpand,
                                    FontAttributes = FontAttributes.Bold
                                }
                        },
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };
            var otherInfoImg = new LorsaliaImage
                {
                    Source = "settingcell_arrow.png",
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.EndAndExpand
                };
            // The arrow's height is only fixed on Android.
            if (Xamarin.Forms.Device.OS == TargetPlatform.Android)
            {
                otherInfoImg.HeightRequest = 14;
            }
            var arrowLayout = new Xamarin.Forms.StackLayout
                {
                    Children = { otherInfoImg },
                    Padding = new Thickness(5, 0, 0, 0)
                };

            var outsiderlayout = new Xamarin.Forms.StackLayout
                {
                    Padding = new Thickness(0, 8, 10, 8),
                    Children =
                        {
                            tlab,
                            arrowLayout,
                        },
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 5,
                    HorizontalOptions = LayoutOptions.EndAndExpand,

                };
            var Content = new Xamarin.Forms.StackLayout()
                {
                    Children =
                        {
                            type,
                            outsiderlayout
                        },
                    BackgroundColor = Color.FromHex("B0C4DE"),
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HeightRequest = 40,
                };



            // A tap recognizer is added only when an action is given, and the action receives the
            // command parameter as its object argument; with null the row cannot be tapped.
            if (action != null)
            {
                Content.GestureRecognizers.Add(
                       new TapGestureRecognizer
                       {
                           Command = new Command(action)
                       });
            }

            return Content;
        }

        /// <summary>
        /// Grey separator 1 unit high, used around the region row.
        /// </summary>
        private View GetLine()
        {
            var v = new Xamarin.Forms.StackLayout { Spacing = 0, HeightRequest = 1, BackgroundColor = Color.FromHex("d6d3d3") };
            return v;
        }


    }
}
