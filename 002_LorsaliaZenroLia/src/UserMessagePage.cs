/*
 * Shows the current user's messages in a paged list that loads more as it scrolls. The refresh
 * command resets the page to 1 and replaces the list, and the scroll-to-bottom command moves to
 * the next page and appends to it. Both commands go through Bind. For sales users, Bind calls a
 * separate endpoint that includes the user id given to the constructor. Failures show a toast
 * instead of changing the list.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using XLabs.Ioc;

namespace Lorsalia.ZenroLia
{
    public partial class UserMessagePage : BaseContentPage
    {
        int _page = 1;

        int _userId;

        public UserMessagePage(int userId = 0)
        {
            InitializeComponent();

            headerView.SetTitle("我的消息");

            _userId = userId;

            listView.ScrollBottomCommand = new LorsaliaCommand(async e =>
            {
                // The page is raised before the request, so after the first page the next scroll
                // asks for page 2.
                _page++;
                await Bind(false);
            });

            listView.PullToDownRefresCommand = new LorsaliaCommand(async e =>
            {
                _page = 1;
                await Bind(true);
            });
        }

        public override void OnCreate()
        {
            listView.BeginRefreshing();
        }

        async Task Bind(bool isPullRefresing)
        {
            // The token and page go in every request; the userId is added only on the sales branch
            // below.
            var url = $"?token={CurrentUser.User.Token}&page={_page}";

            var apiUrl = string.Empty;
            if (CurrentUser.User.IsSale)
            {
                apiUrl = UrlBind.SalesGetUserMessageApi + url + "&userId=" + _userId;
            }
            else {
                apiUrl = UrlBind.GetUserMessageApi + url;
            }

            await HttpClient.GetAsyncTask<ServiceBaseModel<ServiceListBaseModel<UserMessage>>>(apiUrl, (result) =>
           {
               if (result.IsSuccess)
               {
                   var data = result.Data;
                   if (!data.IsHasData)
                   {
                       // Turns off further bottom loading, but a last non-empty page still falls
                       // through and is shown.
                       listView.IsHasMoreData = false;
                       if (!data.DataList.Any()) return;
                   }
                   if (isPullRefresing)
                   {
                       listView.ItemsSource = data.DataList;
                   }
                   else {
                       // Scroll loads append to the current items rather than replacing them.
                       listView.ItemsSource.AddRangeData(data.DataList);
                   }
               }
               else {
                   AllInterface.Dialog.Toast(result.Error, 2.5);
               }
           }, (code) =>
           {
               // A 404 is reported as a network problem; any other code gets a generic failure
               // message.
               if (code == 404)
               {
                   AllInterface.Dialog.Toast("请检查网络连接是否可用", 2.5);
               }
               else {
                   AllInterface.Dialog.Toast("获取数据失败", 2.5);
               }
           }, 15);
        }
    }
}
