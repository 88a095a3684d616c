/*
 * Shows a paged, searchable list of customer records fetched from the GetMyDownUserApi endpoint,
 * and opens a ReturnGoods page for the record the user taps. The constructor wires everything: a
 * header button shows or hides the search panel, pull-to-refresh reloads from page 1, and reaching
 * the bottom loads the next page. Bind does the request for both paths and uses its flag to
 * replace or append the list. A search stores the trimmed text, empties the list and starts a
 * refresh, so the next Bind sends the new key.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using TwinTechs.Controls;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public partial class GetMyUserPage : BaseContentPage
    {
        private string sreachText;
        /// <summary>
        /// Page numbers start at 1. Each handler sets _page before it calls Bind, so Bind always
        /// requests the page that was just set.
        /// </summary>
        private int _page = 1;
        private User user;
        public GetMyUserPage()
        {
            InitializeComponent();

            baseHeaderView.SetTitle("选择客户");

            user = CurrentUser.User;

            listView.HeightRequest = AllInterface.Common.DeviceHeight - 50;

            // Starts the location service that ReturnFindUserCell queries through GetDistance when
            // it builds each row.
            AllInterface.MapLocation.Start();

            // The icon is 25 on iOS and 55 elsewhere, inside a 50 by 50 button.
            var iamgeWidth = Device.OS == TargetPlatform.iOS ? 25 : 55;
            var sreachImageBtn = new ExImageButton
            {
                Source = ImageSource.FromFile("icon_sousuo.png"),
                HeightRequest = 50,
                WidthRequest = 50,
                BackgroundColor = Color.FromHex("4ca2ea"),
                ImageHeightRequest = iamgeWidth,
                ImageWidthRequest = iamgeWidth,
                BorderRadius = 0
            };

            // The visibility of sreachSly is the only state for the toggle, so each tap flips the
            // panel.
            sreachImageBtn.Clicked += (sender, e) => {
                if (sreachSly.IsVisible)
                {
                    HideSreach();
                }
                else
                {
                    ShowSreach();
                }
            };

            // The background layer is shown and hidden together with the panel, so tapping outside
            // the panel closes it.
            bgSly.OnClick(() => {
                HideSreach();
            });

            baseHeaderView.AddRightView(sreachImageBtn);

            listView.ItemTemplate = new DataTemplate(() => new ReturnFindUserCell());

            listView.PullToDownRefresCommand = new LorsaliaCommand(async (e) =>
            {

                _page = 1;
                await Bind(true);
            });

            listView.ScrollBottomCommand = new LorsaliaCommand(async (e) =>
            {
                _page += 1;
                await Bind(false);
            });

            listView.ItemTapped += (sender, e) =>
            {
                var item = e.Item as UserInformation;
                if (item != null)
                {
                    // Area, city and street are joined with no separator, and the two numbers are
                    // joined by one space, e.g. "138…" and "0571…" become "138… 0571…".
                    AllInterface.NavigationPage.PushPage(new ReturnGoods(item.Id, item.Nike, item.AreaName + item.CityName + item.ShouAddress, item.Phone + " " + item.Tel));
                }
            };

            if (Device.OS == TargetPlatform.iOS)
            {
                sreachBtn.WidthRequest = 60;
            }
        }

        public  override void OnCreate()
        {
            // Starts the first load when the page is created, through the list's refresh.
            listView.BeginRefreshing();  
        }


        async Task Bind(bool isPullRefresing)
        {
            // The search text is URL-encoded into the query; sreachText is null until the
            // first search, so the key is then empty.
            var url = $"?token={CurrentUser.User.Token}&key={Uri.EscapeDataString(sreachText ?? string.Empty)}&page={_page}";

            await HttpClient.GetAsyncTask<ServiceBaseModel<ObservableCollectionFast<UserInformation>>>(UrlBind.GetMyDownUserApi + url,
            result =>
            {
                if (result.IsSuccess)
                {
                    var results = result.Data;
                    // A status of zero or less turns off further scroll loading. If that response
                    // is also empty, the current items are left as they are. If it has items, they
                    // are still shown below.
                    if (result.StatusCode <= 0)
                    {
                        listView.IsHasMoreData = false;
                        if (!results.Any())
                        {
                            return;
                        }
                    }

                    // A pull refresh replaces the whole collection, and a scroll load appends to
                    // the existing one.
                    if (isPullRefresing)
                    {
                        listView.ItemsSource = results;
                    }
                    else
                    {
                        listView.ItemsSource.AddRangeData(results);
                    }
                }
                else
                {
                    // On failure the error is shown as a toast and the list is not changed.
                    AllInterface.Dialog.Toast(result.Error);
                }
            });
        }

        /// <summary>
        /// Empties the list so the old results are gone while the search reloads.
        /// </summary>
        void ClearListView()
        {
            listView.ItemsSource = new ObservableCollectionFast<UserInformation>();
        }

        void ShowSreach()
        {
            sreachSly.IsVisible = true;
            bgSly.IsVisible = true;
        }

        void HideSreach()
        {
            sreachSly.IsVisible = false;
            bgSly.IsVisible = false;
        }

        /// <summary>
        /// The steps run in this order so the refresh starts with the new key already stored and
        /// the old rows removed.
        /// </summary>
        public void SreachBtnClick(object sender, EventArgs e)
        {
            HideSreach();
            ClearListView();
            sreachText = sreachEntry.Text.Trim();
            listView.BeginRefreshing();
        }
    }
}
