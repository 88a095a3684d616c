/*
 * Shows a paged merchant list filtered by a row of category labels. The constructor builds those
 * labels, wires pull-to-refresh and scroll-to-bottom, and starts location tracking. OnCreate then
 * triggers the first load. Pull-to-refresh resets to page 1 and replaces the items.
 * Scroll-to-bottom advances the page and appends the results. The handlers share _page and
 * _lastAreaLab, and Bind builds each request from the selected label's text, the cached city, the
 * page number and the current coordinates.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using TwinTechs;
using TwinTechs.Controls;
using XLabs.Forms.Controls;
using Xamarin.Forms;
using XLabs.Caching;

namespace Lorsalia.ZenroLia
{
    public partial class MerchantListPage : BaseContentPage
    {
        /// <summary>
        /// Holds the selected category label. Its Text is sent as the cate value, and a null label
        /// sends an empty cate.
        /// </summary>
        Label _lastAreaLab;
        string _cateName;

        /// <summary>
        /// The page number starts at 1. Pull-to-refresh and category changes set it back to 1, and
        /// scroll-to-bottom increments it before loading.
        /// </summary>
        int _page = 1;
        public MerchantListPage(string cateName)
        {
            InitializeComponent();

            _cateName = cateName;
            baseHeaderView.SetTitle("商家列表");

            listView.ItemTemplate = new DataTemplate(() =>
            {
                return new MerchantCell();
            });

            listView.PullToDownRefresCommand = new LorsaliaCommand(async e =>
            {
                _page = 1;
                await Bind(true);
            });
            listView.ScrollBottomCommand = new LorsaliaCommand(async e =>
            {
                _page++;
                await Bind(false);
            });
            // Only taps on a MerchantModel open the goods page, which receives that merchant's Id
            // and Nick.
            listView.ItemTapped += (sender, e) =>
            {
                MerchantModel model = e.Item as MerchantModel;
                if (model != null) AllInterface.NavigationPage.PushPage(new MerchantGoodsPage(model.Id, model.Nick));
            };

            BindArea();
            // Location tracking starts before OnCreate's first load. Bind reads whatever Lng and
            // Lat hold at the moment it sends the request.
            AllInterface.MapLocation.Start();
        }

        public override void OnCreate()
        {
            listView.BeginRefreshing();
        }

        async Task Bind(bool isPullRefresing)
        {
            // The city comes from the cache entry "currcity", and its Id is read directly, so that
            // entry must exist before any load.
            int currCityId = AllInterface.StorageCache.Get<Region>("currcity").Id;
            string cityId = currCityId.ToString();
            string cate = _lastAreaLab == null ? string.Empty : _lastAreaLab.Text;
            // For example, city 10 on page 2 yields "?cate=<label
            // text>&city=10&page=2&lng=..&lat=..".
            string argument = $"?cate={cate}&city={cityId}&page={_page}&lng={AllInterface.MapLocation.Lng.ToString()}&lat={AllInterface.MapLocation.Lat.ToString()}";
            string url = $"{UrlBind.GetMerchantListApi}{argument}";
            await HttpClient.GetAsyncTask<ServiceBaseModel<ObservableCollectionFast<MerchantModel>>>(url, result =>
              {
                  if (result.IsSuccess)
                  {
                      var data = result.Data;
                      // A StatusCode of 0 or less marks the last page and stops further bottom
                      // loading. If that response is also empty, the method returns and the
                      // current items stay unchanged. Otherwise the final items are still shown.
                      if (result.StatusCode <= 0)
                      {
                          listView.IsHasMoreData = false;
                          if (!data.Any()) return;
                      }

                      // A pull refresh replaces the source with the returned collection. A bottom
                      // load appends the results to the existing source.
                      if (isPullRefresing) listView.ItemsSource = data;
                      else listView.ItemsSource.AddRangeData(data);
                  }
                  else AllInterface.Dialog.Toast(result.Error, 2.5);
              }, error =>
               {
                   AllInterface.Dialog.Toast("获取数据失败", 2.5);
               }, 15);
        }

        void BindArea()
        {
            string[] names = new string[]
            { "全部分类", "本地超市", "本地服务", "本地专卖", "电器机械", "居家建材", "酒店旅游", "休闲娱乐", "美食天地" };

            int length = names.Length;
            for (int i = 0; i < length; i++)
            {
                string currName = names[i];
                Label lab = new Label
                {
                    Text = currName,
                    TextColor = Color.FromHex("949494"),
                    FontSize = 20,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                };
                // The label whose text equals the name passed to the constructor starts selected.
                // If none matches, _lastAreaLab stays null.
                if (_cateName == currName) {
                    lab.TextColor = Color.Red;
                    _lastAreaLab = lab;
                }

                areaSly.Children.Add(lab);
                lab.OnClick(() =>
                {
                    // Tapping the label that is already selected does nothing.
                    if (_lastAreaLab == null || _lastAreaLab.Text != lab.Text)
                    {
                        // Taps are ignored while a bottom load is in progress, so the selection
                        // and page number stay as they are.
                        if (listView.IsBottomRefreshing) return;
                        _page = 1;

                        if (_lastAreaLab != null) _lastAreaLab.TextColor = Color.FromHex("949494");
                        lab.TextColor = Color.Red;
                        _lastAreaLab = lab;

                        // The list is emptied before the refresh starts, so rows from the old
                        // category are not shown while the new request runs.
                        ClearListView();
                        listView.BeginRefreshing();
                    }
                });
            }
        }

        void ClearListView()
        {
            listView.ItemsSource = new ObservableCollectionFast<UserInformation>();
        }

    }
}
