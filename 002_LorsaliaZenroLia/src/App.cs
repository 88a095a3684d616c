/*
 * Sets up the app's four-tab shell and keeps one shared instance of each tab view in static
 * fields, so later calls all work on the same views. Init fills the tab list once, wires
 * tab-selection handlers and then checks the stored login and the app version. The other static
 * helpers post the stored user's token to server endpoints and write the replies into those shared
 * views. Logout removes the cached user and reloads the views, so it expects Init to have built
 * them first. The VIP, balance and sign-in helpers take a UserInfoView and fill its controls when
 * each async reply arrives.
 */
using System;
using Xamarin.Forms;
using Lorsalia.ZenroLia.DbService.Model;
using System.Collections.Generic;
namespace Lorsalia.ZenroLia
{
    public class App : Xamarin.Forms.Application
    {
        private static IndexView _indexView;
        private static UserInfoView _userinfoView;
        private static OrderView _orderView;
        private static OtherView _otherView;
        private static ChangeCityPage _changeCityPage;
        public App()
        {
        }
        public static void Init()
        {
            // The empty-list check makes Init run only once: a second call leaves the tabs and
            // handlers as they are. The tab indexes used below follow this Add order: 0 home, 1
            // orders, 2 management centre, 3 more.
            if (LorsaliaTabPage.TabPageList.Count == 0)
            {
                LorsaliaTabPage.BarBackgroundColor = "#F7F7F7";
                LorsaliaTabPage.ItemSelectedColor = "#4ca2ea";
                LorsaliaTabPage.TabPageList.Add(GetIndexView());
                LorsaliaTabPage.TabPageList.Add(GetUserOrderView());
                LorsaliaTabPage.TabPageList.Add(GetUserInfoView());
                LorsaliaTabPage.TabPageList.Add(GetOtherView());
                // Each tab switch refreshes only the data for the chosen tab, and tab 3 does
                // nothing. Tab 1 does nothing without a stored user; sales users get CheckInv, and
                // every other user gets the count query in CheckNews.
                LorsaliaTabPage.TabSelected = new Action<int>(i =>
                {
                    if (i == 1)
                    {
                        var user = CurrentUser.GetUser();
                        if (user == null)
                        {
                            return;
                        }
                        if (!user.IsSale)
                        {//未登录用户或者普通会员，多进行数量查询
                            CheckNews();
                        }
                        else
                        {
                            CheckInv(user.Token);
                        }
                    }
                    else if (i == 0)
                    {
                        GetIndexView().BindIndex();
                    }
                    else if (i == 2)
                    {
                        User user = CurrentUser.GetUser();
                        // Tab 2 asks the server to recheck company status only for a logged-in
                        // non-sales user whose ComyzInfo is not 2.
                        if (user != null && !user.IsSale && user.ComyzInfo != 2)
                        {//进入到我的
                            UserIsCom();
                        }
                    }
                });

                var user1 = CurrentUser.GetUser();
                // Sales users start on the orders tab instead of home.
                if (user1 != null && user1.IsSale)
                {
                    LorsaliaTabPage.CurrentItem = 1;
                }
                CheckToken();
                // Passing false keeps the "already latest version" toast from showing at startup.
                CheckUpdate(false);
            }
        }

        /// <summary>
        /// Checks the stored login. A token that parses as an int is dropped at once without a
        /// server call, together with the cached city and index page; any other token is posted to
        /// the server, and the user is logged out if the reply is not a success.
        /// </summary>
        public static void CheckToken()
        {
            User loginUser = CurrentUser.GetUser();
            if (loginUser != null)
            {
                int t = 0;
                if (int.TryParse(loginUser.Token, out t))
                {
                    if (AllInterface.StorageCache.HasKey("currcity"))
                    {
                        AllInterface.StorageCache.Delete("currcity");
                    }
                    if (AllInterface.StorageCache.HasKey("indexPage"))
                    {
                        AllInterface.StorageCache.Delete("indexPage");
                    }
                    Logout(false);
                    return;
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("token", loginUser.Token);
                HttpClient.PostAsync<ServiceBaseModel>(UrlBind.CheckToken, dic, result =>
                 {
                     if (!result.IsSuccess)
                     {
                         Logout(false);
                     }
                 });
            }
        }
        protected override void OnStart()
        {
            // Handle when your app starts
        }
        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }
        protected override void OnResume()
        {
            // Handle when your app resumes
        }
        /// <summary>
        /// Drops the cached home, order, "more" and city-page instances so the getters build new
        /// ones. _userinfoView is left as it is.
        /// </summary>
        public static void clearAll()
        {
            _indexView = null;
            _orderView = null;
            _otherView = null;
            _changeCityPage = null;
        }
        /// <summary>
        /// 门店，直接返回销售单页面
        /// </summary>
        /// <returns></returns>
        public static Page GetSaleIndex()
        {
            return new SaleIndex();
        }
        public static Page GetLogin()
        {
            return new LoginPage(null, null);
        }
        public static Page GetHomePage()
        {
            return new LoginPage(null, null);
        }
        /// <summary>
        /// Builds the home tab on first use and returns the same instance after that. The
        /// user-info, order and "more" getters below work the same way, each with its own icon and
        /// tab title.
        /// </summary>
        public static IndexView GetIndexView()
        {
            if (_indexView == null)
            {
                _indexView = new IndexView()
                {
                    IcoSrc = "icon_shouye.png",
                    Name = "首页"
                };
            }
            return _indexView;
        }
        public static UserInfoView GetUserInfoView()
        {
            if (_userinfoView == null)
            {
                _userinfoView = new UserInfoView()
                {
                    IcoSrc = "icon_geren.png",
                    Name = "管理中心"
                };
            }
            return _userinfoView;
        }
        public static OrderView GetUserOrderView()
        {
            if (_orderView == null)
            {
                _orderView = new OrderView()
                {
                    IcoSrc = "icon_dingdan.png",
                    Name = "订单中心"
                };
            }
            return _orderView;
        }
        public static OtherView GetOtherView()
        {
            if (_otherView == null)
            {
                _otherView = new OtherView()
                {
                    IcoSrc = "icon_gengduo.png",
                    Name = "更多"
                };
            }
            return _otherView;
        }
        public static ChangeCityPage GetCityPage()
        {
            if (_changeCityPage == null)
            {
                _changeCityPage = new ChangeCityPage();
            }
            return _changeCityPage;
        }
        /// <summary>
        /// Resets the four tab views but not the city page. The next getter call then builds a
        /// fresh instance of each.
        /// </summary>
        public static void Clear()
        {
            _indexView = null;
            _userinfoView = null;
            _orderView = null;
            _otherView = null;
        }
        /// <summary>
        /// Removes the cached "userkey" user, tells the user-info and order views to reload their
        /// login state with isSale, and rebinds the home view. It reads the static fields directly,
        /// so the views must already exist, which Init ensures.
        /// </summary>
        public static void Logout(bool isSale = false)
        {
            if (AllInterface.StorageCache.HasKey("userkey"))
            {
                AllInterface.StorageCache.Delete("userkey");
            }
            _userinfoView.reLoadUserLogin(isSale);
            _orderView.reLoadUserLogin(isSale);
            _indexView.BindIndex();
        }
        /// <summary>
        /// Asks the server whether the current user's company status changed. Status 2 replaces the
        /// cached user with the returned one and rebinds the user-info view; status -1 and every
        /// other status change nothing. It calls GetUser().Token directly, so a user must be logged
        /// in.
        /// </summary>
        public static void UserIsCom()
        {
            HttpClient.PostAsync<UserLogin>(UrlBind.CheckUserCom,
                "token=" + CurrentUser.GetUser().Token,
              m =>
              {
                  if (m.status == 2)
                  {
                      if (AllInterface.StorageCache.HasKey("userkey"))
                      {
                          AllInterface.StorageCache.Delete("userkey");
                      }
                      AllInterface.StorageCache.Set("userkey", m.User);
                      GetUserInfoView().BindUserLogin();
                  }
                  else if (m.status == -1)
                  {

                  }
              });
        }
        public static void setVip(int uType)
        {
        }
        /// <summary>
        /// Shows the VIP badge for users whose UserType is not 1; the panel is emptied first. The
        /// icon and label are added only when the reply arrives. They start as "not opened". If
        /// status is above 0 the badge switches to the OK icon and shows the server's message as
        /// its text. Otherwise tapping the label opens LeBiPage(1).
        /// </summary>
        public static void getIsVip(UserInfoView uview)
        {
            uview.staVip.Children.Clear();
            User user = CurrentUser.GetUser();
            uview.staVip.Children.Clear();
            if (user != null && user.UserType != 1)
            {
                HttpClient.PostAsync<PublicModel>(UrlBind.GetUserVip,
                    "token=" + user.Token,
                  m =>
                  {
                      var imgNo = new LorsaliaImage { Source = "iconfont_vipNo.png", HorizontalOptions = LayoutOptions.StartAndExpand, HeightRequest = 20, WidthRequest = 20 };
                      MR.Gestures.Label textNo = new MR.Gestures.Label { Text = "未开通", HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, FontSize = 10 };

                      uview.staVip.Children.Add(imgNo);
                      uview.staVip.Children.Add(textNo);

                      if (m.status > 0)
                      {//未过期
                          imgNo.Source = new FileImageSource { File = "iconfont_vipOk.png" };
                          textNo.Text = m.msg;
                          textNo.TextColor = Color.Black;
                      }
                      else
                      {//未开通
                          textNo.TappedCommand = new Command(() =>
                           {
                               AllInterface.NavigationPage.PushPage(new LeBiPage(1));
                           });
                      }
                  }
                );
            }
        }

        /// <summary>
        /// Shows the user's discount money and balance. When money is positive it is added to the
        /// server balance; for example userLebi "12.5" and money 3 give "15.5", and an unparsable
        /// balance counts as 0. Otherwise the server string is shown as it is.
        /// </summary>
        public static void getUserMoney(UserInfoView uview, decimal money = 0)
        {
            User user = CurrentUser.GetUser();
            if (user != null)
            {
                HttpClient.PostAsync<getUserMoney>(UrlBind.GetUserLeBis,
                   "token=" + user.Token,
                  m =>
                  {
                      uview.favorableGold.Text = "优惠金：￥" + m.favorableGold;
                      decimal totalmoney = 0;
                      decimal.TryParse(m.userLebi, out totalmoney);
                      if (money > 0)
                      {
                          var t = totalmoney + money;
                          uview.Lebis.Text = t.ToString();
                      }
                      else
                      {
                          uview.Lebis.Text = m.userLebi;
                      }
                  });
            }
        }
        /// <summary>
        /// Reply status 1 sets the label to the sign-in prompt; any other status shows it as
        /// already signed in.
        /// </summary>
        public static void getCheck(UserInfoView uview)
        {
            User user = CurrentUser.GetUser();
            if (user != null)
            {
                HttpClient.PostAsync<PublicModel>(UrlBind.IsQianDao,
                   "token=" + user.Token,
                  m =>
                  {
                      if (m.status.Equals(1))// 签到
                      {
                          uview.chckedLabel.Text = "签到";
                      }
                      else
                      {
                          uview.chckedLabel.Text = "已签到";
                      }
                  });
            }
        }

        public static void reLoadIndex(string cityName)
        {

        }

        /// <summary>
        /// 消费者，查询消息数量
        /// </summary>
        public static void CheckInv(string token)
        {

        }
        /// <summary>
        /// Updates the red count badges on the order tab for logged-in users whose UserType is not
        /// 1. The user is read once, before the request, and the callback uses that same object.
        /// UserType 2 shows the userorder count on butOrder and hides butReceive; any other type
        /// shows the order count on butReceive and hides butOrder. A count of 0 hides the badge,
        /// and request errors are ignored.
        /// </summary>
        public static void CheckNews()
        {
            User u = CurrentUser.GetUser();//判断是否登录
            var orderView = GetUserOrderView();
            if (u != null)
            {
                if (!u.UserType.Equals(1))//业务员与会员不做统计
                {
                    HttpClient.PostAsync<isCheckNew>(UrlBind.CheckHadNew,
                     "token=" + u.Token,
                      m =>
                      {
                          if (u.UserType.Equals(2))
                          {
                              orderView.butReceive.IsVisible = false;
                              if (m.userorder > 0)
                              {
                                  //如果有-右上角提示红点
                                  orderView.butOrder.Text = m.userorder.ToString();
                                  orderView.butOrder.IsVisible = true;
                              }
                              else
                              {
                                  orderView.butOrder.IsVisible = false;
                              }
                          }
                          else
                          {
                              orderView.butOrder.IsVisible = false;
                              if (m.order > 0)
                              {
                                  //如果有-右上角提示红点
                                  orderView.butReceive.IsVisible = true;
                                  orderView.butReceive.Text = m.order.ToString();
                              }
                              else
                              {
                                  orderView.butReceive.IsVisible = false;
                              }
                          }
                      }, err =>
                      {//出错后执行
                      });
                }
            }
        }

        /// <summary>
        /// 检查版本是否有更新
        /// </summary>
        /// <param name="isToast">true为不提示</param>
        public static void CheckUpdate(bool isToast)
        {
            string localVersion = AllInterface.Common.GetAppVersion();
            // If the platform reports no version, the request sends "2.4" instead.
            if (string.IsNullOrWhiteSpace(localVersion))
            {
                localVersion = "2.4";
            }
            string appType = string.Empty;
            if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
            {
                appType = "ios";
            }
            else
            {
                appType = "android";
            }
            // The server decides by the version and platform sent. Status 1 shows a toast only
            // when isToast is true. Status 0 opens a confirm dialog that opens DownloadUrl in the
            // browser on OK. Any other status does nothing.
            HttpClient.PostAsync<CheckUpdateModel>(UrlBind.getVersion,
               "localVersion=" + localVersion + "&appType=" + appType,
              m =>
              {
                  if (m.status.Equals(1))
                  { //为1时表示最新版本,则不进行数据库逻辑处理
                      if (isToast)
                      {
                          AllInterface.Dialog.Toast("当前版本已是最新版本", 2.5);
                      }
                  }
                  else if (m.status.Equals(0))//提示是否更新
                  {
                      AllInterface.Dialog.Confirm("发现最新版本，是否更新？", () =>
                      {
                          AllInterface.Common.openUrl(m.DownloadUrl);
                      }, () =>
                      {
                      }, "提示", "确定", "取消");
                  }
              });
        }
    }
}
