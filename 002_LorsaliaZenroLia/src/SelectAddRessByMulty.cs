/*
 * Builds a page for picking a province, a city and a county from a three-level region hierarchy,
 * then appends the choice to a list and a layout that the caller owns. Three header bars show the
 * current picks. A single scroll view swaps between the province, city and county lists as each
 * level is tapped. Each list is read from a storage cache keyed by level and parent id; on a miss
 * it is fetched over HTTP, drawn when the reply arrives, and cached if non-empty. Confirming adds
 * a MutiSelectAddress to the shared list, redraws every row of the caller's layout with a delete
 * icon, and pops the page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using MR.Gestures;
using Label = Xamarin.Forms.Label;
using StackLayout = Xamarin.Forms.StackLayout;
using ScrollView = Xamarin.Forms.ScrollView;
using Button = Xamarin.Forms.Button;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Selection state lives in the three header labels: Text holds the shown name and StyleId
    /// holds the region id as a string. An empty StyleId means that level has not been chosen.
    /// </summary>
    public class SelectAddRessByMulty : BasePage
    {
        private Label ProvinceLable;
        private MR.Gestures.StackLayout ProvinceInfo;
        private Label CityLable;
        private MR.Gestures.StackLayout CityInfo;
        private Label CountyLable;
        private MR.Gestures.StackLayout CountyInfo;
        /// <summary>
        /// The three list containers are created once and reused. Each loader clears its container
        /// before refilling it, so the scroll view can be pointed at the same object each time.
        /// </summary>
        private StackLayout cityStack = new StackLayout()
        {
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        private StackLayout countyStack = new StackLayout()
        {
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        private StackLayout provinceStack = new StackLayout()
        {
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        /// <summary>
        /// Single scroll area whose Content is swapped between provinceStack, cityStack and
        /// countyStack to show the level currently being picked.
        /// </summary>
        private ScrollView sc = new ScrollView()
        {
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        /// <summary>
        /// stackAll and mList belong to the caller and are kept in step: row i of stackAll displays
        /// mList[i], and the delete handlers rely on this.
        /// </summary>
        public SelectAddRessByMulty(StackLayout stackAll, List<MutiSelectAddress> mList)
        {
            showLabel.Text = "选择业务范围";
            ProvinceLable = new Label()
            {
                TextColor = Color.FromHex("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold
            };

            // Header bars stay hidden until an item at their level is tapped. Tapping a visible
            // bar returns to that level (see the handlers at the end of the constructor).
            ProvinceInfo = new MR.Gestures.StackLayout()
            {
                IsVisible = false,
                BackgroundColor = Color.FromHex("FFDAB9"),
                WidthRequest = Common.GetWidth(),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Children =
                {
                    ProvinceLable
                }
            };

            // Each header bar is followed by a divider line; the order of these adds fixes the
            // on-screen order of province, city, county, list and confirm button.
            stack.Children.Add(ProvinceInfo);
            stack.Children.Add(Common.GetLine());

            CityLable = new Label()
            {
                TextColor = Color.FromHex("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold
            };

            CityInfo = new MR.Gestures.StackLayout()
            {
                IsVisible = false,
                BackgroundColor = Color.FromHex("FFDAB9"),
                WidthRequest = Common.GetWidth(),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Children =
                {
                    CityLable
                }
            };

            stack.Children.Add(CityInfo);
            stack.Children.Add(Common.GetLine());

            CountyLable = new Label()
            {
                TextColor = Color.FromHex("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold
            };

            CountyInfo = new MR.Gestures.StackLayout()
            {
                IsVisible = false,
                BackgroundColor = Color.FromHex("FFDAB9"),
                WidthRequest = Common.GetWidth(),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Children =
                {
                    CountyLable
                }
            };

            stack.Children.Add(CountyInfo);
            stack.Children.Add(Common.GetLine());

            // Starts on the province level; the returned stack may still be empty if the regions
            // are coming from the network.
            sc.Content = getProvinceList();

            stack.Children.Add(new StackLayout()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    sc
                }
            });

            Button btnConfirm = new Button()
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "确   认",
                FontAttributes = FontAttributes.Bold,
                FontSize = 18
            };

            btnConfirm.Clicked += (object sender, EventArgs e) =>
             {
                 // Province and city are required; without both the page closes and nothing is
                 // added. The county is optional.
                 if (string.IsNullOrEmpty(ProvinceLable.StyleId) || string.IsNullOrEmpty(CityLable.StyleId))
                 {
                     AllInterface.NavigationPage.PopPage();
                     return;
                 }
                 // The caller's layout is rebuilt from the whole list rather than appended to, so
                 // it ends with one row per entry in mList.
                 stackAll.Children.Clear();
                 MutiSelectAddress muti = new MutiSelectAddress();
                 muti.address = ProvinceLable.Text + "," + CityLable.Text + "," + CountyLable.Text;
                 // Without a county the id is padded with a leading 0 so it still has three parts.
                 // For example, province 11 and city 1101 give 0_11_1101, while adding county
                 // 110101 gives 11_1101_110101.
                 if (string.IsNullOrEmpty(CountyLable.Text))
                 {
                     muti.addressId = "0" + "_" + ProvinceLable.StyleId + "_" + CityLable.StyleId;
                 }
                 else
                 {
                     muti.addressId = ProvinceLable.StyleId + "_" + CityLable.StyleId + "_" + CountyLable.StyleId;
                 }
                 mList.Add(muti);
                 for (int i = 0; i < mList.Count; i++)
                 {
                     // Captured per row so the delete handler looks up the entry's current index
                     // at click time; earlier deletions shift positions, so a fixed i would point
                     // at the wrong row.
                     var tempAddress = mList[i];
                     var imgDelete = new LorsaliaImage()
                     {
                         Source = "login_close_icon.png",
                         WidthRequest = 20,
                         HeightRequest = 20,
                         VerticalOptions = LayoutOptions.CenterAndExpand,
                         HorizontalOptions = LayoutOptions.CenterAndExpand
                     };
                     LorsaliaExpand.OnClick(imgDelete, () =>
                    {
                        var tempIndex = mList.IndexOf(tempAddress);
                        // The bounds check covers an entry no longer in the list (IndexOf returns
                        // -1) and a layout with fewer rows than the list. The row and the entry
                        // are removed at the same index to keep them aligned.
                        if (tempIndex >= 0 && tempIndex < stackAll.Children.Count)
                        {
                            stackAll.Children.RemoveAt(tempIndex);
                            mList.RemoveAt(tempIndex);
                        }
                    });
                     stackAll.Children.Add(new StackLayout()
                     {
                         Orientation = StackOrientation.Horizontal,
                         HeightRequest = 20,
                         Spacing = 2,
                         Children = 
                         {
                             new Label()
                             {
                                 Text = mList[i].address,
                                 FontSize = 14,
                                 FontAttributes = FontAttributes.Bold,
                                 VerticalOptions = LayoutOptions.CenterAndExpand,
                                 HorizontalOptions = LayoutOptions.CenterAndExpand
                             },
                             imgDelete
                         }
                     });
                 }
                 AllInterface.NavigationPage.PopPage();
             };
            stack.Children.Add(new StackLayout()
            {
                Padding = new Thickness(10, 0, 10, 5),
                Children =
                {
                    btnConfirm
                }
            });
            Content = stack;

            // Going back to the province level discards the city and county picks, both text and
            // id, so confirming cannot combine a new province with an old city.
            ProvinceInfo.Tapped += (object sender, TapEventArgs e) =>
             {
                 CityInfo.IsVisible = false;
                 CountyInfo.IsVisible = false;
                 CityLable.Text = string.Empty;
                 CityLable.StyleId = string.Empty;
                 CountyLable.Text = string.Empty;
                 CountyLable.StyleId = string.Empty;
                 sc.Content = getProvinceList();
             };
            // Going back to the city level keeps the province and clears only the county.
            // ProvinceLable.StyleId holds a numeric id here because this bar only becomes visible
            // after a province tap has set it from an int.
            CityInfo.Tapped += (object sender, TapEventArgs e) =>
            {
                CountyInfo.IsVisible = false;
                CountyLable.Text = string.Empty;
                CountyLable.StyleId = string.Empty;
                sc.Content = getCityList(int.Parse(ProvinceLable.StyleId));
            };
        }
        /// <summary>
        /// Fills provinceStack from the list cached under provinceListView when that list has
        /// entries; otherwise it requests level 0 with parentId 0 and fills the stack in the
        /// callback. The stack is returned immediately either way, so a network load appears after
        /// the page is already showing it.
        /// </summary>
        StackLayout getProvinceList()
        {
            provinceStack.Children.Clear();
            var tempProvinceList = new List<Region>();
            if (AllInterface.StorageCache.Get<List<Region>>("provinceListView") != null)
            {
                tempProvinceList = AllInterface.StorageCache.Get<List<Region>>("provinceListView");
            }
            bool isReadNet = true;
            if (tempProvinceList != null && tempProvinceList.Count > 0)
            {
                isReadNet = false;
                loadPrivce(tempProvinceList);
            }
            if (isReadNet)
            {
                HttpClient.PostAsync(UrlBind.GetCityArea, "parentId=0&&level=0", (List<Region> mList) =>
                {
                    // Only a non-empty reply is drawn and cached, so an empty result leaves the
                    // cache unset and the next call tries the network again.
                    if (mList.Count > 0)
                    {
                        loadPrivce(mList);
                        AllInterface.StorageCache.Set("provinceListView", mList);
                    }
                });
            }
            return provinceStack;
        }
        /// <summary>
        /// Same cache-then-network pattern as getProvinceList, for level 1. The cache key is
        /// suffixed by the parent id (province 11 uses cityListView11), so each province keeps its
        /// own city list.
        /// </summary>
        StackLayout getCityList(int parentID)
        {
            cityStack.Children.Clear();
            var tempCityList = new List<Region>();
            var keyName = "cityListView" + parentID;
            if (AllInterface.StorageCache.Get<List<Region>>(keyName) != null)
            {
                tempCityList = AllInterface.StorageCache.Get<List<Region>>(keyName);
            }
            bool isReadNet = true;
            if (tempCityList != null && tempCityList.Count > 0)
            {
                isReadNet = false;
                loadCity(tempCityList);
            }
            if (isReadNet)
            {
                var strParam = string.Format("parentId={0}&&level=1", parentID);
                HttpClient.PostAsync(UrlBind.GetCityArea, strParam, (List<Region> cList) =>
                {
                    if (cList != null && cList.Count > 0)
                    {
                        loadCity(cList);
                        var temKeyName = "cityListView" + parentID;
                        AllInterface.StorageCache.Set(temKeyName, cList);
                    }
                });
            }
            return cityStack;
        }
        /// <summary>
        /// Level 2 counterpart of getCityList; it returns nothing because the caller shows
        /// countyStack directly after calling it.
        /// </summary>
        void getCountyList(int parentID)
        {
            countyStack.Children.Clear();
            var tempCountyList = new List<Region>();
            var keyName = "countyListView" + parentID;
            if (AllInterface.StorageCache.Get<List<Region>>(keyName) != null)
            {
                tempCountyList = AllInterface.StorageCache.Get<List<Region>>(keyName);
            }
            bool isReadNet = true;
            if (tempCountyList != null && tempCountyList.Count > 0)
            {
                isReadNet = false;
                loadCounty(tempCountyList);
            }
            if (isReadNet)
            {
                var strParam = string.Format("parentId={0}&&level=2", parentID);
                HttpClient.PostAsync(UrlBind.GetCityArea, strParam, (List<Region> pList) =>
                {
                    if (pList != null && pList.Count > 0)
                    {
                        loadCounty(pList);
                        var temKeyName = "countyListView" + parentID;
                        AllInterface.StorageCache.Set(temKeyName, pList);
                    }
                });
            }
        }
        /// <summary>
        /// Expects comma-separated names and ids with at least three parts each, in the province,
        /// city, county order built on confirm. A name string such as A,B, splits into three parts
        /// with an empty third part.
        /// </summary>
        void updateInfo(string strTxt, string strId)
        {
            var txt = strTxt.Split(',');
            var text = strId.Split(',');
            var user = CurrentUser.GetUser();
            var paramUpdate = string.Empty;
            // With no county, the first two parts are sent as city and area and provinceId is -1;
            // otherwise the three parts are sent as province, city and area.
            if (string.IsNullOrEmpty(txt[2]))
            {
                paramUpdate = string.Format("typeId=7&value=-1&token={0}&cityName={1}&cityId={2}&areaId={3}&areaName={4}&provinceId=-1", user.Token, txt[0], text[0], text[1], txt[1]);
            }
            else
            {
                paramUpdate = string.Format("typeId=7&value=-1&token={0}&provinceId={1}&provinceName={2}&cityName={3}&cityId={4}&areaId={5}&areaName={6}", user.Token, text[0], txt[0], txt[1], text[1], text[2], txt[2]);
            }
            HttpClient.PostAsync(UrlBind.EditUserInfo, paramUpdate, (PublicModel u) =>
             {
                 // A toast is shown only when the reply status is 1; other statuses produce no
                 // feedback here.
                 if (u.status.Equals(1))
                 {
                     AllInterface.Dialog.Toast(u.msg);
                 }
             });
        }

        /// <summary>
        /// Appends one tappable row and a divider per region. It does not clear provinceStack
        /// itself and relies on getProvinceList having done so.
        /// </summary>
        void loadPrivce(List<Region> mList)
        {
            foreach (var item in mList)
            {

                MR.Gestures.StackLayout temp = new MR.Gestures.StackLayout()
                {
                    HeightRequest = 35
                };
                MR.Gestures.Label provinceName = new MR.Gestures.Label()
                {
                    TextColor = Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                    Text = item.Name,
                    StyleId = item.Id.ToString()
                };
                temp.Children.Add(provinceName);
                provinceStack.Children.Add(temp);
                provinceStack.Children.Add(Common.GetLine());
                // The tap records the pick in the header, then loads that province's cities and
                // shows cityStack, whose rows may arrive later from the network.
                temp.Tapped += (object sender, TapEventArgs e) =>
                {
                    ProvinceLable.Text = provinceName.Text.Trim();
                    ProvinceLable.StyleId = provinceName.StyleId;
                    if (ProvinceInfo.IsVisible != true)
                    {
                        ProvinceInfo.IsVisible = true;
                    }
                    getCityList(item.Id);
                    sc.Content = cityStack;
                };
            }
        }
        /// <summary>
        /// Builds rows the same way as loadPrivce, but for cities; tapping a city moves on to the
        /// county level.
        /// </summary>
        void loadCity(List<Region> cList)
        {
            foreach (var item in cList)
            {
                MR.Gestures.StackLayout temp = new MR.Gestures.StackLayout()
                {
                    HeightRequest = 35
                };
                MR.Gestures.Label cityName = new MR.Gestures.Label()
                {
                    TextColor = Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                    Text = item.Name,
                    StyleId = item.Id.ToString()
                };
                temp.Children.Add(cityName);
                cityStack.Children.Add(temp);
                cityStack.Children.Add(Common.GetLine());
                temp.Tapped += (object sender, TapEventArgs e) =>
                {
                    CityLable.Text = cityName.Text.Trim();
                    CityLable.StyleId = cityName.StyleId;
                    if (CityInfo.IsVisible != true)
                    {
                        CityInfo.IsVisible = true;
                    }
                    getCountyList(item.Id);
                    sc.Content = countyStack;
                };
            }
        }
        /// <summary>
        /// Counties are the last level, so a tap only records the pick and reveals the county
        /// header without changing the scroll content.
        /// </summary>
        void loadCounty(List<Region> pList)
        {
            foreach (var item in pList)
            {
                MR.Gestures.StackLayout temp = new MR.Gestures.StackLayout()
                {
                    HeightRequest = 35
                };
                MR.Gestures.Label countyName = new MR.Gestures.Label()
                {
                    TextColor = Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                    Text = item.Name,
                    StyleId = item.Id.ToString()
                };
                temp.Children.Add(countyName);
                countyStack.Children.Add(temp);
                countyStack.Children.Add(Common.GetLine());
                temp.Tapped += (object sender, TapEventArgs e) =>
                {
                    CountyLable.Text = countyName.Text.Trim();
                    CountyLable.StyleId = countyName.StyleId;
                    if (CountyInfo.IsVisible != true)
                    {
                        CountyInfo.IsVisible = true;
                    }
                };
            }
        }
    }
}
