/*
 * Shows a paged list of locally stored customers, filtered by a sales region picked from a row of
 * labels and by optional search text. OnCreate builds the region labels first and then loads the
 * first page. Bind reads _page, sreachText and the selected label's StyleId (the region id) and
 * appends the results to the list. Scrolling to the bottom advances _page and calls Bind again,
 * while picking a region or submitting a search resets paging and empties the list first. Tapping
 * a customer opens an order page for that customer's id, and the search panel and its background
 * overlay are always shown and hidden together.
 */
using System;
using Lorsalia.ZenroLia;
using TwinTechs;
using TwinTechs.Controls;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public partial class OfflineSelectUserPage : BaseContentPage
    {
        private string sreachText;
        /// <summary>
        /// One-based page number sent to the user service; it is reset to 1 whenever the filter
        /// changes.
        /// </summary>
        private int _page = 1;
        private UserService _userService;
        private SalesRegionService _salesRegionService;
        /// <summary>
        /// The selected region label: its StyleId carries the region id used as the filter, and it
        /// is the only label drawn in red.
        /// </summary>
        private Label _lastAreaLab;

        public OfflineSelectUserPage()
        {
            InitializeComponent();

            baseHeaderView.SetTitle("选择客户");
            _userService = new UserService();
            _salesRegionService = new SalesRegionService();

            // Leaves 91 units of the device height (50 + 41) for the rest of the page.
            listView.HeightRequest = AllInterface.Common.DeviceHeight - 50 - 41;

            // iOS gets a 25-unit search icon and other platforms get 55.
            int imageSize = Device.OS == TargetPlatform.iOS ? 25 : 55;

            var sreachImage = new ExImageButton
            {
                Source = ImageSource.FromFile("icon_sousuo.png"),
                HeightRequest = 50,
                WidthRequest = 50,
                BackgroundColor = Color.FromHex("4ca2ea"),
                ImageHeightRequest = imageSize,
                ImageWidthRequest = imageSize,
                BorderRadius = 0
            };

            // The same button toggles the search panel open and closed.
            sreachImage.Clicked += (sender, e) =>
            {
                if (sreachSly.IsVisible)
                {
                    HideSreach();
                }
                else
                {
                    ShowSreach();
                }
            };

            // Tapping the overlay closes the search panel without running a search.
            bgSly.OnClick(() =>
            {
                HideSreach();
            });

            baseHeaderView.AddRightView(sreachImage);
                
            listView.ItemTemplate = new DataTemplate(() =>
            {
                return new SalesAreaOfflineCell();
            });

            // Each scroll to the bottom requests and appends the next page, so after page 1
            // returns 12 rows, page 2 is requested.
            listView.ScrollBottomCommand = new LorsaliaCommand(e =>
            {
                _page++;
                Bind();
              
            });

            #region 注册Item点击事件

            listView.ItemTapped += (sender, e) =>
            {
                var u = e.Item as UserServiceModel;
                if (u != null)
                {
                  AllInterface.NavigationPage.PushPage(new OfflineOrderPage(u.Id));
                }
            };

            #endregion

            // Bind appends to this collection, so replacing it, as ClearListView does, is how the
            // list is emptied.
            listView.ItemsSource = new ObservableCollectionFast<UserServiceModel>();
        }

        public override void OnCreate()
        {
            // Must run before Bind so _lastAreaLab is the all-regions label with id 0.
            BindArea();
            Bind();
        }

        private void BindArea()
        {
            var list = _salesRegionService.GetList();

            // Adds a pseudo-region with Id 0 at index 0, so it becomes the default red selection.
            list.Insert(0, new SalesRegionServiceModel{ Id = 0, AreaId = 0, AreaName = "全部区域"});

            for (int i = 0; i < list.Count; i++)
            {
                var areaText = string.Empty;

                // An entry with a positive CircleId shows its circle name, and any other entry
                // shows its area name.
                if (list[i].CircleId > 0)
                {
                    areaText = list[i].CircleName;
                }
                else
                {
                    areaText = list[i].AreaName;
                }

                var lab = new Label
                {
                    Text = areaText,
                    TextColor = Color.FromHex("949494"),
                    FontSize = 20,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                    StyleId = list[i].Id.ToString()
                };


                if (i == 0)
                {
                    lab.TextColor = Color.Red;
                    _lastAreaLab = lab;
                }

                areaSly.Children.Add(lab);

                lab.OnClick(() =>
                {
                    // Clicking the already selected label does nothing, and a click during a
                    // bottom refresh is ignored.
                    if (_lastAreaLab.StyleId != lab.StyleId)
                    {
                        if (listView.IsBottomRefreshing)
                        {
                            return;
                        }
                        _page = 1;
                        listView.IsHasMoreData = true;
                        _lastAreaLab.TextColor = Color.FromHex("949494");
                        lab.TextColor = Color.Red;
                        _lastAreaLab = lab;
                        ClearListView();
                        // Changing region also drops the search text, so the new region lists all
                        // of its customers.
                        sreachText = string.Empty;
                        Bind();
                    }
                });
            }
        }

        private void Bind()
        {
            // Id 0 means no region filter.
            var salesRegionId = Convert.ToInt32(_lastAreaLab == null ? "0" : _lastAreaLab.StyleId);

            var list = _userService.GetList(_page, 12, sreachText, salesRegionId);

            // An empty page after the first stops further loading and adds nothing, while an empty
            // first page falls through and adds an empty range.
            if (list.Count == 0 && _page > 1)
            {
                listView.IsHasMoreData = false;
                return;
            }

            // A short page is the last one: with pages of 12 and then 5 rows, the second call adds
            // the 5 rows and stops further loading.
            if (list.Count < 12)
            {
                listView.IsHasMoreData = false;
            }

            listView.ItemsSource.AddRangeData(list);
        }

        private void ClearListView()
        {
            listView.ItemsSource = new ObservableCollectionFast<UserServiceModel>();
        }

        private void ShowSreach()
        {
            sreachSly.IsVisible = true;
            bgSly.IsVisible = true;
        }

        private void HideSreach()
        {
            sreachSly.IsVisible = false;
            bgSly.IsVisible = false;
        }

        /// <summary>
        /// Search keeps the selected region, empties the list and reloads page 1 with the trimmed
        /// entry text.
        /// </summary>
        public void SreachBtnClick(object sender, EventArgs e)
        {
            HideSreach();
            ClearListView();
            _page = 1;
            sreachText = sreachEntry.Text.Trim();
            Bind();
        }
    }
}
