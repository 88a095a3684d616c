/*
 * Shows a read-only profile page for another user, looked up by the id passed to the constructor.
 * The constructor sets the title, stores the id, calls getUserInfo and shows the shared stack as
 * the page content. getUserInfo posts the id and, inside its callback, builds the labelled rows,
 * wraps them in a ScrollView added to stack, and then fills the labels from the returned
 * UserInformation. Which rows appear depends on UserType: type 1 gets a mobile row only, any other
 * type adds a landline row and a synopsis, and type 2 also gets a delivery range. Tapping the
 * mobile or landline value dials it.
 */
using System;

using Xamarin.Forms;
using static Lorsalia.ZenroLia.AllInterface;
using Device = Xamarin.Forms.Device;

namespace Lorsalia.ZenroLia
{
    public class BasicInformationShow : BasePage
    {
        /// <summary>
        /// These gesture labels are created only inside getUserInfo's callback, so they stay null
        /// until a non-null user has been returned.
        /// </summary>
        MR.Gestures.Label cName;//姓名
        MR.Gestures.Label userPhone;//手机
        MR.Gestures.Label userPhoneInfo;//座机
        MR.Gestures.Label userQQ;//QQ
        MR.Gestures.Label addRess;//地区
        MR.Gestures.Label addRessInfo;//详细地址


        /// <summary>
        /// Plain labels laid out with GetContent2; they are created only when UserType is not 1, so
        /// any code touching them must check the same condition.
        /// </summary>
        Label SynopsisInfo;//简介
        Label DeliveryInfo;//配送范围
        #region 构造函数

        /// <summary>
        /// An empty or null str gives the default title "个人资料"; any other str replaces it, e.g. new
        /// BasicInformationShow(5, "X") titles the page "X" and later requests user 5.
        /// </summary>
        public BasicInformationShow(int uID, string str="")
        {
            if (string.IsNullOrEmpty(str))
            {
                showLabel.Text = "个人资料";
            }
            else
            {
                showLabel.Text = str;
            }
            // userID must be set before getUserInfo runs, because the request body is built from
            // it, e.g. 5 becomes "userId=5".
            userID = uID;
            this.BackgroundColor = Color.FromHex("F0F0F0");
            getUserInfo();
            // Content is set at once, while the rows are added to stack later by the callback, so
            // the page first shows whatever stack already holds and grows when the response
            // arrives.
            this.Content = stack;
        }
        #endregion

        #region 换取显示部分 窗口
        /// <summary>
        /// Builds a 35-unit white horizontal row: a bold grey caption fixed at width 100 on the
        /// left, then the passed value label. It also attaches a tap handler to that label, so
        /// calling it twice with the same label would attach two handlers.
        /// </summary>
        private View GetContent(string nameLab, MR.Gestures.Label tlab)
        {
            StackLayout tTocker1 = new StackLayout();
            tTocker1.Padding = new Thickness(10, 0, 0, 0);
            tTocker1.Children.Add(new Label
            {
                Text = nameLab,
                TextColor = Color.FromHex("6d6d6d"),
                FontSize = 14,
                WidthRequest = 100,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold
            });
            tTocker1.HorizontalOptions = LayoutOptions.StartAndExpand;
            var namelable = tTocker1;
            StackLayout tStocker1 = new StackLayout();
            tStocker1.Padding = new Thickness(5, 0, 5, 0);
            tStocker1.Children.Add(namelable);
            tStocker1.Children.Add(tlab);
            tStocker1.BackgroundColor = Color.White;
            tStocker1.Orientation = StackOrientation.Horizontal;
            tStocker1.VerticalOptions = LayoutOptions.FillAndExpand;
            tStocker1.HeightRequest = 35;

            var outStocker = tStocker1;
            // Dialing depends on exact caption text after Trim, so the captions passed in
            // getUserInfo must match "手机（账号）" or "电话" here. Any other caption makes the tap do
            // nothing.
            tlab.Tapped += (sender, e) =>
            {
                if (nameLab.Trim().Equals("手机（账号）"))
                {
                    AllInterface.Common.callPhone(tlab.Text.Trim());
                }
                else if (nameLab.Trim().Equals("电话"))
                {
                    AllInterface.Common.callPhone(tlab.Text.Trim());
                }
            };
            return outStocker;
        }
        /// <summary>
        /// Unlike GetContent, this row keeps the default vertical orientation and sets no fixed
        /// height, so the caption sits above the value and long synopsis or delivery text can wrap
        /// and make the row taller.
        /// </summary>
        private View GetContent2(string nameLab, Label tlab)
        {
            StackLayout tTocker1 = new StackLayout();
            tTocker1.Padding = new Thickness(10, 0, 0, 0);
            tTocker1.Children.Add(new Label
            {
                Text = nameLab,
                TextColor = Color.FromHex("6d6d6d"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold
            });
            tTocker1.HorizontalOptions = LayoutOptions.StartAndExpand;
            var namelable = tTocker1;

            StackLayout tStocker1 = new StackLayout();
            tStocker1.Padding = new Thickness(5, 0, 5, 0);
            tStocker1.Children.Add(namelable);
            // The extra StackLayout only adds padding around the value, indenting it 10 units from
            // the left below the caption.
            tStocker1.Children.Add(new StackLayout { Children = { tlab }, Padding = new Thickness(10, 5, 5, 5)});
            tStocker1.BackgroundColor = Color.White;
            tStocker1.VerticalOptions = LayoutOptions.StartAndExpand;

            var outStocker = tStocker1;
            return outStocker;
        }
        /// <summary>
        /// Row variant with a caption on the left and, on the right, the given image followed by an
        /// arrow icon. When action is not null, a tap anywhere on the row runs it through a
        /// Command; with null the row has no tap handling.
        /// </summary>
        private View GetContent(string nameLab, LorsaliaImage tlab, Action<object> action)
        {
            StackLayout tTocker1 = new StackLayout();
            tTocker1.Padding = new Thickness(10, 0, 0, 0);
            tTocker1.Children.Add(new Label
            {
                Text = nameLab,
                TextColor = Color.FromHex("6d6d6d"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold
            });
            tTocker1.HorizontalOptions = LayoutOptions.StartAndExpand;
            var namelable = tTocker1;

            LorsaliaImage rimg = new LorsaliaImage
            {
                Source = "settingcell_arrow.png",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand,
            };
            // Only Android caps the arrow height at 14; other platforms use the image's own size.
            if (Device.OS == TargetPlatform.Android)
            {
                rimg.HeightRequest = 14;
            }
            StackLayout jtStocker = new StackLayout();
            jtStocker.Padding = new Thickness(0, 0, 10, 0);
            jtStocker.Children.Add(tlab);
            jtStocker.Children.Add(new StackLayout { Children = { rimg }, Padding = new Thickness(5, 0, 0, 0) });
            jtStocker.Orientation = StackOrientation.Horizontal;
            jtStocker.Spacing = 5;
            jtStocker.HorizontalOptions = LayoutOptions.EndAndExpand;

            StackLayout tStocker1 = new StackLayout();
            tStocker1.Children.Add(namelable);
            tStocker1.Children.Add(jtStocker);
            tStocker1.BackgroundColor = Color.White;
            tStocker1.Orientation = StackOrientation.Horizontal;
            tStocker1.VerticalOptions = LayoutOptions.FillAndExpand;
            tStocker1.HeightRequest = 35;

            var outStocker = tStocker1;
            // The recognizer sits on the whole row, not on the image, so taps on the caption
            // trigger the action too.
            if (action != null)
            {

                outStocker.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command =
                        new Command(action)
                });
            }
            return outStocker;
        }
        /// <summary>
        /// One-unit grey bar; getUserInfo puts one above and below each group of rows to draw the
        /// separators.
        /// </summary>
        private View GetLine()
        {
            StackLayout tStocker = new StackLayout();
            tStocker.HeightRequest = 1;
            tStocker.BackgroundColor = Color.FromHex("d6d3d3");
            tStocker.Spacing = 0;
            return tStocker;
        }
        /// <summary>
        /// Builds a blue 40-unit bar with three star columns sized 30, 40 and 30, i.e. 30%, 40% and
        /// 30% of the width. The close icon goes in column 0, the title in column 1, and column 2
        /// is left empty.
        /// </summary>
        private View GetTopLayout()
        {
            Grid topgrid = new Grid
            {
                BackgroundColor = Color.FromHex("0092de"),
                RowSpacing = 0,
                ColumnSpacing = 0
            };

            // The extra 20 units of top padding apply on iOS only and push the whole bar down.
            if (Device.OS == TargetPlatform.iOS) topgrid.Padding = new Thickness(0, 20, 0, 0);
            // 分列
            topgrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30, GridUnitType.Star) });
            topgrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Star) });
            topgrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30, GridUnitType.Star) });
            // 分行
            topgrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40, GridUnitType.Absolute) });
            //1.1
            topgrid.Children.Add(new StackLayout
            {
                Children = { (new LorsaliaImage { Source = "top_navigation_close.png" }) },
                Padding = new Thickness(5, 0, 0, 0),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            }, 0, 0);
            //1.2
            topgrid.Children.Add(new StackLayout
            {
                Children = { (new Label { Text = "个人资料", FontSize = 18, TextColor = Color.White, HorizontalOptions = LayoutOptions.CenterAndExpand,FontAttributes = FontAttributes.Bold }) },
                Padding = new Thickness(5, 0, 0, 0),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions =LayoutOptions.FillAndExpand,
            }, 1, 0);
            return topgrid;
        }
        #endregion
        /// <summary>
        /// Set once by the constructor and read only when building the request body.
        /// </summary>
        int userID;
        private void getUserInfo()
        {
            User CurrUser = CurrentUser.GetUser();
            // The callback runs only when the post completes; every row, the back button and every
            // label value are created in there, so nothing below exists before the response.
            HttpClient.PostAsync<UserInformation>
                    (UrlBind.GetOtherUserInfo, "userId=" + userID,
                    new Callback<UserInformation>
                    (delegate(UserInformation mUser)
                    {
                        // A null result adds nothing and shows no message, so the page keeps only
                        // what stack already held.
                        if (mUser != null)
                        {
                            #region
                            StackLayout tall = new StackLayout
                            {
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                Spacing = 10
                            };
                            // All value labels share one style: grey bold 14-point text,
                            // end-aligned so values line up on the right of their rows.
                            cName = new MR.Gestures.Label { TextColor = Color.FromHex("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold };
                            tall.Children.Add(new StackLayout
                            {
                                Children ={
                            GetLine(),
                            GetContent("名称"
                                ,cName
                                ),
                            GetLine()
                        },
                                Spacing = 0
                            });
                            userPhone = new MR.Gestures.Label { TextColor = Color.FromHex("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold };
                            // userPhoneInfo is created for every user type, even type 1 where it
                            // never gets a row, so the later Tel assignment never hits null.
                            userPhoneInfo = new MR.Gestures.Label { TextColor = Color.FromHex("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold };
                            // Type 1 shows only the mobile row; every other type shows mobile and
                            // landline in one group, with a separator between them.
                            if (mUser.UserType.Equals(1))
                            {
                                tall.Children.Add(new StackLayout
                                {
                                    Children ={
                            GetLine(),
                            GetContent("手机（账号）"
                                ,userPhone
                                ),
                            GetLine()
                        },
                                    Spacing = 0
                                });
                            }
                            else
                            {
                                tall.Children.Add(new StackLayout
                                {
                                    Children ={
                            GetLine(),
                            GetContent("手机（账号）"
                                ,userPhone
                                ),
                            GetLine(),
                            GetContent("电话"
                                ,userPhoneInfo),
                                GetLine()
                        },
                                    Spacing = 0
                                });
                            }
                            // The caption covers both QQ and WeChat, and both are read from the
                            // single QQ property below.
                            userQQ = new MR.Gestures.Label { TextColor = Color.FromHex("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold };
                            tall.Children.Add(new StackLayout
                            {
                                Children ={
                            GetLine(),
                            GetContent("QQ／微信"
                                ,userQQ),
                                GetLine()
                        },
                                Spacing = 0
                            });
                            addRess = new MR.Gestures.Label { TextColor = Color.FromHex("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold };
                            addRessInfo = new MR.Gestures.Label { TextColor = Color.FromHex("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold };
                            // Region and detailed address share one group; the region text is
                            // assembled from several fields further down.
                            tall.Children.Add(new StackLayout
                            {
                                Children ={
                            GetLine(),
                            GetContent("地区"
                                ,addRess),
                            GetLine(),
                            GetContent("详细地址"
                                ,addRessInfo),
                                GetLine()
                        },
                                Spacing = 0
                            });

                            // This test must match the one before the SynopsisInfo assignment,
                            // since the label exists only when this branch has run.
                            if (mUser.UserType != 1)
                            {
                                SynopsisInfo = new Label
                                {
                                    TextColor = Color.FromHex("949494"),
                                    FontSize = 14,
                                    HorizontalOptions = LayoutOptions.Start,
                                    VerticalOptions = LayoutOptions.CenterAndExpand,
                                    FontAttributes = FontAttributes.Bold
                                };
                                // DeliveryInfo is created for every type other than 1, but its row
                                // is added only for type 2; the text is likewise set only for type
                                // 2.
                                DeliveryInfo = new Label
                                {
                                    TextColor = Color.FromHex("949494"),
                                    FontSize = 14,
                                    HorizontalOptions = LayoutOptions.Start, 
                                    VerticalOptions = LayoutOptions.CenterAndExpand,
                                    FontAttributes = FontAttributes.Bold 
                                };
                                
                                tall.Children.Add(new StackLayout
                                {
                                    Children ={
                            GetLine(),
                                    GetContent2("简 介"
                                ,SynopsisInfo),
                            GetLine()
                        },
                                    Spacing = 0
                                });
                                if (mUser.UserType.Equals(2))
                                {
                                    tall.Children.Add(new StackLayout
                                    {
                                        Children ={
                            GetLine(),
                            GetContent2("配送范围"
                                ,DeliveryInfo),
                            GetLine()
                        },
                                        Spacing = 0
                                    });
                                }
                            }
                            // The button pops the current page off AllInterface.NavigationPage, so
                            // it leaves this page rather than navigating anywhere new.
                            Button btnSuiJi = new Button
                            {
                                TextColor = Color.White,
                                BackgroundColor = Color.FromHex("0092de"),
                                Text = "返  回",
                                FontAttributes = FontAttributes.Bold,
                                FontSize = 16

                            };
                            tall.Children.Add(new StackLayout { Children = { btnSuiJi }, Padding = new Thickness(10, 20, 10, 10) });
                            btnSuiJi.Clicked += (sender, e) =>
                            {
                                AllInterface.NavigationPage.PopPage();
                            };

                            #endregion
                            // The ScrollView lets the rows scroll when they are taller than the
                            // screen; it is added to the stack that the constructor already made
                            // the page content.
                            var scrs = new ScrollView { Content = tall, VerticalOptions = LayoutOptions.FillAndExpand };
                            stack.Children.Add(scrs);
                            // Labels are filled after the layout is built; since each label is a
                            // shared reference, the rows show the values as soon as they are set.
                            cName.Text = mUser.Nike;
                            userPhone.Text = mUser.Phone;
                            userPhoneInfo.Text = mUser.Tel;
                            userQQ.Text = mUser.QQ;
                            // Parts are joined with commas, and the circle name is appended only
                            // when CircleId has a value. For example, A, B, C with no CircleId
                            // gives "A,B,C", and with a CircleId and CircleName D it gives
                            // "A,B,C,D"; a null part becomes empty, as in "A,,C".
                            addRess.Text = mUser.ProvinceName + "," + mUser.CityName + "," + mUser.AreaName + (mUser.CircleId.HasValue ? ("," + mUser.CircleName) : string.Empty);
                            addRessInfo.Text = mUser.ShouAddress;
                            // Synopsis text is written only for types other than 1, matching where
                            // SynopsisInfo was created.
                            if (mUser.UserType != 1)
                            {
                                if (mUser.CompInfo != null && mUser.CompInfo.Length > 10)
                                {
                                    SynopsisInfo.Text = mUser.CompInfo;
                                }
                                else
                                {
                                    SynopsisInfo.Text = mUser.CompInfo;
                                }
                            }
                            // Type 2 also passes the earlier not-1 test, so DeliveryInfo was
                            // created and is safe to assign here.
                            if (mUser.UserType == 2)
                            {
                                if (mUser.PeiSong != null && mUser.PeiSong.Length > 10)
                                {
                                    DeliveryInfo.Text = mUser.PeiSong;
                                }
                                else
                                {
                                    DeliveryInfo.Text = mUser.PeiSong;
                                }
                            }
                        }
                    }), null, 25);


        }
    }
}
