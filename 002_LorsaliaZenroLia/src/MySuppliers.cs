/*
 * Shows a paged, searchable list of users fetched from UrlBind.MyRegUser and lets the user act on
 * each entry. The constructor builds the page, loads page 1 with Bind, and wires three triggers:
 * the header icon toggles a search bar overlay, the scroll view's bottom command loads the next
 * page, and the search icon restarts from page 1. Every Bind call reads the shared page number,
 * the search text and the user's token, then appends rows to slContent. Each row built by GetCell
 * opens a details page or an order page, and a long press deletes the entry through
 * UrlBind.DeleteHeZuo.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
    public class MySuppliers : BasePage
    {
        /// <summary>
        /// Gates the bottom-scroll loader so only one next-page request runs at a time. It is
        /// cleared before each paged load and reassigned when the response arrives.
        /// </summary>
        private bool ispage;
        private ExScrollView sc;
        private StackLayout slContent;
        /// <summary>
        /// One-based page number sent with every list request. The bottom-scroll command increments
        /// it and a search resets it to 1.
        /// </summary>
        private int page;
        private LorsaliaImage searchImg;
        /// <summary>
        /// Every Bind call reads this text, including next-page loads, so a keyword stays applied
        /// to later pages until another search is run.
        /// </summary>
        private ExtendedEntry searchTxt;
        /// <summary>
        /// Read once in the constructor; its Token is sent with both the list and the delete
        /// requests.
        /// </summary>
        private User mUser;

        public MySuppliers()
        {
            ispage = true;
            slContent = new StackLayout();
            page=1;
         
            searchTxt = new ExtendedEntry()
            {
                BackgroundColor = Color.White,
                HasBorder = true,
                TextColor = Color.FromHex("333"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            // Acts as the search button inside the search bar. Its click handler at the end of the
            // constructor runs the search.
            searchImg = new LorsaliaImage
            {
                Source = "icon_sousuo.png",
                HeightRequest = 25,
                WidthRequest = 25,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            // Must be assigned before the first Bind call below, because Bind reads mUser.Token.
            mUser = CurrentUser.GetUser();

            BackgroundColor = Color.White;
            showLabel.Text = "我的供应商";
            stack.Children.Add(GetLine());

            sc = new ExScrollView()
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            sc.Content = slContent;

            // Header toggle for the search bar, added to rightSl. It uses its own image instance,
            // separate from searchImg, which sits in the search bar.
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
            // When the bar is hidden, it is made visible and faded from 0 to 1, and the icon is
            // highlighted. When it is visible, it fades from 1 to 0 and IsVisible is cleared only
            // in the finished callback, so the fade-out can be seen.
            srLy.Tapped += (sender, e) =>
            {
                if (sreachLy.IsVisible)
                {
                    srLy.BackgroundColor = Color.Transparent;
                    this.Animate("sreachhide", d => { sreachLy.Opacity = d; }, 1, 0, finished: (d, b) => { sreachLy.IsVisible = false; });
                }
                else
                {
                    srLy.BackgroundColor = Color.FromHex("096dc0");
                    sreachLy.IsVisible = true;
                    this.Animate("sreachshow", d => { sreachLy.Opacity = d; }, 0, 1);
                }
            };
            // Initial load of page 1 with an empty keyword.
            Bind();

            rightSl.Children.Add(srLy);
            // Both children start at (0,0). The scroll view fills the whole area, and the search
            // bar, which is full width and 80 high to match GetSreach, is added later, so it lies
            // over the top of the list instead of pushing it down.
            var rm = new RelativeLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    {
                        new StackLayout
                        {

                            Spacing = 0,
                            Children =
                            {
                                sc
                            }
                        },
                        Constraint.Constant(0),
                        Constraint.Constant(0),
                        Constraint.RelativeToParent(p => p.Width),
                        Constraint.RelativeToParent(p => p.Height)
                    },
                    {
                        sreachLy,
                        Constraint.Constant(0),
                        Constraint.Constant(0),
                        Constraint.RelativeToParent(p => p.Width),
                        Constraint.RelativeToParent(p => 80)
                    }
                }
            };


            stack.Children.Add(rm);
            Content = stack;


            // Does nothing while a load is in flight or after a page came back empty. Otherwise it
            // closes the gate, advances the page and appends the next page. For example, if page 1
            // returns 10 items, ispage is true and reaching the bottom requests page 2; if that
            // returns 0 items, later bottom events do nothing until a search response sets the
            // flag again.
            sc.BottomCommand = new Command(e =>
            {
                if (!ispage) return;
                ispage = false;
                page++;
                Bind();
            });

            //开始搜索
            LorsaliaExpand.OnClick(searchImg, () =>
            {
                // Resets to page 1 and clears the rows before Bind, so the results replace the
                // list instead of being appended to it. The bar then fades out the same way as in
                // the toggle.
                page = 1;
                slContent.Children.Clear();
                Bind();
                srLy.BackgroundColor = Color.Transparent;
                this.Animate("sreachhide", d => { sreachLy.Opacity = d; }, 1, 0, finished: (d, b) => { sreachLy.IsVisible = false; });
            });
        }

        void Bind()
        {
            // Form-encoded body. A null Text becomes an empty key, and EscapeDataString keeps
            // spaces, '&' and non-ASCII characters from breaking the string; for example, "a b" is
            // sent as "a%20b". The tid value is always 0.
            var data = "page=" + page + "&tid=0&key=" + Uri.EscapeDataString(searchTxt.Text ?? string.Empty) + "&token=" + mUser.Token;
            // The callback gets the deserialized list. Each entry adds a cell followed by a
            // separator, so the rows of successive pages build up in slContent.
            HttpClient.PostAsync<List<circleUser>>(UrlBind.MyRegUser, data, mlist =>
            {
                // The bottom-scroll handler loads more only while this flag is true. It is set on
                // every response, and stays false after an empty page.
                ispage = mlist.Count > 0;
                for (int i = 0; i < mlist.Count; i++)
                {
                    slContent.Children.Add(GetCell(mlist[i], i));
                    slContent.Children.Add(Common.GetLine());
                }
            });
        }

        #region 搜索

        /// <summary>
        /// Builds the hidden search bar holding searchTxt and searchImg. Its 80-unit height matches
        /// the overlay constraint in the constructor.
        /// </summary>
        StackLayout GetSreach()
        {
            var ly = new StackLayout
            {
                BackgroundColor = Color.FromHex("e5e5e5"),
                HeightRequest = 80,
                Spacing = 10,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 0, 10, 0),
                IsVisible = false,
                Children =
                {
                    searchTxt,
                    searchImg
                }
            };
            return ly;
        }

        #endregion

        /// <summary>
        /// Builds one horizontal row with the avatar, a name-and-address column and an order
        /// button. Tapping the avatar or the name opens BasicInformationShow with the entry's Id
        /// and Nike, the button opens PlaceOrderPage with the Id, and a long press starts deletion.
        /// </summary>
        StackLayout GetCell(circleUser m, int index)
        {
            var cell = new MR.Gestures.StackLayout
            {
                Padding = new Thickness(5, 0, 0, 5),
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White
            };
            var placeText = new Button
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "下 单",
                HeightRequest = 30,
                FontAttributes = FontAttributes.Bold,
                FontSize = 10,
                BorderRadius = 2
            };

            // Fixed button width on iOS only; other platforms size the button themselves.
            if (Device.OS == TargetPlatform.iOS)
                placeText.WidthRequest = 45;

            var x = new LorsaliaImage
            {
                HeightRequest = 50,
                WidthRequest = 50,
                Source = m.Avatar,
                IsCircle = true
            };
            var name = new MR.Gestures.Label
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = m.Nike
            };
            var address = new Label
            {
                TextColor = Color.FromHex("a8a8a8"),
                FontSize = 14,
                Text = m.address
            };
            cell.Children.Add(new StackLayout
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children = { x }
            });
            cell.Children.Add(new StackLayout
            {
                Padding = new Thickness(0, 2, 2, 0),
                Children =
                {
                    new StackLayout
                    {
                        Children = { name, address },
                        WidthRequest = Common.GetWidth() / 1.2 - 30
                    }
                }
            });
            cell.Children.Add(new StackLayout
            {
                Padding = new Thickness(0, 10, 2, 0),
                Children = { placeText }
            });
            LorsaliaExpand.OnClick(x, () =>
            {
                AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id, m.Nike));
            });
            name.Tapped += (sender, e) => { AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id, m.Nike)); };
            placeText.Clicked += (sender, e) => { AllInterface.NavigationPage.PushPage(new PlaceOrderPage(m.Id)); };
            cell.LongPressed += (sender, e) =>
            {
                // The confirmation warns that deleting the entry also deletes all orders with that
                // user. Only after confirmation is the entry's userId and the token posted.
                AllInterface.Dialog.Confirm("本条数据删除后，与该用户的所有订单信息，将全部删除，请慎重！", () =>
                {
                    var data = string.Format("userId={0}&token={1}", m.Id, mUser.Token);
                    HttpClient.PostAsync<PublicModel>(UrlBind.DeleteHeZuo, data, o =>
                    {
                        // Status 1 counts as success: the row is hidden rather than removed from
                        // slContent, so the separator added after it in Bind stays in place. Any
                        // other status shows the server's msg.
                        if (o.status.Equals(1))
                        {
                            cell.IsVisible = false;
                            AllInterface.Dialog.Toast("操作成功");
                        }
                        else
                        {
                            AllInterface.Dialog.Toast(o.msg);
                        }
                    });
                });
            };
            return cell;
        }

        /// <summary>
        /// Builds a 40-high row with the bold nameLab text on the left and, on the right, the
        /// caller's tlab followed by an arrow icon.
        /// </summary>
        View GetContent(string nameLab, Label tlab, Action<object> action)
        {
            var cell = new StackLayout
            {
                Padding = new Thickness(10, 0, 0, 0),
                Children =
                {
                    new Label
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


            var img = new LorsaliaImage
            {
                Source = "settingcell_arrow.png",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            // The arrow's height is set only on Android.
            if (Device.OS == TargetPlatform.Android)
            {
                img.HeightRequest = 14;
            }
            var right = new StackLayout
            {
                Padding = new Thickness(0, 0, 10, 0),
                Children =
                {
                    tlab,
                    new StackLayout
                    {
                        Children =
                        {
                            img
                        },
                        Padding=new Thickness(5,0,0,0)
                    }
                },
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            var sl = new StackLayout
            {
                Children =
                {
                    cell,
                    right
                },
                BackgroundColor = Color.FromHex("B0C4DE"),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40,
            };
            // A null action leaves the row without a tap recognizer, so it is not tappable.
            if (action != null)
            {
                sl.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(action)
                });
            }
            return sl;
        }

        /// <summary>
        /// One-unit-high grey bar, used here as the divider under the title bar; the list rows use
        /// Common.GetLine instead.
        /// </summary>
        View GetLine()
        {
            var ls = new StackLayout
            {
                HeightRequest = 1,
                BackgroundColor = Color.FromHex("d6d3d3"),
                Spacing = 0
            };
            return ls;
        }
    }
}
