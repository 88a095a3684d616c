/*
 * A customer picker page with a search box above a scrolling list that is filled one page at a
 * time from a server search. Tapping an entry closes the page and passes the chosen user to the
 * callback given to the constructor. The constructor loads page 1 with no key. Reaching the bottom
 * of the scroll view appends the next page. The search icon clears the list, resets the page to 1
 * and searches with the typed key. ListBind posts each request and appends the reply's rows. The
 * isLoading flag, shared by the bottom-of-scroll command and ListBind, keeps page requests from
 * overlapping.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
    public class FindUser : BasePage
    {
        /// <summary>
        /// Page number sent with each request; it starts at 1, rises by one per bottom-of-scroll
        /// load and goes back to 1 on a new search.
        /// </summary>
        private int pageNum = 1;
        // True while a page request is waiting for its reply.
        private bool isLoading = false;
        private ExtendedEntry searchTxt;
        /// <summary>
        /// Key stored when the search icon is tapped; it is null until then, and ListBind sends
        /// null as an empty key.
        /// </summary>
        private string key;
        /// <summary>
        /// Holds the result rows and separator lines; each reply appends to it and only a new
        /// search clears it.
        /// </summary>
        private MR.Gestures.StackLayout slAll = new MR.Gestures.StackLayout();
        /// <summary>
        /// Passed to the constructor and sent unchanged as the tid parameter of every request.
        /// </summary>
        private int typeId;
        /// <summary>
        /// Receives the tapped user after this page has been popped.
        /// </summary>
        private Action<UserInformation> action;

        /// <param name="_action">返回操作</param>
        public FindUser(int tid, Action<UserInformation> _action)
        {
            this.typeId = tid;
            this.action = _action;

            this.showLabel.Text = "选择客户";
            this.showLabel.Text = "查找客户";

            this.searchTxt = new ExtendedEntry
            {
                Placeholder = "客户名",
                TextColor = Color.Black,
                BackgroundColor = Color.White,
                HasBorder = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Font = Font.SystemFontOfSize(14),
                Text = string.Empty
            };
            this.stack.Children.Add(this.getSearchText(this.searchTxt));
            this.stack.Children.Add(new StackLayout
            {
                Padding = new Thickness(0, 5, 0, 5),
                Children =
                {
                    Common.GetLine(1)
                }
            });
            // Requests the first page before the scroll view exists; replies go into slAll, which
            // the scroll view below wraps, so the rows appear once it is added.
            this.ListBind();

            var scralllist = new ExScrollView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Content = this.slAll
            };
            this.stack.Children.Add(new StackLayout
            {
                Children =
                {
                   scralllist
                },
                HeightRequest = Common.GetHeight()
            });
            this.Content = this.stack;
            // Ignores bottom-of-scroll events while a reply is pending, so one reply cannot be
            // paired with two page increments; otherwise it loads the next page under the existing
            // rows.
            scralllist.BottomCommand = new Command(t =>
            {
                if (isLoading)
                {
                    return;
                }
                pageNum++;
                this.ListBind();
            });
        }

        private StackLayout getSearchText(ExtendedEntry searchTxt)
        {
            var rv = new StackLayout
            {
                Padding = new Thickness(20, 5, 20, 0),
                HeightRequest = 35
            };

            var framesearch = new Frame
            {
                BackgroundColor = Color.White,
                HeightRequest = 40,
                Padding = new Thickness(2, 2, 2, 2),
                HasShadow = false
            };
            var imgSearch = new LorsaliaImage
            {
                Source = "iconfont_sousou.png",
                HeightRequest = 25,
                WidthRequest = 25,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                IsCircle = true
            };
            // Clears the rows and resets the page before reading the key, so the first reply for a
            // new key is not appended under the old results; it does not check isLoading.
            imgSearch.OnClick(() =>
            {
                this.slAll.Children.Clear();
                this.pageNum = 1;
                this.key = searchTxt.Text;
                this.ListBind();
            });
            framesearch.Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new StackLayout
                    {
                        Children =
                        {
                            searchTxt
                        },
                        WidthRequest = Common.GetWidth()/1.3
                    },
                    new StackLayout
                    {
                        Children =
                        {
                            imgSearch
                        }
                    }
                }
            };
            rv.Children.Add(framesearch);

            return rv;
        }


        private  void ListBind()
        {
            User user = CurrentUser.GetUser();
            string url = string.Empty;
            // Sales users search through a separate endpoint with the same parameters.
            if (user.IsSale)
            {
                url = UrlBind.SalesSreachUser;
            }
            else
            {
                url = UrlBind.SreachUser;
            }
            // The key is URL-encoded, so a key containing '&' or '=' stays part of the key.
            string sendData = string.Format("token={0}&page={1}&tid={2}&key={3}", user.Token,
                 pageNum, this.typeId, Uri.EscapeDataString(key ?? string.Empty));

            // Set before posting and cleared in the reply callback; while it is true the
            // bottom-of-scroll command does nothing.
            isLoading = true;
            HttpClient.PostAsync<List<UserInformation>>(url, sendData, mlist =>
            {
                isLoading = false;
                // Each user adds two children, a row and a separator line; for example, 3 users
                // add 6 children to slAll.
                foreach (UserInformation item in mlist)
                {
                    this.slAll.Children.Add(this.GetContent(item));
                    this.slAll.Children.Add(Common.GetLine(1));
                }

            }, null, 25);
        }

        private StackLayout GetContent(UserInformation u)
        {
            var rv = new MR.Gestures.StackLayout
            {
                Padding = new Thickness(5, 0, 0, 5),
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White
            };
            var ImgLogo = new LorsaliaImage
            {
                HeightRequest = 50,
                WidthRequest = 50,
                Source = u.Avatar,
                IsCircle = true,
            };
            var labBiaoti = new Label
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = u.Nike
            };
            var labJiage = new Label
            {
                TextColor = Color.FromHex("a8a8a8"),
                FontSize = 14,
                Text = u.ProvinceName + u.CityName + u.AreaName + u.ShouAddress
            };
            rv.Children.Add(new StackLayout
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children =
                {
                    ImgLogo
                }
            });
            var sl = new MR.Gestures.StackLayout();
            sl.Children.Add(new StackLayout()
            {
                Children =
                {
                    labBiaoti
                }
            });

            sl.Children.Add(new StackLayout()
            {
                WidthRequest = Common.GetWidth() / 1.2,
                VerticalOptions = LayoutOptions.StartAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    labJiage
                }
            });
            rv.Children.Add(sl);
            // Tapping the avatar opens that user's detail page instead of selecting the user.
            Common.BindCommand(ImgLogo, e =>
            {
                AllInterface.NavigationPage.PushPage(new BasicInformationShow(u.Id, string.Empty));
            });

            // Only the text column selects; the avatar sits outside sl, so its tap never reaches
            // this handler. The page is popped before the callback runs.
            sl.Tapped += (sender, e) =>
            {
                AllInterface.NavigationPage.PopPage();
                this.action(u);
            };
            return rv;
        }
    }
}
