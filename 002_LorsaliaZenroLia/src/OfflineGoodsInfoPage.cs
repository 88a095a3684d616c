/*
 * Shows a read-only product detail page: a swipeable image gallery above the title, price, brand,
 * spec, barcode and a description panel. Either constructor stores the product model and a
 * separately passed price, then points the page content at the inherited stack. Nothing visible is
 * built until OnCreate runs Bind, which appends a scroll view holding the gallery and the output
 * of GetGoodInfo. GetGoodInfo lays out the text rows and calls GetSeg, which adds a tab strip made
 * by GetSegItem above the description. Each tab registers its label and background in two
 * page-level lists, so a tap can restyle every tab at once.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using XLabs.Forms.Controls;


namespace Lorsalia.ZenroLia
{
    public class OfflineGoodsInfoPage : BasePage
    {
        LoadIndicator load;
        User user;
        /// <summary>
        /// Together with sllist, this holds every tab created by GetSegItem, in creation order. A
        /// tap handler walks both lists to reset all tabs to the unselected look before
        /// highlighting its own. Entries are only ever added, never removed.
        /// </summary>
        List<Label> lablist = new List<Label>();
        List<StackLayout> sllist = new List<StackLayout>();
        StackLayout commentSl = new StackLayout();
        bool isSelfInfo;
        GoodsServiceModel model;
        private decimal gprice;
        static Action brl;
        /// <summary>
        /// The shown price comes from _gprice, not from the model. The model must be non-null,
        /// because Bind reads model.GImage without a check.
        /// </summary>
        public OfflineGoodsInfoPage(GoodsServiceModel _model, decimal _gprice)
        {
            showLabel.Text = "商品详情";
            model = _model;
            gprice = _gprice;
            user = CurrentUser.GetUser();
            this.BackgroundColor = Color.White;
            // This only assigns the empty inherited layout; OnCreate later fills it through Bind,
            // so the page is blank until OnCreate runs.
            Content = stack;
        }

        /// <summary>
        /// Loads the model synchronously through GoodsService.Get while the page is being
        /// constructed. Whatever Get returns for an unknown Id is what Bind later dereferences.
        /// </summary>
        public OfflineGoodsInfoPage(int Id, decimal _gprice)
        {
            showLabel.Text = "商品详情";
            var goodsService = new GoodsService();
            model = goodsService.Get(Id);
            gprice = _gprice;
            user = CurrentUser.GetUser();
            this.BackgroundColor = Color.White;
            Content = stack;
        }

        public override void OnCreate()
        {
            // The base OnCreate runs first, and only then are the children added to the inherited
            // stack.
            base.OnCreate();
            Bind();
        }

        void Bind()
        {
            List<string> urls = new List<string>();
            // A blank GImage yields a single placeholder image. A non-blank value is split on
            // commas and its empty pieces are skipped, so "a,,b" gives two URLs. A value made only
            // of commas leaves the list empty.
            if (!string.IsNullOrWhiteSpace(model.GImage))
            {
                var imgs = model.GImage.Split(',');
                foreach (var img in imgs)
                {
                    if (!string.IsNullOrWhiteSpace(img))
                    {
                        var url = AllInterface.DbFile.GetDbFileImage(img, DbDownloadImageType.Normal);
                        // An image name that GetDbFileImage cannot resolve to a URL still takes a
                        // gallery slot, shown with the placeholder, so the slide count matches the
                        // number of non-blank names.
                        if (string.IsNullOrWhiteSpace(url))
                        {
                            url = "noproduct.png";
                        }
                        urls.Add(url);
                    }
                }
            }
            else
            {
                urls.Add("noproduct.png");
            }
            ImageGalleryView imgGallery = new ImageGalleryView
            {
                HeightRequest = 250,
                WidthRequest = AllInterface.Common.DeviceWidth,
                ImgUrlList = urls,
            };
            stack.Children.Add(new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { new ExScrollView
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    IsClippedToBounds = true,
                    Content = new StackLayout { Spacing = 0, 
                        Children = { imgGallery, GetGoodInfo() } }
                }}
            });
        }

        /// <summary>
        /// Returns false when the stock count is zero or negative, or when IsQueHuo is true;
        /// otherwise it returns true. For example, GoodNum 3 with IsQueHuo false gives true.
        /// </summary>
        bool isFalg(Good m)
        {
            if (m.GoodNum <= 0 || m.IsQueHuo == true)
            {
                return false;
            }
            return true;
        }

        StackLayout GetGoodInfo()
        {
            // The price label is built up front because only the non-self branch below adds it
            // under the title.
            Label label = new Label { Text = "￥ " + gprice.ToString("G0"), TextColor = Color.Red, FontSize = 16 };
            // This local shadows the inherited stack field. The rows go into this new layout,
            // which Bind then nests inside the scroll view.
            StackLayout stack = new StackLayout();
            stack.Padding = new Thickness(0, 10, 0, 0);
            stack.VerticalOptions = LayoutOptions.FillAndExpand;
            // When isSelfInfo is true, only the title is shown and the price label is left out.
            if (isSelfInfo)
            {
                stack.Children.Add(new StackLayout
                {
                    Children = { new Label { Text = model.Title,  TextColor = Color.Black, FontSize = 15 }, },
                    Padding=new Thickness(10,0,10,0),
                });
            }
            else
            {
                stack.Children.Add(
                    new StackLayout
                    {
                        Children = {
                         new Label { Text = model.Title,  TextColor = Color.Black, FontSize = 15 },
                         label,
                         },
                        Padding = new Thickness(10, 0, 10, 0),                        
                    });
                
            }
            

            stack.Children.Add(Common.GetLine(1));

            #region
            //p1、品牌
            stack.Children.Add(
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        HeightRequest = 30,
                        Spacing = 5,
                        Padding = new Thickness(10, 0, 10, 0),
                        Children = { 
                        new Label{Text="品牌：", TextColor=Color.FromHex("999"), FontSize=14, WidthRequest=70,   VerticalOptions=LayoutOptions.CenterAndExpand},
                        new Label{Text=model.PinPai, TextColor=Color.FromHex("333"), FontSize=14, VerticalOptions=LayoutOptions.CenterAndExpand},
                        
                        }
                    });
            //p1、规格
            stack.Children.Add(
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        HeightRequest = 30,
                        Spacing = 5,
                        Padding = new Thickness(10, 0, 10, 0),
                        Children = { 
                        new Label{Text="规格：", TextColor=Color.FromHex("999"), FontSize=14, WidthRequest=70,  VerticalOptions=LayoutOptions.CenterAndExpand},
                        new Label{Text=model.GuiGe, TextColor=Color.FromHex("333"), FontSize=14, VerticalOptions=LayoutOptions.CenterAndExpand},
                        
                        }
                    });
            // The three info rows share a fixed 30-unit height and a 70-unit caption column, so
            // their values line up in one column.
            stack.Children.Add(
                   new StackLayout
                   {
                       Orientation = StackOrientation.Horizontal,
                       HeightRequest = 30,
                       Spacing = 5,
                       Padding = new Thickness(10, 0, 10, 0),
                       Children = { 
                        new Label{Text="条形码：", TextColor=Color.FromHex("999"), FontSize=14, WidthRequest=70, VerticalOptions=LayoutOptions.CenterAndExpand},
                        new Label{Text=model.BarCode, TextColor=Color.FromHex("333"), FontSize=14, VerticalOptions=LayoutOptions.CenterAndExpand},
                        
                        }
                   });
            
            #endregion
            // The description tab block is followed by an empty 20-unit spacer, which leaves room
            // at the bottom of the scroll content.
            stack.Children.Add(GetSeg(model));
            stack.Children.Add(new StackLayout { HeightRequest = 20 });
            return stack;
        }

        StackLayout GetSeg(GoodsServiceModel model)
        {
            StackLayout stack = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            StackLayout sl = new StackLayout
            {
                Padding = new Thickness(10, 10, 10, 10),
                WidthRequest = Common.GetWidth(),
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            sl.Children.Add(
                new Label { Text = model.Description, TextColor = Color.Black }
                );

            // Only one tab is created, and its action is an empty lambda. Tapping it therefore
            // only reapplies the selected colours.
            stack.Children.Add(
                  new StackLayout
                  {
                      Children = {
                        GetSegItem("商品详情", () => { 
                        }),
                        },
                      Spacing = 20,
                      Padding = new Thickness(20, 0, 20, 0),
                      Orientation = StackOrientation.Horizontal
                  });
            // This 2-unit bar in the tab colour sits under the tab strip, so the selected tab
            // appears to join the content below.
            stack.Children.Add(new StackLayout { HeightRequest = 2, BackgroundColor = Color.FromHex("096dc0"), });
            stack.Children.Add(sl);
            return stack;
        }

        MR.Gestures.StackLayout GetSegItem(string text, Action action)
        {
            // The outer layout is filled with the tab colour, and its 1,1,1,0 padding lets that
            // colour show as a border on the top and sides of the inner white layout.
            MR.Gestures.StackLayout segSl = new MR.Gestures.StackLayout
            {
                BackgroundColor = Color.FromHex("096dc0"),
                Padding = new Thickness(1, 1, 1, 0),
                HeightRequest = 35,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            var lab = new Label { VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand, Text = text, TextColor = Color.FromHex("096dc0"), FontSize = 14 };
            var sl = new StackLayout { BackgroundColor = Color.White, Children = { lab }, VerticalOptions = LayoutOptions.FillAndExpand };
            segSl.Children.Add(sl);
            lablist.Add(lab);
            sllist.Add(sl);
            // A newly created tab starts in the selected style, which overwrites the colours given
            // just above. With several tabs, all of them would look selected until the first tap.
            lab.TextColor = Color.White;
            sl.BackgroundColor = Color.FromHex("096dc0");
            // The handler closes over this tab's own lab and sl. It first paints every registered
            // tab as unselected, then restyles its own as selected, and finally runs the action if
            // one was passed.
            segSl.Tapped += (object sender, MR.Gestures.TapEventArgs e) =>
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
                if (action != null)
                {
                    action();
                }
            };
            return segSl;
        }
    }
}
