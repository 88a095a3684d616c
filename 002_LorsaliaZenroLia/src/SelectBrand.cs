/*
 * Shows a brand picker page. The brand list is fetched from the server, and tapping a row shows
 * that brand in a highlighted banner at the top. The confirm button copies the banner's text and
 * StyleId to the caller's label, then pops the page. The list loads asynchronously, so the scroll
 * view first shows an empty BrandStack that the server callback fills later.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 品牌选择控件
    /// </summary>
    public class SelectBrand : BasePage
    {
        /// <summary>
        /// BrandLable holds the tapped brand; its StyleId carries the same trimmed name back to the
        /// caller's label.
        /// </summary>
        Label BrandLable;
        /// <summary>
        /// BrandInfo starts hidden and becomes visible on the first tap, and the confirm handler
        /// checks this to tell whether a brand was picked.
        /// </summary>
        MR.Gestures.StackLayout BrandInfo;
        StackLayout BrandStack;
        ScrollView sc;
        /// <summary>
        /// typeInfo selects which brand endpoint getBrandList calls.
        /// </summary>
        int typeInfo;
        public SelectBrand(Label brandLabel,int type=0)
            : base()
        {
            BrandStack = new StackLayout() { VerticalOptions = LayoutOptions.FillAndExpand };
            sc = new ScrollView() { VerticalOptions = LayoutOptions.FillAndExpand };
            typeInfo = type;
            showLabel.Text = "选择品牌";
            BrandLable = new Label()
            {
                TextColor = Color.FromHex("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes=FontAttributes.Bold 
            };
            BrandInfo = new MR.Gestures.StackLayout()
            {
                IsVisible = false,
                BackgroundColor = Color.FromHex("FFDAB9"),
                WidthRequest = Common.GetWidth(),
                HorizontalOptions=LayoutOptions.CenterAndExpand,
                
                Children = 
               {
                   BrandLable
               }
            };
            stack.Children.Add(BrandInfo);
            stack.Children.Add(Common.GetLine());
            // getBrandList returns BrandStack before the request finishes; the rows appear when
            // the callback runs.
            sc.Content = getBrandList();
            stack.Children.Add(new StackLayout() { VerticalOptions = LayoutOptions.FillAndExpand, Children = { sc } });
            var confirm = new Button
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "确   认",
                FontAttributes = FontAttributes.Bold,
                FontSize = 18,
            };
            confirm.Clicked += (sender, e) =>
            {
                // Copies whatever BrandLable holds. If nothing was tapped, the caller's label
                // keeps its current Text and StyleId.
                if (BrandInfo.IsVisible)
                {
                    brandLabel.Text = BrandLable.Text;
                    brandLabel.StyleId = BrandLable.StyleId;
                }
                AllInterface.NavigationPage.PopPage();
            };
            stack.Children.Add(new StackLayout() { Padding = new Thickness(10, 0, 10, 5), Children = { confirm } });
            Content = stack;
        }
        private StackLayout getBrandList()
        {
            string url = string.Empty;
            // Type 0 uses UrlBind.getBrand and type 1 uses UrlBind.getBrand2. Any other type
            // leaves the url empty.
            switch (typeInfo)
            {
                case 0: url = UrlBind.getBrand; break;
                case 1: url = UrlBind.getBrand2; break;
            }
            // The current user's token is sent as a form field in the request body.
            HttpClient.PostAsync<List<BrandModel>>(url, "token=" + CurrentUser.GetUser().Token, new Callback<List<BrandModel>>(mList =>
            { 
                // A fixed all-categories entry is appended after the server's brands, so it is
                // always the last row. After this Add, the Count check below is always true.
                BrandModel bm = new BrandModel();
               bm.PinPai="全部分类";
               mList.Add(bm);
            if (mList.Count > 0)
            {
                    foreach (var ml in mList)
                    {
                        MR.Gestures.StackLayout single = new MR.Gestures.StackLayout()
                        {
                            HeightRequest = 35,
                        };
                        MR.Gestures.Label brandName = new MR.Gestures.Label()
                        {
                            TextColor = Color.FromHex("949494"),
                            FontSize = 14,
                            HorizontalOptions = LayoutOptions.CenterAndExpand,
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            FontAttributes=FontAttributes.Bold            
                        };
                        
                        single.Children.Add(brandName);
                        BrandStack.Children.Add(single);
                        // Each brand row is followed by a divider line.
                        BrandStack.Children.Add(Common.GetLine());
                        brandName.Text = ml.PinPai;
                        single.Tapped += (sender, e) =>
                            {
                                // Text and StyleId both get the trimmed name, and a later tap
                                // replaces an earlier choice.
                                BrandLable.Text = brandName.Text.Trim();
                                BrandLable.StyleId = brandName.Text.Trim();
                                if (!BrandInfo.IsVisible)
                                    BrandInfo.IsVisible = true;
                            };
                    }
                }
            }));
            return BrandStack;
        }
    }
}
