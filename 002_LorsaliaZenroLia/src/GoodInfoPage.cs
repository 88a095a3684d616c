/*
 * Shows a product page fetched by id, with a loading indicator until the server replies. Bind
 * posts the id and token. On the main thread it hides the indicator and then either leaves the
 * page, shows a warning, or builds an image gallery and an info block inside one scroll view.
 * GetGoodInfo adds the title and price line and then GetSeg's two-tab switch. The tabs switch
 * between an HTML detail web view and a company text. GetSegItem records each tab's label and
 * background in shared lists, so tapping any tab can restyle all of them.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
    public class GoodInfoPage : BasePage
    {
        private User user;
        private int goodId;
        /// <summary>
        /// Shown from construction until the first reply arrives.
        /// </summary>
        private LoadIndicator load;
        /// <summary>
        /// Labels and backgrounds of every tab built by GetSegItem; each tap resets all entries
        /// before highlighting the tapped tab.
        /// </summary>
        private List<Label> lablist = new List<Label>();
        private List<StackLayout> sllist = new List<StackLayout>();

        public GoodInfoPage(int _id)
        {
            this.goodId = _id;
            this.showLabel.Text = "商品详情";
            this.user = CurrentUser.GetUser();
            this.BackgroundColor = Color.White;
            load = new LoadIndicator();
            this.stack.Children.Add(load);
            Bind();
            this.Content = this.stack;
        }

        private void Bind()
        {
            string sendData = "id=" + goodId + "&token=" + user.Token;
            HttpClient.PostAsync<Good>(UrlBind.GetComGood, sendData, model =>
            {
                // All view changes below run inside this main-thread callback, so they reach the
                // UI thread whatever thread delivers the reply.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (load.IsVisible)
                    {
                        load.IsVisible = false;
                    }

                    // A null reply and a non-zero StatusId are handled alike: the page is popped
                    // first, then the toast is shown.
                    if (model == null || model.StatusId != 0)
                    {
                        AllInterface.NavigationPage.PopPage();
                        AllInterface.Dialog.Toast("商品不存在！", 2.5);
                    }
                    else
                    {
                        // With a null title the page stays open with the indicator hidden and no
                        // content added, only a toast.
                        if (model.Title == null)
                        {
                            AllInterface.Dialog.Toast("商家关系已不存在！", 2.5);
                        }
                        else
                        {
                            List<string> imgurl = new List<string>();
                            // Without any image paths the gallery is given one placeholder URL, so
                            // its list is never empty.
                            if (string.IsNullOrEmpty(model.GImage))
                            {
                                imgurl.Add(@"http://www.mall.example/images/noproduct.png");
                            }
                            else
                            {
                                // GImage holds comma-separated relative paths. Each path is
                                // prefixed with the site host, and "_small" is removed to request
                                // the full image; for example "/img/a_small.jpg" becomes the host
                                // followed by "/img/a.jpg".
                                string[] strMultImg = model.GImage.Split(',');

                                foreach (string item in strMultImg)
                                {
                                    imgurl.Add("http://www.mall.example" + item.Replace("_small", string.Empty));
                                }
                            }
                            ImageGalleryView imgView = new ImageGalleryView
                            {
                                HeightRequest = 250,
                                ImgUrlList = imgurl
                            };
                            // Added after the indicator, so the hidden indicator stays first in
                            // the stack.
                            this.stack.Children.Add(new StackLayout
                            {
                                Children =
                                {
                                    new ScrollView
                                    {
                                        VerticalOptions = LayoutOptions.FillAndExpand,
                                        IsClippedToBounds = true,
                                        Content = new StackLayout
                                        {
                                            Spacing = 0,
                                            Children =
                                            {
                                                imgView,
                                                GetGoodInfo(model)
                                            }
                                        }
                                    }
                                }
                            });
                        }

                    }
                });
            }, null, 25);
        }

        private StackLayout GetGoodInfo(Good model)
        {
            var rv = new StackLayout
            {
                Padding = new Thickness(0, 10, 0, 0)
            };
            rv.Children.Add(new StackLayout
            {
                Children =
                {
                    new Label
                    {
                        Text=model.Title,
                        TextColor = Color.Black,
                        FontSize=15
                    },
                    new Label
                    {
                        Text = "￥ " + model.Price + " / " + model.GuiGe,
                        TextColor = Color.Red,
                        FontSize = 16
                    }
                },
                Padding = new Thickness(10, 0, 10, 0)
            });
            rv.Children.Add(GetSeg(model));
            rv.Children.Add(new StackLayout
            {
                HeightRequest = 20
            });

            return rv;
        }

        /// <summary>
        /// The detail panel starts hidden and the company panel starts visible, which matches
        /// GetSegItem highlighting the company tab when it is created.
        /// </summary>
        private StackLayout GetSeg(Good model)
        {
            var rv = new StackLayout
            {
                Spacing = 0
            };

            var sl1 = new StackLayout
            {
                IsVisible = false,
                Padding = new Thickness(0, 10, 0, 10)
            };
            var sl2 = new StackLayout
            {
                IsVisible = true,
                Padding = new Thickness(10),
                Children = {
                    new Label{
                        Text=model.CompInfo,
                        TextColor=Color.FromHex("333"),
                        FontSize=14
                    }
                }
            };
            var html = new HtmlWebViewSource();
            html.Html = string.Empty;
            if (!string.IsNullOrEmpty(model.GContent))
            {
                // Relative content paths in the HTML are rewritten to absolute ones on the site
                // host, since the HTML source is given no base URL.
                html.Html = model.GContent.Replace("/content/ctgood/", "http://www.mall.example/content/ctgood/");
            }
            var webView = new WebView
            {
                WidthRequest = Common.GetWidth(),
                // A WebView in a StackLayout has no height of its own, so it is given one.
                HeightRequest = Common.GetHeight(),
                Source = html
            };
            sl1.Children.Add(webView);
            // Each tab's action shows its own panel and hides the other, so exactly one panel is
            // visible after any tap.
            rv.Children.Add(new StackLayout
            {
                Children =
                {
                    GetSegItem("商品详情",()=>{
						sl1.IsVisible=true;
						sl2.IsVisible=false;
                    }),GetSegItem("商家介绍",()=>{sl2.IsVisible=true;
						sl1.IsVisible=false;})
                },
                Spacing = 20,
                Padding = new Thickness(20, 0, 20, 0),
                Orientation = StackOrientation.Horizontal
            });
            rv.Children.Add(new StackLayout
            {
                HeightRequest = 2,
                BackgroundColor = Color.FromHex("096dc0")
            });
            rv.Children.Add(sl1);
            rv.Children.Add(sl2);

            return rv;
        }

        /// <summary>
        /// The outer layout is filled with the accent colour, with padding on the top and sides
        /// only, so the white inner stack leaves a coloured border. A selected tab fills the inner
        /// stack with the same colour and turns the text white.
        /// </summary>
        private MR.Gestures.StackLayout GetSegItem(string text, Action action)
        {
            var rv = new MR.Gestures.StackLayout
            {
                BackgroundColor = Color.FromHex("096dc0"),
                Padding = new Thickness(1, 1, 1, 0),
                HeightRequest = 35,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            var lab = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Text = text,
                TextColor = Color.FromHex("096dc0"),
                FontSize = 14
            };
            var sl = new StackLayout
            {
                BackgroundColor = Color.White,
                WidthRequest = Common.GetWidth() / 2 - 2,
                Children =
                {
                    lab
                },
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            rv.Children.Add(sl);

            lablist.Add(lab);
            sllist.Add(sl);

            // The starting highlight is chosen by comparing the tab text, so it must match the
            // text that GetSeg passes for the company tab.
            if (text == "商家介绍")
            {
                lab.TextColor = Color.White;
                sl.BackgroundColor = Color.FromHex("096dc0");
            }

            // Resets every tab recorded in the shared lists to the unselected style, then
            // highlights this one. Because the lists are page fields, all tabs built on this page
            // are reset together.
            rv.Tapped += (sender, e) =>
             {
                 foreach (var item in lablist)
                 {
                     item.TextColor = Color.FromHex("096dc0");
                 }
                 foreach (var item in sllist)
                 {
                     item.BackgroundColor = Color.White;
                 }

                 lab.TextColor = Color.White;
                 sl.BackgroundColor = Color.FromHex("096dc0");
                 // With a null action a tap only changes the styling.
                 if (action != null)
                 {
                     action();
                 }
             };

            return rv;
        }
    }
}
