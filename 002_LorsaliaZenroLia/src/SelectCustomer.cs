/*
 * Lists registered customers page by page from an HTTP post, filtered by an optional keyword and
 * an optional city. When the user has a province, a row at the top opens the area picker, which
 * writes the city id into addRess.StyleId and calls back into Bind. A search icon in the title bar
 * fades a search bar in and out over the top of the list, and the search button inside it restarts
 * from page 1. Scrolling to the bottom raises page and appends the next page. Bind reads the
 * shared fields page, searchTxt.Text and addRess.StyleId each time it runs.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using Span = Xamarin.Forms.Span;

namespace Lorsalia.ZenroLia
{
    public class SelectCustomer : BasePage
    {
        /// <summary>
        /// Gates infinite scrolling: BottomCommand returns without loading while this is false.
        /// </summary>
        bool ispage;
        ExScrollView sc;
        StackLayout slContent;
        /// <summary>
        /// Its StyleId carries the chosen city id, set by SelectCityByProviceForOrder; while it is
        /// null or empty, no city filter is sent.
        /// </summary>
        Label addRess;
        /// <summary>
        /// Public so the area picker can reset it to 1 before calling Bind(true).
        /// </summary>
        public int page;
        ExtendedEntry searchTxt;
        LorsaliaImage searchImg;
        User mUser;
        public SelectCustomer()
        {
            ispage = true;
            slContent = new StackLayout();
            addRess = new Label
            {
                Text = "选择查询地区",
                TextColor = Color.FromHex("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold
            };
            page = 1;
            searchTxt = new ExtendedEntry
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
            // Supplies the Token sent with every request and the ProvinceId that decides whether
            // the area row is shown.
            mUser = CurrentUser.GetUser();
            BackgroundColor = Color.White;
            showLabel.Text = "查询客户";

            stack.Children.Add(GetLine());
            // The area row is added only when ProvinceId has a value, and that value is passed as
            // the parent region id.
            if (mUser.ProvinceId != null)
                stack.Children.Add(GetContent("查询地区", addRess, (e) =>
                 {
                     AllInterface.NavigationPage.PushPage(new SelectCityByProviceForOrder(mUser.ProvinceId.Value, addRess, this));
                 }));
            stack.Children.Add(GetLine());
            sc = new ExScrollView
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = slContent
            };
            // A 50 by 50 tap target with its own icon, separate from the searchImg button inside
            // the search bar.
            var srLy = new MR.Gestures.StackLayout
            {
                WidthRequest = 50,
                HeightRequest = 50,
                Children = 
                {
                    new LorsaliaImage
                    { 
                        Source = "icon_sousuo.png",
                        HeightRequest = 25,
                        WidthRequest = 25,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    }
                   
                }
            };
            var sreachLy = GetSreach();
            // To hide, opacity fades from 1 to 0 in 16 ms steps over 250 ms and IsVisible is
            // cleared in the finish callback; to show, IsVisible is set first so the 0 to 1 fade
            // can be seen. The background colour marks the bar as open.
            srLy.Tapped += (sender, e) =>
            {
                if (sreachLy.IsVisible)
                {
                    srLy.BackgroundColor = Color.Transparent;
                    this.Animate("sreachhide", d => { sreachLy.Opacity = d; }, 1, 0, 16, 250, null, (d, b) => { sreachLy.IsVisible = false; });
                }
                else
                {

                    srLy.BackgroundColor = Color.FromHex("096dc0");
                    sreachLy.IsVisible = true;
                    this.Animate("sreachshow", d => { sreachLy.Opacity = d; }, 0, 1, 16, 250);
                }

            };
            // The first load requests page 1 without clearing; the rows are added to slContent
            // when the reply arrives.
            Bind();
            rightSl.Children.Add(srLy);
            // The list fills the whole parent, while the search bar is pinned at the top-left,
            // full width and 80 high; as the later child it is drawn over the list.
            var ss = new RelativeLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = 
                {
                    { new StackLayout { Spacing=0, Children = { sc } }, Constraint.Constant(0), Constraint.Constant(0), Constraint.RelativeToParent(p => p.Width), Constraint.RelativeToParent(p => p.Height) },
                    { sreachLy, Constraint.Constant(0), Constraint.Constant(0), Constraint.RelativeToParent(p => p.Width), Constraint.RelativeToParent(p => 80) },
                }
            };
            stack.Children.Add(ss);
            this.Content = stack;
            // Calls Bind without clearing, so each new page is appended; after page 1, reaching
            // the bottom requests page=2.
            sc.BottomCommand = new Command((e) =>
            {
                if (!ispage) { return; }
                page++;
                Bind();
            });

            // A new search starts again from page 1, clears the old rows, and fades the bar out
            // the same way as the toggle does.
            LorsaliaExpand.OnClick(searchImg, () =>
            {
                page = 1;
                Bind(true);
                srLy.BackgroundColor = Color.Transparent;
                this.Animate("sreachhide", d => { sreachLy.Opacity = d; }, 1, 0, 16, 250, null, (d, b) => { sreachLy.IsVisible = false; });
            });
        }

        /// <summary>
        /// With isclear, rows are removed at once, before the request is sent; the rows from the
        /// reply are then appended, each followed by a separator line.
        /// </summary>
        public void Bind(bool isclear = false)
        {
            if (isclear)
            {
                slContent.Children.Clear();
            }
            // The keyword is URL-encoded and joined into the form body with the token.
            var param = "page=" + page + "&tid=1&key=" + Uri.EscapeDataString(searchTxt.Text ?? string.Empty) + "&token=" + mUser.Token;
            // For example, page 2, keyword "abc" and city 12 give
            // "page=2&tid=1&key=abc&token=<token>&city=12"; the city part is left off when no area
            // is picked.
            if (!string.IsNullOrEmpty(addRess.StyleId))
                param = param + "&city=" + addRess.StyleId;
            HttpClient.PostAsync<List<circleUser>>(UrlBind.MyRegUser, param, (mlist) =>
            {
                for (int i = 0; i < mlist.Count; i++)
                {
                    slContent.Children.Add(GetCell(mlist[i], i));
                    slContent.Children.Add(Common.GetLine(1));
                }
            });
        }
        /// <summary>
        /// The bar starts hidden and holds the shared searchTxt and searchImg fields, so Bind reads
        /// whatever is typed here.
        /// </summary>
        StackLayout GetSreach()
        {
            var st = new StackLayout
            {
                BackgroundColor = Color.FromHex("e5e5e5"),
                HeightRequest = 80,
                Spacing = 10,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 0, 10, 0),
                IsVisible = false
            };
            st.Children.Add(searchTxt);
            st.Children.Add(searchImg);
            return st;
        }
        /// <summary>
        /// Builds one customer row: a round 50-size avatar, then the name, address and type label
        /// stacked beside it.
        /// </summary>
        StackLayout GetCell(circleUser m, int index)
        {
            var slCont = new MR.Gestures.StackLayout { Padding = new Thickness(5, 0, 0, 5), Orientation = StackOrientation.Horizontal, BackgroundColor = Color.White };

            LorsaliaImage submitImg = new LorsaliaImage
            {
                HeightRequest = 50,
                WidthRequest = 50,
                Source = m.Avatar,
                IsCircle = true
            };
            MR.Gestures.Label nameLab = new MR.Gestures.Label
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = m.Nike
            };
            Xamarin.Forms.Label address = new Xamarin.Forms.Label
            {
                TextColor = Color.FromHex("a8a8a8"),
                FontSize = 14,
                Text = m.address
            };
            Xamarin.Forms.Label UserType = new Xamarin.Forms.Label { TextColor = Color.Red, FontSize = 12 };
            // Only TypeId 1, 2 and 3 set a label; any other value leaves the type text empty.
            switch (m.TypeId)
            {
                case 1:
                    UserType.Text = "分销用户";
                    break;
                case 2:
                    UserType.Text = "商超用户";
                    break;
                case 3:
                    UserType.Text = "流通用户";
                    break;
            }
            slCont.Children.Add(new StackLayout
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children = { submitImg }
            });
            slCont.Children.Add(new StackLayout
            {
                Padding = new Thickness(0, 2, 2, 0),
                Children = 
                { 
                    new StackLayout 
                    { 
                        // The text column width comes from the screen width; a width of 360 gives
                        // 360 / 1.2 - 30 = 270.
                        Children = 
                        { 
                            nameLab,
                            address,
                            UserType
                        }, 
                        WidthRequest = Common.GetWidth() / 1.2 - 30
                    } 
                }
            });
            // Tapping the row pops this page, while the name label and the avatar each push a
            // detail page for this customer's Id and Nike.
            slCont.Tapped += (sender, e) =>
            {
                AllInterface.NavigationPage.PopPage();
            };
            nameLab.Tapped += (sender, e) =>
            {
                AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id, m.Nike));
            };
            Common.BindCommand(submitImg, (e) =>
            {
                AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id, m.Nike));
            });
            return slCont;
        }



        /// <summary>
        /// Builds a tappable row with the caption on the left and, on the right, the caller's own
        /// label plus an arrow, so later changes to that label appear here; no tap handler is added
        /// when action is null.
        /// </summary>
        View GetContent(string nameLab, Label tlab, Action<object> action)
        {
            var imgCell = new StackLayout
            {
                HeightRequest = 80,
                Padding = new Thickness(10, 0, 0, 0),
                Children = 
                { 
                    new Label
                    {
                        Text =  nameLab,
                        TextColor = Color.FromHex("6d6d6d"), 
                        FontSize = 14, 
                        HorizontalOptions = LayoutOptions.StartAndExpand,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        FontAttributes = FontAttributes.Bold
                    }
                }
            };
            imgCell.HorizontalOptions = LayoutOptions.StartAndExpand;
            var img = new LorsaliaImage
            {
                Source = "settingcell_arrow.png",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            // Only on Android is the arrow's height request set, to 14.
            if (Device.OS == TargetPlatform.Android)
            {
                img.HeightRequest = 14;
            }
            var labCell = new StackLayout
            {
                Padding = new Thickness(0, 8, 10, 8),
                Children = 
                {
                    tlab,
                    new StackLayout
                    {
                        Padding = new Thickness(5, 0, 0, 0),
                        Children = 
                        {
                            img
                        }
                    }
                },
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };


            var cell = new StackLayout
            {
                Children = { imgCell, labCell },
                BackgroundColor = Color.FromHex("B0C4DE"),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40
            };

            if (action != null)
                cell.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(action) });
            return cell;
        }

        /// <summary>
        /// Gives a 1-high grey separator for the top of the page.
        /// </summary>
        View GetLine()
        {
            var line = new StackLayout { HeightRequest = 1, BackgroundColor = Color.FromHex("d6d3d3"), Spacing = 0 };
            return line;
        }
    }
}
