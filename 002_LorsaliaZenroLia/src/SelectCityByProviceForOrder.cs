/*
 * Shows the areas under one parent region so the user can pick one to filter a customer search.
 * The list comes from the storage cache under "cityListView" plus the parent id, or from an HTTP
 * post whose non-empty result is then cached. Tapping a row copies its name and id into a header
 * label and reveals it. The confirm button copies that text and id into the caller's label, resets
 * the caller to page 1, reloads its list with clearing, and pops this page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class SelectCityByProviceForOrder : BasePage
    {
        /// <summary>
        /// Holds the current pick: Text is the region name and StyleId is the region id as a
        /// string, and both are handed to the caller on confirm.
        /// </summary>
        Xamarin.Forms.Label CityLable;//True城市
        /// <summary>
        /// Starts hidden and is first shown by a row tap in loadCity, so the header appears only
        /// once something has been picked.
        /// </summary>
        MR.Gestures.StackLayout CityInfo;//CityInfo容器
        /// <summary>
        /// The same instance is cleared, filled and returned by getCityList, so rows added later by
        /// the HTTP callback still land in the attached scroll view.
        /// </summary>
        StackLayout cityStack;//城市容器
        ScrollView sc;
        public SelectCityByProviceForOrder(int provinceID, Xamarin.Forms.Label lableInfo = null, SelectCustomer selectCustomer = null)
        {
            cityStack = new StackLayout();
            cityStack.VerticalOptions = LayoutOptions.FillAndExpand;
            sc = new ScrollView();
            sc.VerticalOptions = LayoutOptions.FillAndExpand;
            showLabel.Text = "选择所在区域";
            CityLable = new Xamarin.Forms.Label
            {
                TextColor = Color.FromHex("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold
            };
            var ss = new MR.Gestures.StackLayout
            {
                IsVisible = false,
                BackgroundColor = Xamarin.Forms.Color.FromHex("FFDAB9"),
                WidthRequest = Common.GetWidth(),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Children = { CityLable }
            };
            CityInfo = ss;
            stack.Children.Add(CityInfo);
            stack.Children.Add(Common.GetLine(1));
            // The stack returns at once, even while the HTTP request is still pending; its rows
            // appear when loadCity runs.
            sc.Content = getCityList(provinceID);
            stack.Children.Add(new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { sc }
            });
            var cityog = new Button
            {
                TextColor = Xamarin.Forms.Color.White,
                BackgroundColor = Xamarin.Forms.Color.FromHex("0092de"),
                Text = "确   认",
                FontAttributes = FontAttributes.Bold,
                FontSize = 18
            };
            // The caller's label gets its StyleId before Bind runs, so the new city id goes into
            // the query; page is reset to 1 and Bind(true) clears old rows first.
            cityog.Clicked += (object sender, EventArgs e) =>
            {

                lableInfo.Text = CityLable.Text;
                lableInfo.StyleId = CityLable.StyleId;
                selectCustomer.page = 1;
                selectCustomer.Bind(true);
                AllInterface.NavigationPage.PopPage();
            };
            stack.Children.Add(new StackLayout
            {
                Padding = new Thickness(10, 0, 10, 5),
                Children = { cityog }
            });
            this.Content = stack;
        }
        /// <summary>
        /// 获取城市
        /// </summary>
        /// <returns>The provice.</returns>
        StackLayout getCityList(int parentID)
        {
            // Clearing first keeps a repeated call from stacking a second copy of the rows.
            cityStack.Children.Clear();
            List<Region> CL = new List<Region>();
            var CacheKey = "cityListView" + parentID;
            if (AllInterface.StorageCache.Get<List<Region>>(CacheKey) != null)
            {
                CL = AllInterface.StorageCache.Get<List<Region>>(CacheKey);
            }
            // Stays true, and a fetch is made, unless the cache held at least one region; a cached
            // empty list still triggers a request.
            var bObool = true;
            if (CL != null && CL.Count > 0)
            {
                bObool = false;
                loadCity(CL);
            }
            if (bObool)
            {
                var param = string.Format("parentId={0}&&level=1", parentID);
                HttpClient.
                    PostAsync<List<Region>>(UrlBind.GetCityArea, param, (cList) =>
                {
                    // A null or empty reply adds no rows and writes nothing to the cache, so a
                    // later visit asks the server again.
                    if (cList != null && cList.Count > 0)
                    {
                        loadCity(cList);
                        // Uses the same key as the lookup so the next visit for this parent id
                        // reads from the cache.
                        var CacheKey1 = "cityListView" + parentID;
                        AllInterface.StorageCache.Set<List<Region>>(CacheKey1, cList);
                    }
                 });
            }
            return cityStack;
        }

        /// <summary>
        /// Each region becomes a 35-high row followed by a separator line, with the name as Text
        /// and Id.ToString() as StyleId; for example, Id 12 gives StyleId "12".
        /// </summary>
        void loadCity(List<Region> cList)
        {
            foreach (var c in cList)
            {
                var itemLy = new MR.Gestures.StackLayout { HeightRequest = 35 };
                MR.Gestures.Label cityName = new MR.Gestures.Label
                {
                    TextColor = Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                    Text = c.Name,
                    StyleId = c.Id.ToString()
                };
                itemLy.Children.Add(cityName);
                cityStack.Children.Add(itemLy);
                cityStack.Children.Add(Common.GetLine(1));
                itemLy.Tapped += (sender, e) =>
                {
                    // Only the name is trimmed for display; the id string is copied unchanged.
                    CityLable.Text = cityName.Text.Trim();
                    CityLable.StyleId = cityName.StyleId;
                    if (!CityInfo.IsVisible)
                    {
                        CityInfo.IsVisible = true;
                    }
                };
            }
        }

    }
}
