/*
 * Page that lists brands fetched from the server and lets the user pick one. GetBrandContent picks
 * an endpoint by user type, posts the user's token, and adds a tappable row for each returned
 * brand plus a leading all-brands entry. Tapping a row writes its text into the Label the caller
 * passed in and pops this page.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using MR.Gestures;
using Label = Xamarin.Forms.Label;
using StackLayout = Xamarin.Forms.StackLayout;
using XLabs.Ioc;
namespace Lorsalia.ZenroLia
{
    public class SelectBrandForOrder : BasePage
    {
        /// <summary>
        /// LastbrandName belongs to the calling page and is overwritten when a brand is selected.
        /// </summary>
        public SelectBrandForOrder(Label LastbrandName)
        {
            this.showLabel.Text = "选择品牌";
            this.BackgroundColor = Color.FromHex("F0F0F0");
            this.Content = this.stack;

            GetBrandContent(LastbrandName);
        }

        private void GetBrandContent(Label LastbrandName)
        {
            StackLayout BrandStack = new StackLayout
            {
                Spacing = 10,
                Padding = new Thickness(10),
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
            string url = String.Empty;
            // UserType 2 uses getBrand2; every other type, including any unexpected value, uses
            // getBrand.
            if (CurrentUser.GetUser().UserType.Equals(2))
            {
                url = UrlBind.getBrand2;
            }
            else 
            {
                url = UrlBind.getBrand;
            }
            HttpClient.PostAsync(url, "token=" + CurrentUser.GetUser().Token,
            (List<BrandModel> mList) =>
            {
                BrandModel bm = new BrandModel();
                bm.PinPai = "全部品牌";
                // The placeholder goes in at index 0 so it shows first; only its PinPai is set.
                mList.Insert(0, bm);
                if (mList.Count > 0)
                {
                    foreach (var item in mList)
                    {
                        // Declared inside the loop so each tap command captures its own label
                        // rather than the last one.
                        Label brandName;
                        brandName = new Label
                        {
                            TextColor = Color.FromHex("949494"),
                            FontSize = 20,
                            HeightRequest = 30,
                            HorizontalOptions = LayoutOptions.CenterAndExpand,
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            FontAttributes = FontAttributes.Bold,
                            Text = item.PinPai
                        };
                        BrandStack.Children.Add(
                            new MR.Gestures.StackLayout
                            {
                                TappedCommand = new Command(()=>{
                                    LastbrandName.Text = brandName.Text;
                                     AllInterface.NavigationPage.PopPage();
                                        }),
                                HeightRequest = 30,
                                Children ={
                                   brandName,
                                   Common.GetLine()
                                }
                            }
                        );
                    }
                }
            });
            // Added right away, before the response arrives; brand rows show up inside it once the
            // callback fills BrandStack.
            stack.Children.Add( new ScrollView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = BrandStack
            });
        }
    }
}
