/*
 * Picks one city under a province given by the caller, using the same row-and-banner layout as
 * SelectCity but with no province step and no caching. The city list is fetched by POST when the
 * page is built, and tapping a row puts its name and id into CityLable. The confirm button copies
 * them to the caller's label, reloads the passed merchant list from page 1, and pops the page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using MR.Gestures;
using System.Net.Http;

namespace Lorsalia.ZenroLia
{
    public class SelectCityByProvice : BasePage
    {
        /// <summary>
        /// Text holds the tapped city's name and StyleId its id as a string.
        /// </summary>
        Xamarin.Forms.Label CityLable;
        MR.Gestures.StackLayout CityInfo;
        Xamarin.Forms.StackLayout cityStack;
        Xamarin.Forms.ScrollView sc;
        /// <summary>
        /// myMerChant is checked before searchMerchant, so when both are passed, only myMerChant is
        /// reloaded.
        /// </summary>
        public SelectCityByProvice(int provinceID, Xamarin.Forms.Label lableInfo = null, MyMerchant myMerChant = null,SearchMerchant searchMerchant=null)
        {
            cityStack = new Xamarin.Forms.StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
            sc = new Xamarin.Forms.ScrollView() { VerticalOptions = LayoutOptions.FillAndExpand };
            showLabel.Text = "选择所在区域";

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
            // The stack is returned empty and filled when the response arrives; because sc already
            // shows it, the rows appear then.
            sc.Content = getCityList(provinceID);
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
                    // Only the single city is copied here, not a joined province and city pair.
                    lableInfo.Text = this.CityLable.Text;
                    lableInfo.StyleId = this.CityLable.StyleId;
                }
                if (myMerChant != null)
                {
                    // Setting page to 1 before Bind(true) restarts that list from its first page.
                    myMerChant.page = 1;
                    myMerChant.Bind(true);      
                }
                else if (searchMerchant != null)
                {
                    searchMerchant.page = 1;
                    searchMerchant.Bind(true);
                }
                AllInterface.NavigationPage.PopPage();
            };
            stack.Children.Add(new Xamarin.Forms.StackLayout
            {
                Padding = new Thickness(10, 0, 10, 5),
                Children = { ConfirmBtn }
            });
            #endregion
            this.Content = stack;
        }
        /// <summary>
        /// Clears cityStack, then requests the level 1 children of parentID; rows are added only
        /// when the response is non-null and non-empty.
        /// </summary>
        Xamarin.Forms.StackLayout getCityList(int parentID)
        {
            cityStack.Children.Clear();
            List<Region> cityList = new List<Region>();
            bool isNetWork = true;
            if (cityList != null && cityList.Count > 0)
            {
                isNetWork = false;
                loadCity(cityList);
            }
            if (isNetWork)
            {
                string query = string.Format("parentId={0}&&level=1", parentID);
                HttpClient.PostAsync<List<Region>>(UrlBind.GetCityArea, query, cList =>
                {
                    if (cList != null && cList.Count > 0)
                    {
                        loadCity(cList);
                    }
                });
            }
            return cityStack;
        }
        /// <summary>
        /// Appends one tappable row and divider per region; a tap sets and shows the banner but
        /// does not leave the page.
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
