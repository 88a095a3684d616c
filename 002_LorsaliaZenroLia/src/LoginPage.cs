/*
 * Builds a login form where the user picks one of two login types and enters a user name, a
 * password and, for the second type, a merchant name, then posts them form-encoded to the login
 * endpoint. The constructor lays out the page and wires the login button. GetLoginStack builds the
 * input grid and shares the entry fields and the typeId field with the constructor: the type
 * picker writes typeId and the login handler reads it. On success the returned user replaces any
 * cached one, dependent views are refreshed according to the login type, and the page is popped
 * from navigation.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using TwinTechsForms;
using XLabs.Forms.Styles;
using XLabs.Platform.Device;
using Newtonsoft.Json;
using XLabs.Enums;


namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 用户登录界面类文件
    /// </summary>
    public class LoginPage : BasePage
    {
        /// <summary>
        /// The entry fields are created in the constructor before GetLoginStack runs, because the
        /// grid built there places these same instances.
        /// </summary>
        private ExtendedEntry uname;
        private ExtendedEntry upwd;
        private ExtendedEntry ushanghu;
        private static EventHandler blu;
        /// <summary>
        /// Login type sent to the server: 1 for the ordinary user type, 2 for the salesperson type.
        /// The action sheet in GetLoginStack sets it, and the login handler reads it to decide
        /// validation and the post-login refresh.
        /// </summary>
        private int typeId = 1;
        public LoginPage(UserInfoView userInfoView = null, OrderView orderview = null)
        {
            showLabel.Text = "用户注册";
            this.BackgroundColor = Color.FromHex("f5f5f5");
            uname = new ExtendedEntry
            {
                Placeholder = "用户名/用户手机号",
                TextColor = Color.Black,
                BackgroundColor = Color.White,
                PlaceholderTextColor = Color.FromHex("777"),
                Text = string.Empty,
                HasBorder = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Font = Font.SystemFontOfSize(16)                
            };
            upwd = new ExtendedEntry
            {
                Placeholder = "密码",
                TextColor = Color.Black,
                BackgroundColor = Color.White,
                PlaceholderTextColor = Color.FromHex("777"),
                IsPassword = true,
                HasBorder = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Font = Font.SystemFontOfSize(16),
                Text = string.Empty
            };
            ushanghu = new ExtendedEntry
            {
                Placeholder = "商户名称",
                TextColor = Color.Black,
                BackgroundColor = Color.White,
                PlaceholderTextColor = Color.FromHex("777"),
                HasBorder = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Font = Font.SystemFontOfSize(16),
                Text = string.Empty
            };
            
            Button loginBtn = new Button
            {
                Text = "登 录",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                BorderRadius = 2,
            };
            // GetLoginStack must be called after the three entries exist, since it places them in
            // its grid and attaches handlers to them.
            var grid = this.GetLoginStack();
            LorsaliaImage image = new LorsaliaImage { Source = "cymeralogo.png", HorizontalOptions = LayoutOptions.CenterAndExpand, HeightRequest = 80 };
            Button registerBtn = new Button
            {
                Text = "注册账号",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                BorderRadius = 2,
            };
            // Opens the registration flow by pushing a new page onto the app's navigation.
            registerBtn.Clicked += (sender, e) =>
            {
                AllInterface.NavigationPage.PushPage(new RegisterFirstPage());
            };
            // The layout runs from top to bottom as the logo, the input grid, the login button and
            // the register button. The stack container comes from the base page and becomes the
            // page content.
            stack.Children.Add(new StackLayout
            {
                Children = {
                    new StackLayout{
                        Children={image},
                        Padding= new Thickness(0,10,0,10),
                    },
                    grid,
                    new StackLayout{
                        Children={loginBtn},
                        Padding= new Thickness(10,10,10,0),
                    },
                    new StackLayout{
                        Children={registerBtn},
                        Padding= new Thickness(10,10,10,0),
                    }
                }
            });
            this.Content = stack;

            // This local flag is captured by the click handler and by both response callbacks. It
            // is set just before the request and cleared in each callback, so taps made while a
            // request is in flight are ignored.
            bool islogining = false; //防止重复登录标志

            //登录对象数据传递
            loginBtn.Clicked += (sender, e) =>
            {
                // Removing focus first also hides the clear icons, through the Unfocused handlers
                // set up in GetLoginStack.
                this.uname.Unfocus();
                this.upwd.Unfocus();
                // The checks run in this order: connectivity, the in-flight guard, empty
                // credentials, then the merchant name for type 2 only. Any failure returns before
                // islogining is set, so no request starts.
                if (!AllInterface.Common.IsNetworking())
                {
                    AllInterface.Dialog.Alert("请检查是否连接互联网！", "提示", "确定");
                    return;
                }
                if (islogining)
                {
                    return;
                }

                if (string.IsNullOrEmpty(this.uname.Text) || string.IsNullOrEmpty(this.upwd.Text))
                {
                    AllInterface.Dialog.Alert("用户名或密码不能为空！", "提示", "确定");
                    return;
                }

                // The merchant name is required only for type 2. For type 1 its row is collapsed,
                // but its text is still sent as parentName.
                if (typeId == 2 && string.IsNullOrEmpty(this.ushanghu.Text))
                {
                    AllInterface.Dialog.Alert("商户名称为空！", "提示", "确定");
                    return;
                }

                islogining = true;
                AllInterface.Dialog.Loadding("登录中...");
                // The body is built by hand as name=value pairs joined with &. Each text is
                // escaped with Uri.EscapeDataString so that & or = inside a value cannot split the
                // fields; for example, the password a&b becomes a%26b. A null merchant text is
                // sent as an empty parentName. The two lambdas are the success and failure
                // callbacks, and 15 is passed as the final argument.
                HttpClient.PostAsync<ServiceBaseModel<User>>(UrlBind.Login, "uname=" + Uri.EscapeDataString(this.uname.Text) + "&upwd=" + Uri.EscapeDataString(this.upwd.Text) + "&typeId=" + typeId + "&parentName=" + Uri.EscapeDataString(this.ushanghu.Text ?? string.Empty)
                    , (user) =>
                    {
                        // The flag is cleared before either branch, so a later tap can retry
                        // whether the server accepted or rejected the credentials.
                        islogining = false;
                        if (user == null || user.IsSuccess == false)
                        {
                            // A null result gets a generic message; otherwise the server's Error
                            // text is shown.
                            AllInterface.Dialog.Alert(user == null ? "登录失败！" : user.Error, "提示", "确定");
                        }
                        else
                        {
                            // The old cached user and city entries are removed before the new user
                            // is stored, so nothing from a previous account survives under these
                            // keys.
                            if (AllInterface.StorageCache.HasKey("userkey"))
                            {
                                AllInterface.StorageCache.Delete("userkey");
                            }
                            if (AllInterface.StorageCache.HasKey("citydic"))
                            {
                                AllInterface.StorageCache.Delete("citydic");
                            }
                            AllInterface.StorageCache.Set<User>("userkey", user.Data);
                            //登录成功后
                            var uview = App.GetUserInfoView();
                            // Type 2 reloads the user view with true, then drops the locally
                            // stored sale record unless it exists and its Id matches the SaleId of
                            // the account just logged in. Type 1 reloads with false and then
                            // fetches check and money data for the view.
                            if (typeId.Equals(2))
                            {
                                uview.reLoadUserLogin(true);
                                App.GetUserOrderView().reLoadUserLogin(false);

                                var mod = new UsersSaleService();
                                var local = mod.GetSale();
                                if (local == null || local.Id != user.Data.SaleId)
                                {
                                    mod.Clear();
                                }
                            }
                            else
                            {
                                uview.reLoadUserLogin(false);
                                App.getCheck(uview);
                                App.getUserMoney(uview, 0);
                                App.GetUserOrderView().reLoadUserLogin(false);
                            }
                            // Both types then refresh the index, other and news views before this
                            // page is closed.
                            App.GetIndexView().BindIndex();
                            App.GetOtherView().ReLoad();
                            App.CheckNews();
                            AllInterface.NavigationPage.PopPage();
                        }
                        // The loading indicator closes after either outcome; on success this
                        // happens after the page has been popped.
                        AllInterface.Dialog.ClosedLoadding();
                    }
                    , (code) =>
                    {
                        islogining = false;
                        AllInterface.Dialog.ClosedLoadding();
                        // A 404 code is treated as a connectivity problem, and every other failure
                        // code gets the generic message.
                        if (code == 404)
                        {
                            AllInterface.Dialog.Alert("请确认是否连接互联网", "提示", "确定");
                            return;
                        }
                        AllInterface.Dialog.Alert("登录失败", "提示", "确定");
                    }
                    , 15);
            };
        }
        #region 界面布局设计

        /// <summary>
        /// Builds the credentials block as a seven-row grid. Its rows are the type picker, a
        /// separator, the user name, a separator, the password, and then a separator and a
        /// merchant-name row that both start at zero height. Each entry gets a clear icon in the
        /// right column.
        /// </summary>
        private StackLayout GetLoginStack()
        {
            StackLayout login = new StackLayout { Spacing = 0, BackgroundColor = Color.White };
            LorsaliaImage userIcon = new LorsaliaImage { Source = "login_user.png", VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand };
            LorsaliaImage unameIcon = new LorsaliaImage { Source = "iconfont_yonghuming.png", VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand };
            LorsaliaImage upwdIcon = new LorsaliaImage { Source = "login_key.png", VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand };
            LorsaliaImage closeuser = new LorsaliaImage { Source = "login_close_icon.png", IsVisible = false, VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand };
            LorsaliaImage closesh = new LorsaliaImage { Source = "login_close_icon.png", IsVisible = false, VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand };
            LorsaliaImage closepwd = new LorsaliaImage { Source = "login_close_icon.png", IsVisible = false, VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand };
            LorsaliaImage shanghuIcon = new LorsaliaImage { Source = "iconfont_llmenustorename.png", VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand };

            // On Android the four row icons get an explicit height of 18; other platforms keep the
            // image's own sizing.
            if (Device.OS == TargetPlatform.Android)
            {
                unameIcon.HeightRequest = 18;
                upwdIcon.HeightRequest = 18;
                shanghuIcon.HeightRequest = 18;
                userIcon.HeightRequest = 18;
            }
            MR.Gestures.Label typeLab = new MR.Gestures.Label
            {
                Text = "用户",
                TextColor = Color.FromHex("000"),
                FontSize = 16,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            // These row definitions are kept in variables so the type picker can resize them
            // later. At height 0 the merchant separator and merchant entry stay in the grid but
            // take no space.
            RowDefinition rowdefin1 = new RowDefinition { Height = new GridLength(0, GridUnitType.Absolute) };
            RowDefinition rowdefin2 = new RowDefinition { Height = new GridLength(0, GridUnitType.Absolute) };
            // The keys are the typeId values as strings. The values are the labels shown in the
            // action sheet and copied to typeLab.
            Dictionary<string, string> dicStr = new Dictionary<string, string>();
            dicStr.Add("1", "用户");
            dicStr.Add("2", "业务员");
            typeLab.Tapped += (sender, e) =>
            {
                AllInterface.Dialog.ActionSheet("选择登录类型", dicStr, (str) =>
                {
                    // The chosen key is parsed back into typeId. Picking the second entry gives
                    // key "2", so typeId becomes 2 and the merchant rows expand to heights 1 and
                    // 55. Choosing key "1" collapses both rows to 0 again.
                    typeId = Convert.ToInt32(str);
                    typeLab.Text = dicStr[str];
                    if (typeId == 1)
                    {
                        rowdefin1.Height = 0;
                        rowdefin2.Height = 0;
                    }
                    else
                    {
                        rowdefin1.Height = new GridLength(1, GridUnitType.Absolute);
                        rowdefin2.Height = new GridLength(55, GridUnitType.Absolute);
                    }
                }, "取消", null, null);
            };
            // The columns are 30 units for the icon, the remaining width for the field, and 30
            // units for the clear icon. Children are given as view, column, row; the separators
            // use the left, right, top, bottom form, so 0, 3, 1, 2 spans all three columns in row
            // 1.
            Grid unameGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                Padding = new Thickness(10, 0, 10, 0),
                RowDefinitions =
                        {
                            new RowDefinition { Height = new GridLength(55, GridUnitType.Absolute) },
                            new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) },
                            new RowDefinition { Height = new GridLength(55, GridUnitType.Absolute) },
                            new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) },
                            new RowDefinition { Height = new GridLength(55, GridUnitType.Absolute) },
                            rowdefin1,
                            rowdefin2
                        },
                ColumnDefinitions = {
                            new ColumnDefinition { Width = new GridLength(30, GridUnitType.Absolute) },
                            new ColumnDefinition { Width = new GridLength (100, GridUnitType.Star) },
                            new ColumnDefinition { Width = new GridLength(30, GridUnitType.Absolute) },
                        },
                Children = {
                            { new StackLayout{  Children={userIcon}}, 0, 0 },
                            { new StackLayout{  Children={typeLab}, Padding = new Thickness(22, 0, 0, 0), HorizontalOptions = LayoutOptions.FillAndExpand}, 1, 0 },
                            { new StackLayout{ HeightRequest = 0.5, BackgroundColor = Color.FromHex("a7a7a7") }, 0, 3, 1, 2 },
                            { new StackLayout{ Children={unameIcon}}, 0, 2 },
                            { new StackLayout{ Children= {uname}, Padding = new Thickness(10,0,0,0),HorizontalOptions = LayoutOptions.FillAndExpand},1, 2 },
                            { closeuser, 2, 2 },
                            { new StackLayout{ HeightRequest = 0.5, BackgroundColor = Color.FromHex("a7a7a7") }, 0, 3, 3, 4},
                            { new StackLayout{ Children={upwdIcon}}, 0, 4 },
                            { new StackLayout{ Children= {upwd}, Padding = new Thickness(10,0,0,0),HorizontalOptions = LayoutOptions.FillAndExpand},1, 4 },
                            { closepwd, 2, 4 },
                            { new StackLayout{ HeightRequest = 0.5, BackgroundColor = Color.FromHex("a7a7a7") }, 0, 3, 5, 6},
                            { new StackLayout{ Children={shanghuIcon}}, 0, 6 },
                            { new StackLayout{ Children= {ushanghu}, Padding = new Thickness(10,0,0,0),HorizontalOptions = LayoutOptions.FillAndExpand},1, 6 },
                            { closesh, 2, 6 }
                        },
            };
            // Each clear icon shows only when its entry has text. Focusing a filled entry shows
            // it, typing toggles it with the text, and leaving the entry hides it.
            uname.Focused += (sender, e) =>
            {
                if (!string.IsNullOrEmpty(uname.Text))
                {
                    closeuser.IsVisible = true;
                }
            };
            uname.Unfocused += (sender, e) =>
            {
                closeuser.IsVisible = false;
            };
            uname.TextChanged += (sender, e) =>
            {
                if (!string.IsNullOrEmpty(uname.Text))
                    closeuser.IsVisible = true;
                else
                    closeuser.IsVisible = false;
            };
            // Tapping the icon empties the entry, which then hides the icon through TextChanged.
            LorsaliaExpand.OnClick(closeuser, () =>
            {
                uname.Text = string.Empty;
            });

            upwd.Focused += (sender, e) =>
            {
                if (!string.IsNullOrEmpty(upwd.Text))
                {
                    closepwd.IsVisible = true;
                }
            };
            upwd.Unfocused += (sender, e) =>
            {
                closepwd.IsVisible = false;
            };
            upwd.TextChanged += (sender, e) =>
            {
                if (!string.IsNullOrEmpty(upwd.Text))
                    closepwd.IsVisible = true;
                else
                    closepwd.IsVisible = false;
            };
            LorsaliaExpand.OnClick(closepwd, () =>
            {
                upwd.Text = string.Empty;
            });

            ushanghu.Focused += (sender, e) =>
            {
                if (!string.IsNullOrEmpty(ushanghu.Text))
                {
                    closesh.IsVisible = true;
                }
            };
            ushanghu.Unfocused += (sender, e) =>
            {
                closesh.IsVisible = false;
            };
            ushanghu.TextChanged += (sender, e) =>
            {
                if (!string.IsNullOrEmpty(ushanghu.Text))
                    closesh.IsVisible = true;
                else
                    closesh.IsVisible = false;
            };
            LorsaliaExpand.OnClick(closesh, () =>
            {
                ushanghu.Text = string.Empty;
            });
            // A second binding on each clear icon also empties its entry and then returns focus to
            // it, so typing can resume.
            Common.BindCommand(closeuser, (e) =>
            {
                this.uname.Text = string.Empty;
                this.uname.Focus();
            });
            Common.BindCommand(closepwd, (e) =>
            {
                this.upwd.Text = string.Empty;
                this.upwd.Focus();
            });
            Common.BindCommand(closesh, (e) =>
            {
                this.ushanghu.Text = string.Empty;
                this.ushanghu.Focus();
            });
            // Thin grey lines frame the grid above and below, while the inner separators live
            // inside the grid itself.
            login.Children.Add(new StackLayout { HeightRequest = 0.5, BackgroundColor = Color.FromHex("a7a7a7") });
            login.Children.Add(unameGrid);
            login.Children.Add(new StackLayout { HeightRequest = 0.5, BackgroundColor = Color.FromHex("a7a7a7") });
            return login;
        }
        #endregion
    }
}
