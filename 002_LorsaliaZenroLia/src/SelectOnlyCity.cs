/*
 * Builds a two-step region picker: a province list is fetched over HTTP into a scroll view,
 * tapping a province records it in a header bar and swaps in that province's cities, and tapping a
 * city records it in a second bar. Both lists are filled asynchronously into reusable stack
 * fields, so each load clears its stack first and rows appear when the response arrives. The
 * header bars also step back: tapping the province bar resets the city choice and reloads
 * provinces, while tapping the city bar reloads the cities. The confirm button writes the chosen
 * names and ids into the caller's label, restarts the caller's list from page 1 and closes the
 * page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using XLabs.Ioc;
using XLabs.Serialization;
using System.Net.Http;
using XLabs.IO;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using XLabs.Forms.Controls;
using XLabs;
using Newtonsoft.Json;
using Xamarin.Forms.Xaml;

namespace Lorsalia.ZenroLia
{
    public class SelectOnlyCity : BasePage
    {
        /// <summary>
        /// Holds the chosen province: Text is the trimmed name and StyleId the region id as a
        /// string, later parsed back to int for the city request.
        /// </summary>
        Label ProvinceLable;
        MR.Gestures.StackLayout ProvinceInfo;
        /// <summary>
        /// Holds the chosen city the same way; it is emptied whenever the province bar is tapped.
        /// </summary>
        Label CityLable;
        MR.Gestures.StackLayout CityInfo;

        /// <summary>
        /// These same instances are handed to sc, so rows that async callbacks append later show up
        /// on screen without reassigning the content.
        /// </summary>
        StackLayout cityStack = new StackLayout {VerticalOptions = LayoutOptions.FillAndExpand};
        StackLayout provinceStack = new StackLayout{VerticalOptions=LayoutOptions.FillAndExpand};
        ScrollView sc = new ScrollView { VerticalOptions = LayoutOptions.FillAndExpand };
        public SelectOnlyCity(Label lableInfo=null,MyAgent myAgentModel=null,SearchAgent searchAgentModel=null)
        { 
            isClikc = false;
            showLabel.Text = "选择所在区域";

            ProvinceLable = new Label
            {
                TextColor = Color.FromHex("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes=FontAttributes.Bold
            };
            ProvinceInfo = new MR.Gestures.StackLayout
            {
                IsVisible = false,
                BackgroundColor = Color.FromHex("FFDAB9"),
                WidthRequest = Common.GetWidth(),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Children = { ProvinceLable}
            };
            stack.Children.Add(ProvinceInfo);
            stack.Children.Add(Common.GetLine(1));
            CityLable = new Label
            {
                TextColor = Color.FromHex("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold
            };
            CityInfo = new MR.Gestures.StackLayout
            {
                IsVisible = false,
                BackgroundColor = Color.FromHex("FFDAB9"),
                WidthRequest = Common.GetWidth(),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Children = { CityLable }
            };


            //获取省份.
            stack.Children.Add(CityInfo);
            stack.Children.Add(Common.GetLine(1));
            // The returned stack is still empty here; rows are added when the province response
            // arrives.
            sc.Content = getProvinceList();
            stack.Children.Add(new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand, Children = { sc } });

                #region 确认
                var btn = new Button
                {
                    TextColor = Color.White,
                    BackgroundColor = Color.FromHex("0092de"),
                    Text = "确   认",
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 18
                };

                btn.Clicked += (object sender, EventArgs e) =>
                {
                    // Text becomes "name,name" and StyleId "id,id", e.g. province 44 and city 4401
                    // give StyleId "44,4401"; with no city chosen, the part after the comma is
                    // empty.
                    lableInfo.Text = ProvinceLable.Text + "," + CityLable.Text;
                    lableInfo.StyleId = ProvinceLable.StyleId +","+ CityLable.StyleId;
                    // At most one model is rebound, and myAgentModel wins when both are passed;
                    // page is reset to 1 so the rebind starts from the first page under the new
                    // region.
                    if (myAgentModel != null)
                    {
                        myAgentModel.page = 1;
                        myAgentModel.Bind(true);
                    }
                    else if (searchAgentModel != null)
                    {
                        searchAgentModel.page = 1;
                        searchAgentModel.Bind(true);
                    }
                    AllInterface.NavigationPage.PopPage();
                };
                stack.Children.Add(new StackLayout { Padding=new Thickness(10,0,10,5),Children = { btn } });
                #endregion
           
            Content = stack;
            // Steps back to choosing a province; the city choice is cleared so a confirm cannot
            // pair a newly chosen province with the previous city.
            ProvinceInfo.Tapped += (object sender, MR.Gestures.TapEventArgs e) => 
            {
                CityInfo.IsVisible = false;
                CityLable.Text = string.Empty;
                CityLable.StyleId = string.Empty;
                sc.Content = getProvinceList();
            };
            CityInfo.Tapped += (object sender, MR.Gestures.TapEventArgs e) =>
            {
                // CityInfo becomes visible only after a city tap, which requires an earlier
                // province tap, so StyleId holds a province id when this runs.
                sc.Content = getCityList(int.Parse(ProvinceLable.StyleId));
            };
        }
        private StackLayout getProvinceList()
        {
            // Clearing first stops a reload from appending a second copy of every province row.
            provinceStack.Children.Clear();
            var isHasNetWork = true;
            if (isHasNetWork)
            {
                // parentId=0 with level=1 asks for top-level regions; the callback runs when the
                // response arrives, and an empty list leaves the stack empty and the cache
                // unchanged.
                HttpClient.PostAsync<List<Region>>(UrlBind.GetCityArea, "parentId=0&level=1", mList =>
                {
                    if (mList.Count > 0)
                    {
                        loadPrivce(mList);
                        // Stores the list in the app cache under this key; nothing in this class
                        // reads it back.
                        AllInterface.StorageCache.Set("newProvinceListView", mList);
                    }
                });
            }
            return provinceStack;
        }
        private StackLayout getCityList(int parentID)
        {
            // Clearing drops the previous province's cities, so switching provinces shows only the
            // new ones.
            cityStack.Children.Clear();
            var data = new List<Region>();
            var isHasNetWork = true;
            // While data is empty the request below runs; a non-empty data would fill rows
            // directly and skip the request.
            if (data != null && data.Count > 0)
            {
                isHasNetWork = false;
                loadCity(data);
            }
            if (isHasNetWork)
            {
                // parentId is the tapped province's id, so the response lists that province's
                // cities.
                var paramterValue = string.Format("parentId={0}&&level=1", parentID);
                HttpClient.PostAsync<List<Region>>(UrlBind.GetCityArea, paramterValue, cList =>
                {
                    if (cList!=null&&cList.Count > 0)
                    {
                        loadCity(cList);
                    }
                });
            }
            return cityStack;
        }
        void loadPrivce(List<Region> mList)
        {
            foreach(var item in mList)
            {
                // This local provinceStack is a single row and shadows the field;
                // this.provinceStack below is the shared list container.
                var provinceStack = new MR.Gestures.StackLayout { HeightRequest = 35 };
                var provinceName = new MR.Gestures.Label
                {
                    TextColor = Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                    Text = item.Name,
                    StyleId = item.Id.ToString()
                };
                provinceStack.Children.Add(provinceName);
                this.provinceStack.Children.Add(provinceStack);
                this.provinceStack.Children.Add(Common.GetLine(1));

                // Each row's handler captures its own item and label, so a tap records exactly
                // that province.
                provinceStack.Tapped += (object sender, MR.Gestures.TapEventArgs e) =>
                {
                    ProvinceLable.Text = provinceName.Text.Trim();
                    ProvinceLable.StyleId = provinceName.StyleId;
                    if (!ProvinceInfo.IsVisible)
                    {
                        ProvinceInfo.IsVisible = true;
                    }
                    // getCityList clears cityStack and starts its request; the stack is shown at
                    // once and fills in when the cities arrive.
                    getCityList(item.Id);
                    sc.Content = cityStack;
                };
            }

        }
        void loadCity(List<Region> cList)
        {
            foreach(var item in cList)
            {
                // This local cityStack is a single row and shadows the field, as in loadPrivce.
                var cityStack = new MR.Gestures.StackLayout { HeightRequest = 35 };
                var cityName = new MR.Gestures.Label
                {
                    TextColor = Color.FromHex("949494"),
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                    Text = item.Name,
                    StyleId=item.Id.ToString()
                };
                cityStack.Children.Add(cityName);
                this.cityStack.Children.Add(cityStack);
                this.cityStack.Children.Add(Common.GetLine(1));

                // Picking a city does not navigate; a later tap replaces the earlier choice until
                // the user confirms or taps a bar.
                cityStack.Tapped += (object sender, MR.Gestures.TapEventArgs e) =>
                {
                    CityLable.Text = cityName.Text.Trim();
                    CityLable.StyleId = cityName.StyleId;
                    if(!CityInfo.IsVisible)
                    {
                        CityInfo.IsVisible = true;
                    }
                };
            }
        }
    }
}
