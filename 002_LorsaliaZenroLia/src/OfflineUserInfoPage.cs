/*
 * Builds a read-only profile screen for one user, either from a given UserServiceModel or from one
 * loaded by id through UserService. getUserInfo first builds rows of bold captions with grey value
 * labels separated by 1-unit lines. It wraps them in a ScrollView added to the inherited stack,
 * and only then fills the labels from mUser. Which rows appear depends on UserType: type 1 gets a
 * single phone row, and other types also get a second phone row and an intro section. Type 2
 * additionally gets a delivery-range section. Tapping either phone value starts a call, and the
 * bottom button pops the page.
 */
using System;

namespace Lorsalia.ZenroLia
{
    public class OfflineUserInfoPage : BasePage
    {
        private MR.Gestures.Label cName;
        private MR.Gestures.Label userPhone;
        private MR.Gestures.Label userPhoneInfo;
        private MR.Gestures.Label userQQ;
        private MR.Gestures.Label addRess;
        private MR.Gestures.Label addRessInfo;
        private Xamarin.Forms.Label SynopsisInfo;
        private Xamarin.Forms.Label DeliveryInfo;
        private int userID;
        private UserServiceModel mUser;
        /// <summary>
        /// The layout is built into stack before it is assigned as Content, so getUserInfo must run
        /// first. A null model leaves stack without the scroll view.
        /// </summary>
        public OfflineUserInfoPage(UserServiceModel model)
        {
            this.mUser = model;
            this.BackgroundColor = Xamarin.Forms.Color.FromHex("F0F0F0");
            getUserInfo();
            this.Content = stack;

        }
        /// <summary>
        /// Loads the user synchronously from UserService inside the constructor, so a slow Get
        /// delays the page's creation. A null result behaves like the other constructor given null.
        /// </summary>
        public OfflineUserInfoPage(int Id) {
            UserService u = new UserService();
            this.mUser = u.Get(Id);
            this.BackgroundColor = Xamarin.Forms.Color.FromHex("F0F0F0");
            getUserInfo();
            this.Content = stack;
        }

        /// <summary>
        /// Returns a 35-unit-high horizontal row with a caption on the left and tlab on the right.
        /// The caption's WidthRequest of 100 keeps the value labels starting at the same offset
        /// across rows.
        /// </summary>
        private Xamarin.Forms.View GetContent(string nameLab, MR.Gestures.Label tlab)
        {
            var v = new Xamarin.Forms.StackLayout
            {
                Padding = new Xamarin.Forms.Thickness(10,0,0,0),
                Children =
				{
					new Xamarin.Forms.Label{
						Text = nameLab,
						TextColor =Xamarin.Forms.Color.FromHex("6d6d6d"),
						FontSize=14,
						WidthRequest=100,
						HorizontalOptions= Xamarin.Forms.LayoutOptions.StartAndExpand,
						VerticalOptions=Xamarin.Forms.LayoutOptions.CenterAndExpand,
						FontAttributes=Xamarin.Forms.FontAttributes.Bold
					}
				},
                HorizontalOptions = Xamarin.Forms.LayoutOptions.StartAndExpand,
            };



            var v1 = new Xamarin.Forms.StackLayout
            {
                Padding = new Xamarin.Forms.Thickness(5, 0, 5, 0),
                Children = { v, tlab },
                BackgroundColor = Xamarin.Forms.Color.White,
                Orientation = Xamarin.Forms.StackOrientation.Horizontal,
                VerticalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand,
                HeightRequest = 35

            };

            // Each call attaches a new handler to tlab, so one label passed to GetContent twice
            // would dial twice per tap.
            tlab.Tapped += (object sender, MR.Gestures.TapEventArgs e) =>
            {
                // Empty or whitespace text is ignored so that no call is attempted without a
                // number.
                if (string.IsNullOrWhiteSpace(tlab.Text))
                {
                    return;
                }
                // The caption string itself decides whether a tap dials. Renaming either phone
                // caption in getUserInfo without changing it here would stop that row from
                // calling.
                if (nameLab.Trim().Equals("手机（账号）"))
                {
                    AllInterface.Common.callPhone(tlab.Text.Trim());
                }
                else if (nameLab.Trim().Equals("电话"))
                {
                    AllInterface.Common.callPhone(tlab.Text.Trim());

                }
            };
            return v1;
        }

        /// <summary>
        /// Unlike GetContent, this stacks the caption above the value using StackLayout's default
        /// vertical orientation and sets no fixed height. A long multi-line text can grow the row
        /// instead of being clipped to 35 units.
        /// </summary>
        private Xamarin.Forms.View GetContent2(string nameLab, Xamarin.Forms.Label tlab)
        {
            var v = new Xamarin.Forms.StackLayout
            {
                Padding = new Xamarin.Forms.Thickness(10, 0, 0, 0),
                Children =
				{
					new Xamarin.Forms.Label{
						Text = nameLab,
						TextColor =Xamarin.Forms.Color.FromHex("6d6d6d"),
						FontSize=14,
						HorizontalOptions=Xamarin.Forms.LayoutOptions.StartAndExpand,
						VerticalOptions=Xamarin.Forms.LayoutOptions.CenterAndExpand,
						FontAttributes=Xamarin.Forms.FontAttributes.Bold
					}
				},
                HorizontalOptions = Xamarin.Forms.LayoutOptions.StartAndExpand,
            };

            var v2 = new Xamarin.Forms.StackLayout
            {
                Padding = new Xamarin.Forms.Thickness(10, 5, 5, 5),
                Children = { tlab }
            };



            var v1 = new Xamarin.Forms.StackLayout
            {
                Padding = new Xamarin.Forms.Thickness(5, 0, 5, 0),
                Children = {
                    v,
                    v2
                },
                BackgroundColor = Xamarin.Forms.Color.White,
                VerticalOptions = Xamarin.Forms.LayoutOptions.StartAndExpand
            };



            return v1;
        }

        /// <summary>
        /// Builds a captioned row with tlab and a right-pointing arrow image on the right. When
        /// action is non-null, the whole row becomes tappable through a Command wrapping action. A
        /// null action leaves it as a plain display row.
        /// </summary>
        private Xamarin.Forms.View GetContent(string nameLab, LorsaliaImage tlab, Action<object> action)
        {

            var v = new Xamarin.Forms.StackLayout
            {
                Padding = new Xamarin.Forms.Thickness(10, 0, 0, 0),
                Children =
				{
					new Xamarin.Forms.Label{
						Text = nameLab,
						TextColor =Xamarin.Forms.Color.FromHex("6d6d6d"),
						FontSize=14,
						HorizontalOptions=Xamarin.Forms.LayoutOptions.StartAndExpand,
						VerticalOptions=Xamarin.Forms.LayoutOptions.CenterAndExpand,
						FontAttributes=Xamarin.Forms.FontAttributes.Bold
					}
				},
                HorizontalOptions = Xamarin.Forms.LayoutOptions.StartAndExpand,
            };

            var img = new LorsaliaImage
            {
                Source = "settingcell_arrow.png",
                VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand,
                HorizontalOptions = Xamarin.Forms.LayoutOptions.EndAndExpand
            };

            // Only Android gets the 14-unit height on the arrow; other platforms use the image's
            // own size.
            if (Xamarin.Forms.Device.OS == Xamarin.Forms.TargetPlatform.Android)
            {
                img.HeightRequest = 14;
            }

            var v1 = new Xamarin.Forms.StackLayout
            {
                Padding = new Xamarin.Forms.Thickness(0, 0, 10, 0),
                Children =
				{
					tlab,
					new Xamarin.Forms.StackLayout{
                        Padding = new Xamarin.Forms.Thickness(5, 0, 0, 0),
						Children = { img }
					}
				},
                Orientation = Xamarin.Forms.StackOrientation.Horizontal,
                Spacing = 5,
                HorizontalOptions = Xamarin.Forms.LayoutOptions.EndAndExpand
            };



            var v2 = new Xamarin.Forms.StackLayout
            {
                Children = { v, v1 },
                BackgroundColor = Xamarin.Forms.Color.White,
                Orientation = Xamarin.Forms.StackOrientation.Horizontal,
                VerticalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand,
                HeightRequest = 35

            };
            // The recognizer sits on the outer row v2, so taps on the caption, tlab or the arrow
            // all reach the action.
            if (action != null)
            {
                v2.GestureRecognizers.Add(new Xamarin.Forms.TapGestureRecognizer
                {
                    Command = new Xamarin.Forms.Command(action)
                });
            }
            return v2;
        }

        /// <summary>
        /// A 1-unit-high filled StackLayout works as a horizontal divider. Each section wraps its
        /// rows between these with Spacing 0 so the lines touch the rows.
        /// </summary>
        private Xamarin.Forms.View GetLine()
        {
            var linev = new Xamarin.Forms.StackLayout { HeightRequest = 1, BackgroundColor = Xamarin.Forms.Color.FromHex("d6d3d3"), Spacing = 0 };
            return linev;
        }
        /// <summary>
        /// Builds a header bar with a 40-unit-high single row and three star columns sized
        /// 30:40:30. On a 300-unit-wide screen they come to 90, 120 and 90. The close icon goes in
        /// the left column and the title in the centre one.
        /// </summary>
        private Xamarin.Forms.View GetTopLayout()
        {
            var grid = new Xamarin.Forms.Grid
            {
                BackgroundColor = Xamarin.Forms.Color.FromHex("0092de"),
                RowSpacing = 0,
                ColumnSpacing = 0

            };
            // Only iOS gets an extra 20 units of top padding above the bar.
            if (Xamarin.Forms.Device.OS == Xamarin.Forms.TargetPlatform.iOS)
            {
                grid.Padding = new Xamarin.Forms.Thickness(0, 20, 0, 0);
            }
            grid.ColumnDefinitions.Add(new Xamarin.Forms.ColumnDefinition { Width = new Xamarin.Forms.GridLength(30, Xamarin.Forms.GridUnitType.Star) });

            grid.ColumnDefinitions.Add(new Xamarin.Forms.ColumnDefinition { Width = new Xamarin.Forms.GridLength(40, Xamarin.Forms.GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new Xamarin.Forms.ColumnDefinition { Width = new Xamarin.Forms.GridLength(30, Xamarin.Forms.GridUnitType.Star) });
            grid.RowDefinitions.Add(new Xamarin.Forms.RowDefinition { Height = new Xamarin.Forms.GridLength(40, Xamarin.Forms.GridUnitType.Absolute) });

            grid.Children.Add(new Xamarin.Forms.StackLayout
            {
                Children =
                {
                    new  LorsaliaImage{
                        Source="top_navigation_close.png"
                    }
                },
                Padding = new Xamarin.Forms.Thickness(5, 0, 0, 0),
                VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand,
                HorizontalOptions = Xamarin.Forms.LayoutOptions.StartAndExpand

            }, 0, 0);


            grid.Children.Add(new Xamarin.Forms.StackLayout
            {
                Children =
                {
                    new Xamarin.Forms.Label
                    {
                        Text="个人资料",
                        FontSize=18,
                        TextColor = Xamarin.Forms.Color.White,
                        HorizontalOptions=Xamarin.Forms.LayoutOptions.CenterAndExpand,
                        FontAttributes=Xamarin.Forms.FontAttributes.Bold

                    }

                },
                Padding = new Xamarin.Forms.Thickness(5, 0, 0, 0),
                VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand,
                HorizontalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand

            }, 1, 0);


            return grid;


        }



        private void getUserInfo()
        {
            // With no user nothing is built, so no scroll view or back button is added to stack.
            if (mUser != null)
            {
                var mgrid = new Xamarin.Forms.StackLayout
                {
                    VerticalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand,
                    Spacing = 10
                };


                cName = new MR.Gestures.Label
                {
                    TextColor = Xamarin.Forms.Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                    VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand,
                    FontAttributes = Xamarin.Forms.FontAttributes.Bold
                };



                mgrid.Children.Add(new Xamarin.Forms.StackLayout
                {
                    Spacing = 0,
                    Children = {
                        GetLine(),
                        GetContent("名称", cName),
                        GetLine()
                    }
                });


                userPhone = new MR.Gestures.Label
                {
                    TextColor = Xamarin.Forms.Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                    VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand,
                    FontAttributes = Xamarin.Forms.FontAttributes.Bold
                };
                userPhoneInfo = new MR.Gestures.Label
                {
                    TextColor = Xamarin.Forms.Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                    VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand,
                    FontAttributes = Xamarin.Forms.FontAttributes.Bold
                };

                // The cast matters: short.Equals with a plain int literal would box the int and
                // compare unequal. Without it, every user would take the else branch.
                if (mUser.UserType.Equals((short)1))
                {
                    mgrid.Children.Add(new Xamarin.Forms.StackLayout
                    {
                        Spacing = 0,
                        Children = {
                            GetLine(),
                            GetContent("手机（账号）", userPhone),
                            GetLine()
                    }
                    });
                }
                else
                {
                    // Non-type-1 users get a second phone row bound to Tel. Both phone rows dial
                    // on tap because GetContent matches on these caption strings.
                    mgrid.Children.Add(new Xamarin.Forms.StackLayout
                    {
                        Spacing = 0,
                        Children =
                        {
                            GetLine(),
                            GetContent("手机（账号）", userPhone),
                            GetLine(),
                            GetContent("电话", userPhoneInfo ),
                            GetLine()

                        }
                    });
                }





                userQQ = new MR.Gestures.Label
                {
                    TextColor = Xamarin.Forms.Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                    VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand,
                    FontAttributes = Xamarin.Forms.FontAttributes.Bold
                };

                mgrid.Children.Add(new Xamarin.Forms.StackLayout
                {
                    Spacing = 0,
                    Children =
                    {
                        GetLine(),
                        GetContent("QQ／微信", userQQ),
                        GetLine()
                    }
                });

                addRess = new MR.Gestures.Label
                {
                    TextColor = Xamarin.Forms.Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                    VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand,
                    FontAttributes = Xamarin.Forms.FontAttributes.Bold
                };

                addRessInfo = new MR.Gestures.Label
                {
                    TextColor = Xamarin.Forms.Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = Xamarin.Forms.LayoutOptions.End,
                    VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand,
                    FontAttributes = Xamarin.Forms.FontAttributes.Bold
                };


                mgrid.Children.Add(new Xamarin.Forms.StackLayout
                {
                    Spacing = 0,
                    Children =
                    {
                        GetLine(),
                        GetContent("地区", addRess),
                        GetLine(),
                        GetContent("详细地址", addRessInfo),

                        GetLine()
                    }
                });
                // SynopsisInfo and DeliveryInfo are created only in this branch. The text
                // assignment further down must stay under the same UserType != 1 condition, or it
                // would dereference null labels.
                if (mUser.UserType != 1)
                {
                    // These labels use Start alignment rather than End because GetContent2 places
                    // them under the caption as left-aligned body text.
                    SynopsisInfo = new Xamarin.Forms.Label
                    {
                        TextColor = Xamarin.Forms.Color.FromHex("949494"),
                        FontSize = 14,
                        HorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                        VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand,
                        FontAttributes = Xamarin.Forms.FontAttributes.Bold
                    };
                    DeliveryInfo = new Xamarin.Forms.Label
                    {
                        TextColor = Xamarin.Forms.Color.FromHex("949494"),
                        FontSize = 14,
                        HorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                        VerticalOptions = Xamarin.Forms.LayoutOptions.CenterAndExpand,
                        FontAttributes = Xamarin.Forms.FontAttributes.Bold

                    };

                    mgrid.Children.Add(new Xamarin.Forms.StackLayout
                    {
                        Spacing = 0,
                        Children =
                        {
                            GetLine(),
                            GetContent2("简 介", SynopsisInfo),
                            GetLine()
                        }
                    });

                    // DeliveryInfo is still created for every non-type-1 user, but only type 2
                    // shows it. Other types set its text without it being shown.
                    if (mUser.UserType.Equals((short)2))
                    {
                        mgrid.Children.Add(new Xamarin.Forms.StackLayout
                        {
                            Spacing = 0,
                            Children =
                            {
                                GetLine(),
                                GetContent2("配送范围",DeliveryInfo ),
                                GetLine()
                            }
                        });
                    }
                }

                Xamarin.Forms.Button btnback = new Xamarin.Forms.Button()
                {
                    TextColor = Xamarin.Forms.Color.White,
                    BackgroundColor = Xamarin.Forms.Color.FromHex("0092de"),
                    Text = "返  回",
                    FontAttributes = Xamarin.Forms.FontAttributes.Bold,
                    FontSize = 16
                };


                mgrid.Children.Add(new Xamarin.Forms.StackLayout()
                {
                    Padding = new Xamarin.Forms.Thickness(10, 20, 10, 10),
                    Children = { btnback }
                });

                // Closing goes through the app's navigation wrapper, so the page leaves the same
                // navigation stack it was pushed on.
                btnback.Clicked += (object sender, EventArgs e) =>
                {

                    AllInterface.NavigationPage.PopPage();
                };


                // The scroll view lets the profile plus the back button scroll when the intro or
                // address text makes the content taller than the screen.
                Xamarin.Forms.ScrollView ms = new Xamarin.Forms.ScrollView { Content = mgrid, VerticalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand };
                stack.Children.Add(ms);


                // Texts are set after the layout is built; the labels are already referenced in
                // the rows, so the values appear in place.
                cName.Text = mUser.Nike;
                userPhone.Text = mUser.Phone;
                userPhoneInfo.Text = mUser.Tel;

                userQQ.Text = mUser.QQ;
                // String concatenation turns null parts into empty text. Province "A", city null
                // and area "C" give "A,,C".
                addRess.Text = mUser.ProvinceName + "," + mUser.CityName + "," + mUser.AreaName;
                addRessInfo.Text = mUser.ShouAddress;
                if (mUser.UserType != 1)
                {

                    // Both branches assign CompInfo unchanged, so a null or short intro produces
                    // the same label text as a long one.
                    if (mUser.CompInfo != null && mUser.CompInfo.Length > 10)
                    {
                        SynopsisInfo.Text = mUser.CompInfo;
                    }
                    else {
                        SynopsisInfo.Text = mUser.CompInfo;
                    }
                    // PeiSong is always assigned for non-type-1 users, even though the delivery
                    // section was added only for type 2.
                    DeliveryInfo.Text = mUser.PeiSong;
                }


            }
        }

    }
}
