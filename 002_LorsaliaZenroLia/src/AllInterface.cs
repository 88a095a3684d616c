/*
 * Keeps app-wide service references in static properties and runs the top-up flows that use them.
 * Initialization must run first. It stores the device, common helper, SQLite connection and
 * database file passed in, and resolves the dialog, navigation and storage-cache services through
 * Xamarin.Forms DependencyService. The Recharge overloads read Dialog and NavigationPage, so they
 * rely on that call having happened.
 */
using System;
using SQLite.Net;
using System.Net.Http;
using XLabs.Platform.Device;
using Xamarin.Forms;
using TwinTechsLibrary;
using Xamarin.Forms.Xaml;

namespace Lorsalia.ZenroLia
{
    public class AllInterface
    {
        #region 属性\全局接口
        static Callback<PublicModel> yq;
        public static IExNavigationPage NavigationPage { get; set; }
        public static IDevice Device { get; set; }
        public static IStorageCache StorageCache { get; set; }
        public static IUserDialog Dialog { get; set; }
        public static ICommon Common { get; set; }
        public static SQLiteConnection SQLiteConnection { get; set; }
        public static IDbFile DbFile { get; set; }
        public static IMapLocation MapLocation { get; set; }
        /// <summary>
        /// MapLocation is not assigned here, so it keeps whatever other code sets, or null.
        /// </summary>
        public static void Initialization(IDevice _device, ICommon _common, SQLiteConnection _sQLiteConnection, IDbFile _dbFile)
        {
            Device = _device;
            Common = _common;
            SQLiteConnection = _sQLiteConnection;
            Dialog = DependencyService.Get<IUserDialog>();
            NavigationPage = DependencyService.Get<IExNavigationPage>();
            StorageCache = DependencyService.Get<IStorageCache>();
            DbFile = _dbFile;
        }
        #endregion
        /// <summary>
        /// Updates the locally held balance before posting. It then pops the current page right
        /// after starting the request rather than inside the callback.
        /// </summary>
        public static void Recharge(Decimal money, User m)
        {
            App.getUserMoney(App.GetUserInfoView(), money);
            // Builds a body of key=value pairs joined by '&'. The description embeds the amount,
            // e.g. money 10.50 gives "10.50元" in it, and the user's token is appended last.
            string json = string.Format(@"ContentInfo={0}&lebi={1}&token={2}", "通过APP支付宝充值" + money + "元", money, m.Token);
            HttpClient.PostAsync(UrlBind.addUsersConsume, json, (Callback<PublicModel>)(o =>
            {
                if (o.status.Equals(1))
                {
                    Dialog.Toast("充值成功", 2.5);
                }
            }), (Action<int>)null, 25);
            NavigationPage.PopPage();
        }
        /// <summary>
        /// Unlike Recharge, this leaves the local balance alone. A status of 1 sets the VIP level
        /// to uType, and any other status shows the server's msg as a toast.
        /// </summary>
        public static void Recharge2(Decimal money, User m, int uType)
        {

             string json = string.Format(@"ContentInfo={0}&lebi={1}&token={2}", "通过APP支付宝充值" + money + "元", money, m.Token);
             HttpClient.PostAsync(UrlBind.addUsersConsume, json,(Callback<PublicModel>) (o =>
             {
                 if (o.status.Equals(1))  //设置为VIP
                 {
                     App.setVip(uType);

                 }
                 else
                 { 
                     Dialog.Toast(o.msg,2.5); 
                 }
             }), (Action<int>)null, 25);
            NavigationPage.PopPage();
        }

        /// <summary>
        /// The failure path shows a toast and pops the page without contacting the server.
        /// </summary>
        public static void Recharge()
        {
            Dialog.Toast("交易失败", 2.5);
            NavigationPage.PopPage();
        }
    }

    public class NavigationPushPage
    {
        public ExContentPage ContentPage { get; set; }
        public ExTabbedPage TabbedPage { get; set; }
        public NavigationPushType NavigationPushType { get; set; }
    }
}
