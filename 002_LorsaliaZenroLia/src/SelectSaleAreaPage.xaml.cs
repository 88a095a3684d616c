/*
 * Shows a paged list of customers fetched over HTTP and filtered by a selected area label, a
 * search text and the device location, then reacts to a tapped customer according to the typeId
 * given to the constructor. The constructor wires the list view so that a pull refresh resets to
 * page 1 and replaces the items, and reaching the bottom requests the next page and appends it.
 * Bind reads the shared state (_page, sreachText, _lastAreaLab, isFrist) to build each query. On
 * the first successful response it also builds the row of area labels. Sign pages are cached per
 * customer id in a static dictionary, and RemoveSignDic takes entries out of it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Linq;
using static Lorsalia.ZenroLia.AllInterface;
using Device = Xamarin.Forms.Device;
using Lorsalia.ZenroLia;
namespace Lorsalia.ZenroLia
{
    public partial class SelectSaleAreaPage : BaseContentPage
    {
        /// <summary>
        /// True until the first successful response; it is sent as isFrist and makes BindArea run
        /// only once.
        /// </summary>
        bool isFrist = true;
        /// <summary>
        /// Highlighted area label, whose StyleId carries the area id sent as sid; it is null before
        /// BindArea, so the first request sends sid=0.
        /// </summary>
        Label _lastAreaLab;
        /// <summary>
        /// Looked up by customer id in the tap handler; the matching label, or null, is given to a
        /// new SignUserPage.
        /// </summary>
        public Dictionary<int, Label> uLabDic;
        /// <summary>
        /// Page number starting at 1; area changes and pull refreshes reset it, and reaching the
        /// bottom raises it.
        /// </summary>
        int _page = 1;

        string sreachText;

        /// <summary>
        /// Static, so cached sign pages outlive this page and are shared by all its instances; it
        /// is created on the first sign tap.
        /// </summary>
        public static Dictionary<int, SignUserPage> _signUserDic;

        int _typeId;

        /// <summary>
        /// typeId 1 opens a sign page, 2 and 3 pass id and nickname to clickAction, 4 also passes
        /// address and phones, and any other value opens PlaceOrderPage.
        /// </summary>
        public SelectSaleAreaPage(int typeId = 0, Action<int, string, string, string> clickAction = null)
        {
            InitializeComponent();
            baseHeaderView.SetTitle("选择客户");
            _typeId = typeId;
            uLabDic = new Dictionary<int, Label>();

            listView.HeightRequest = AllInterface.Common.DeviceHeight - 50 - 41 ;
            // Started here so that MapLocation.Lat and Lng can go into every query built in Bind.
            MapLocation.Start();

            int size = Device.OS == TargetPlatform.iOS ? 25 : 55;
            ExImageButton exImageButton = new ExImageButton{
                Source = ImageSource.FromFile("icon_sousuo.png"),
                HeightRequest = 50,
                WidthRequest = 50,
                BackgroundColor = Color.FromHex("4ca2ea"),
                ImageHeightRequest = size,
                ImageWidthRequest = size,
                BorderRadius = 0
            };
            // One button both opens and closes the search panel, depending on whether it is
            // visible.
            exImageButton.Clicked += (sender, e) =>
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
            // Tapping the background layer behind the panel also closes it.
            bgSly.OnClick(() =>
            {
                HideSreach();
            });
            baseHeaderView.AddRightView(exImageButton);
            listView.ItemTemplate = new DataTemplate(() =>
            {
                return new SalesAreaCell(_typeId,this);
            });

            // A pull refresh starts again at page 1, and Bind(true) replaces the list contents.
            listView.PullToDownRefresCommand = new LorsaliaCommand(async e =>
            {
                _page = 1;
                await Bind(true);
            });

            // The page number is raised before Bind, so the request asks for the next page, whose
            // rows Bind(false) appends.
            listView.ScrollBottomCommand = new LorsaliaCommand(async e =>
            {
                _page++;
                await Bind(false);
            });
            listView.ItemLongClick = (obj) => {
                UserInformation kh = obj as UserInformation;
                if (kh != null)
                {
                    // The address parts are joined without separators before copying.
                    string tt = kh.ProvinceName + kh.CityName + kh.AreaName + kh.CircleName + kh.ShouAddress;
                    AllInterface.Common.CopyToClipboard(tt);
                    Dialog.Toast("成功复制客户地址",2.5);
                }

            };
            listView.ItemTapped += (sender, e) =>
            {
                if (e.Item is UserInformation kh)
                {
                    if(typeId == 1)
                    {
                        if(_signUserDic == null)
                        {
                            _signUserDic = new Dictionary<int, SignUserPage>();
                        }
                        
                        SignUserPage signPage = null;
                        // The same customer id reuses its cached page; tapping customer 7 twice
                        // pushes the same SignUserPage instance.
                        if(_signUserDic.ContainsKey(kh.Id))
                        {
                            signPage = _signUserDic[kh.Id];
                        }
                        else
                        {
                            signPage = new SignUserPage(kh.Latitude,kh.Longitude,kh.Id,kh.Nike,uLabDic.ContainsKey(kh.Id) ? uLabDic[kh.Id] : null);
                            _signUserDic.Add(kh.Id,signPage);
                        }
                        // On iOS the push carries the customer id and the controller is saved
                        // under that id; RemoveSignDic undoes this.
                        if (Device.OS == TargetPlatform.iOS)
                        {
                            AllInterface.NavigationPage.PushPage(signPage,kh.Id);
                            if(_signUserDic.ContainsKey(kh.Id))
                            {
                                AllInterface.NavigationPage.IOSSaveController(kh.Id);
                            }
                        }
                        else
                        {
                            AllInterface.NavigationPage.PushPage(signPage);
                        }
                    }
                    else if(typeId == 2)
                    {
                        if(clickAction != null)
                            clickAction.Invoke(kh.Id,kh.Nike,string.Empty,string.Empty);
                    }
                    else if(typeId == 3)
                    {
                        if(clickAction != null)
                            clickAction.Invoke(kh.Id,kh.Nike,string.Empty,string.Empty);
                    }
                    else if(typeId == 4)
                    {
                        if(clickAction != null)
                        {
                            // Province and circle are left out here, unlike the long-press copy;
                            // the two phone fields are joined by a space.
                            string address = kh.AreaName+kh.CityName+kh.ShouAddress;
                            string tel = kh.Phone + " " + kh.Tel;
                            clickAction.Invoke(kh.Id,kh.Nike,address,tel);
                        }
                    }
                    else
                    {
                        AllInterface.NavigationPage.PushPage(new PlaceOrderPage(kh.Id));
                    }
                }
            };
            if (Device.OS == TargetPlatform.iOS)
            {
                sreachBtn.WidthRequest = 60;
            }

        }

        /// <summary>
        /// The first load starts when the page is created.
        /// </summary>
        public override void OnCreate()
        {
            listView.BeginRefreshing();
        }

        /// <summary>
        /// _signUserDic must already exist, which happens after the first sign tap, because it is
        /// null until then.
        /// </summary>
        public static void RemoveSignDic(int userId)
        {
			if (_signUserDic.ContainsKey(userId))
			{
				_signUserDic.Remove(userId);
				if (Device.OS == TargetPlatform.iOS)
				{
					AllInterface.NavigationPage.IOSRemoveController(userId);
				}
			}
        }

        async Task Bind(bool isPullRefresing)
        {
            // The StyleId of the selected label is the area id; if no label is selected yet, 0 is
            // used.
            int id = Convert.ToInt32(_lastAreaLab == null ? "0" : _lastAreaLab.StyleId);
            // The search text is escaped, and a null text is sent as empty; the booleans appear as
            // True or False.
            string query = $"?token={CurrentUser.User.Token}&sid={id}&key={Uri.EscapeDataString(sreachText ?? string.Empty)}&page={_page}&isFrist={isFrist}&lat={MapLocation.Lat}&lng={MapLocation.Lng}&typeId={_typeId}";
            if(_typeId == 4)
            {
                // Only typeId 4 asks for invoicing data.
                query += $"&isInv=true";
            }
            await HttpClient.GetAsyncTask<ServiceBaseModel<SalesUserModel>>(
                UrlBind.SelectUserSalesApi + query,
                result =>
                {
                    if (result.IsSuccess)
                    {
                        if(_typeId == 4)
                        {
                            // For typeId 4 without invoicing, the code shows an alert and returns,
                            // and the list stays as it was.
                            if(!result.Data.IsInvoicing)
                            {
                                Dialog.Alert("请开通进销存！","提示","确定");
                                return;
                            }
                        }
                        var salesUserModel = result.Data;

                        if (isFrist)
                        {
                            isFrist = false;
                            BindArea(salesUserModel.SrList);
                        }
                        // A status of 0 or below means there are no more pages; the rows of that
                        // last page are still shown unless the list is empty.
                        if (result.StatusCode <= 0)
                        {
                            listView.IsHasMoreData = false;
                            if (!salesUserModel.List.Any())
                            {
                                return;
                            }
                        }
                        if (isPullRefresing)
                        {
                            // For typeId 2, a refresh puts an entry with Id -1 at the top, so a
                            // tap on it passes -1 to clickAction; appended pages never add it
                            // again.
                            if(_typeId == 2)
                            {
                                salesUserModel.List.Insert(0,new UserInformation{
                                    Id = -1,
                                    Nike = "全部客户"
                                });
                            }
                            listView.ItemsSource = salesUserModel.List;
                        }
                        else
                        {
                            // Later pages are added to the existing collection instead of
                            // replacing it.
                            listView.ItemsSource.AddRangeData(salesUserModel.List);
                        }

                    }
                    else
                    {
                        Dialog.Toast(result.Error,2.5);
                    }
                },null,15);

        }

        /// <summary>
        /// Makes one label per area. The first label is highlighted and becomes the selection, so
        /// later requests use its id instead of 0.
        /// </summary>
        void BindArea(IList<SalesAreaModel> list)
        {
            for (var i = 0; i < list.Count; i++)
            {
                Label lab = new Label
                {
                    Text = list[i].AreaName,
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
                    // Clicking the label that is already selected does nothing, and a switch is
                    // ignored while a bottom load is running so that its rows can't land in the
                    // new area's list.
                    if (_lastAreaLab.StyleId != lab.StyleId)
                    {
                        if (listView.IsBottomRefreshing)
                        {
                            return;
                        }
                        // The code resets the page, moves the highlight, clears the list and the
                        // search text, then starts a refresh for the new area.
                        _page = 1;
                        _lastAreaLab.TextColor = Color.FromHex("949494");
                        lab.TextColor = Color.Red;
                        _lastAreaLab = lab;
                        ClearListView();
                        sreachText = string.Empty;
                        listView.BeginRefreshing();
                    }
                });
            }
        }

        void ClearListView()
        {
            // An empty collection replaces the old rows, so stale customers disappear before the
            // response arrives.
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

        public void SreachBtnClick(object sender, EventArgs e)
        {
            HideSreach();
            ClearListView();
            // The trimmed text becomes the key for the refresh, while the selected area stays as
            // it was.
            sreachText = sreachEntry.Text.Trim();
            listView.BeginRefreshing();
        }
    }
}
