/*
 * Builds a two-step region picker page: a scrollable list of provinces, then the cities of the
 * tapped province, with the current choice shown in two banners above the list. Province and city
 * rows come from a storage cache when it holds a non-empty list, otherwise from a POST to the area
 * endpoint, whose result is drawn and then cached. The constructor wires the banners and the
 * confirm button. loadPrivce and loadCity build tappable rows whose handlers write the chosen name
 * into a banner label's Text and its id into that label's StyleId. On confirm, those pairs are
 * joined into the caller's label and the page is popped.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using MR.Gestures;
using System.Net.Http;

namespace Lorsalia.ZenroLia
{
    public class SelectCity : BasePage
    {
        /// <summary>
        /// Holds the chosen province name in Text and its id, as a string, in StyleId; CityLable
        /// does the same for the city.
        /// </summary>
        Xamarin.Forms.Label ProvinceLable;
        /// <summary>
        /// Banner around ProvinceLable, hidden until a province row is tapped; tapping it goes back
        /// to the province list.
        /// </summary>
        MR.Gestures.StackLayout ProvinceInfo;
        Xamarin.Forms.Label CityLable;
        MR.Gestures.StackLayout CityInfo;
        /// <summary>
        /// cityStack and provinceStack are cleared and reused on every rebuild, so the ScrollView
        /// can keep showing the same instance while late network results are added to it.
        /// </summary>
        Xamarin.Forms.StackLayout cityStack;
        Xamarin.Forms.StackLayout provinceStack;
        /// <summary>
        /// The single scroll area whose Content swaps between provinceStack and cityStack.
        /// </summary>
        Xamarin.Forms.ScrollView sc;
        public SelectCity(Xamarin.Forms.Label lableInfo = null)
        {
            cityStack = new Xamarin.Forms.StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
            provinceStack = new Xamarin.Forms.StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
            sc = new Xamarin.Forms.ScrollView() { VerticalOptions = LayoutOptions.FillAndExpand };
            showLabel.Text = "选择所在区域";
            ProvinceLable = new Xamarin.Forms.Label
            {
                TextColor = Color.FromHex("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold,
            };
            ProvinceInfo = new MR.Gestures.StackLayout
            {
                IsVisible = false,
                BackgroundColor = Color.FromHex("FFDAB9"),
                WidthRequest = Common.GetWidth(),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Children = { ProvinceLable },
            };
            stack.Children.Add(ProvinceInfo);
            stack.Children.Add(Common.GetLine(1));
            CityLable = new Xamarin.Forms.Label
            {
                TextColor = Color.FromHex("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold,
            };

            CityInfo = new MR.Gestures.StackLayout
            {
                IsVisible = false,
                BackgroundColor = Color.FromHex("FFDAB9"),
                WidthRequest = Common.GetWidth(),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Children = { CityLable },
            };
            stack.Children.Add(CityInfo);
            stack.Children.Add(Common.GetLine(1));
            // The province list is shown first; if it must come from the network, the stack is
            // empty now and is filled when the response arrives.
            sc.Content = getProvinceList();
            stack.Children.Add(new Xamarin.Forms.StackLayout()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { sc }
            });
            

            #region 确定按钮
            Xamarin.Forms.Button ConfirmBtn = new Xamarin.Forms.Button
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "确   认",
                FontAttributes = FontAttributes.Bold,
                FontSize = 18,
            };
            ConfirmBtn.Clicked += (sender, e) =>
            {
                if (lableInfo != null)
                {
                    // With province "A" (id 11) and city "B" (id 1101) chosen, the label gets Text
                    // "A,B" and StyleId "11,1101"; a part never chosen leaves its slot empty.
                    lableInfo.Text = this.ProvinceLable.Text + "," + this.CityLable.Text;
                    lableInfo.StyleId = this.ProvinceLable.StyleId + "," + this.CityLable.StyleId;
                }
                // Pops the page whether or not a label was passed, so confirming with no selection
                // just closes it.
                AllInterface.NavigationPage.PopPage();
            };
            stack.Children.Add(new Xamarin.Forms.StackLayout
            {
                Padding = new Thickness(10, 0, 10, 5),
                Children = { ConfirmBtn }
            });
            #endregion
            this.Content = stack;

            // Going back to provinces clears the city choice and hides its banner, because a city
            // belongs to one province; the province banner stays until another province is tapped.
            ProvinceInfo.Tapped += (sender, e) =>
            {
                this.CityInfo.IsVisible = false;
                this.CityLable.Text = string.Empty;
                CityLable.StyleId = string.Empty;
                sc.Content = getProvinceList();
            };
            CityInfo.Tapped += (sender, e) =>
            {
                // The city banner becomes visible only after a city row is tapped, which needs a
                // province row tapped first, so ProvinceLable.StyleId holds a numeric id here.
                sc.Content = getCityList(int.Parse(this.ProvinceLable.StyleId));
            };
        }
        /// <summary>
        /// Rebuilds provinceStack and returns it at once; cached rows are drawn synchronously,
        /// network rows later in the callback.
        /// </summary>
        Xamarin.Forms.StackLayout getProvinceList()
        {
            provinceStack.Children.Clear();
            List<Region> mList = new List<Region>();
            if (AllInterface.StorageCache.Get<List<Region>>("provinceListView") != null)
            {
                mList = AllInterface.StorageCache.Get<List<Region>>("provinceListView");
            }
            bool isNetWork = true;
            if (mList != null && mList.Count > 0)
            {
                isNetWork = false;
                loadPrivce(mList);
            }
            if (isNetWork)
            {
                // Top-level regions are requested with parentId 0 and level 0; only a non-empty
                // response is drawn and cached, so an empty answer leaves the list blank and the
                // next call asks again.
                HttpClient.PostAsync<List<Region>>(UrlBind.GetCityArea, "parentId=0&&level=0", pList =>
                {
                    if (pList.Count > 0)
                    {
                        loadPrivce(pList);
                        AllInterface.StorageCache.Set<List<Region>>("provinceListView", pList);
                    }
                });
            }
            return provinceStack;
        }
        Xamarin.Forms.StackLayout getCityList(int parentID)
        {
            cityStack.Children.Clear();
            List<Region> cityList = new List<Region>();
            // Each province has its own cache entry, e.g. parentID 11 gives the key
            // "cityListView11".
            string cityCache = "cityListView" + parentID;
            if (AllInterface.StorageCache.Get<List<Region>>(cityCache) != null)
            {
                cityList = AllInterface.StorageCache.Get<List<Region>>(cityCache);
            }
            bool isNetWork = true;
            if (cityList != null && cityList.Count > 0)
            {
                isNetWork = false;
                loadCity(cityList);
            }
            if (isNetWork)
            {
                string query = string.Format("parentId={0}&&level=1", parentID);
                // Cities are the level 1 children of parentID; as with provinces, only non-null,
                // non-empty results are drawn and cached.
                HttpClient.PostAsync<List<Region>>(UrlBind.GetCityArea, query, cList =>
                {
                    if (cList != null && cList.Count > 0)
                    {
                        loadCity(cList);
                        string cityCache1 = "cityListView" + parentID;
                        AllInterface.StorageCache.Set<List<Region>>(cityCache1, cList);
                    }
                });
            }
            return cityStack;
        }

        /// <summary>
        /// Appends one tappable row plus a divider per region to provinceStack; it does not clear
        /// the stack, so callers clear it first.
        /// </summary>
        void loadPrivce(List<Region> mList)
        {
            foreach (var item in mList)
            {
                MR.Gestures.StackLayout lableProvince = new MR.Gestures.StackLayout { HeightRequest = 35 };
                MR.Gestures.Label provinceName = new MR.Gestures.Label
                {
                    TextColor = Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                    Text = item.Name,
                    StyleId = item.Id.ToString()
                };
                lableProvince.Children.Add(provinceName);
                provinceStack.Children.Add(lableProvince);
                provinceStack.Children.Add(Common.GetLine(1));
                // Tapping stores the row's name and id in the province banner, then loads that
                // province's cities and swaps the scroll view to them; the city banner is not
                // touched here.
                lableProvince.Tapped += (sender, e) =>
                {
                    this.ProvinceLable.Text = provinceName.Text.Trim();
                    this.ProvinceLable.StyleId = provinceName.StyleId;
                    if (!this.ProvinceInfo.IsVisible)
                    {
                        this.ProvinceInfo.IsVisible = true;
                    }
                    getCityList(item.Id);
                    sc.Content = cityStack;
                };
            }
        }
        /// <summary>
        /// Same row building as loadPrivce but into cityStack; a city tap only updates and shows
        /// the city banner and does not navigate.
        /// </summary>
        void loadCity(List<Region> cList)
        {
            foreach (var item in cList)
            {
                MR.Gestures.StackLayout lableCity = new MR.Gestures.StackLayout { HeightRequest = 35 };
                MR.Gestures.Label cityName = new MR.Gestures.Label
                {
                    TextColor = Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                    Text = item.Name,
                    StyleId = item.Id.ToString()
                };
                lableCity.Children.Add(cityName);
                cityStack.Children.Add(lableCity);
                cityStack.Children.Add(Common.GetLine(1));
                lableCity.Tapped += (sender, e) =>
                {
                    this.CityLable.Text = cityName.Text.Trim();
                    this.CityLable.StyleId = cityName.StyleId;
                    if (!this.CityInfo.IsVisible)
                    {
                        this.CityInfo.IsVisible = true;
                    }
                };
            }
        }

    }
}
