/*
 * Shows a product looked up by barcode: the constructor puts a load indicator on the page and
 * calls Bind, which posts the token and code and, when the reply is valid, builds a scrolling view
 * with an image carousel, a details block and a three-tab section. The tabs are product HTML,
 * company text and a comment list, and only one of their panels is visible at a time. Comments
 * arrive in pages, one page when the tabs are built and more through the scroll view's
 * BottomCommand. Both paths share the page counter, the isLoad flag and the commentSl container,
 * so each page is appended once and paging stops at the first empty page.
 */
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Page reached with a scanned or typed code; everything visible below the header is added
    /// asynchronously once the product reply arrives.
    /// </summary>
    public class LookGoodPageByCode : BasePage
    {
        #region Fields

        /// <summary>
        /// Shown until the first reply to the product request arrives, whatever that reply is.
        /// </summary>
        private readonly LoadIndicator load;
        /// <summary>
        /// Read once in the constructor; its Token goes with the product request.
        /// </summary>
        private readonly User user;
        private readonly int bid;
        /// <summary>
        /// True only while the comment tab is selected, so the bottom-of-scroll handler fetches
        /// more comments only when they can be seen.
        /// </summary>
        private bool selectMark;
        /// <summary>
        /// Set from the product reply before the tab section is built, because GetPlList reads it
        /// for the first comment request.
        /// </summary>
        private int goodId;
        private string barCode;
        /// <summary>
        /// Number of the next comment page to request; it starts at 1 and goes up by one after each
        /// non-empty page, e.g. 1 → 2 after the first batch.
        /// </summary>
        private int page = 1;
        /// <summary>
        /// Inner label and inner background of every tab, filled by GetSegItem so a tap can reset
        /// all tabs before it highlights one; sllist below is filled in the same order.
        /// </summary>
        private readonly System.Collections.Generic.List<Label> lablist = new System.Collections.Generic.List<Label>();
        private readonly System.Collections.Generic.List<StackLayout> sllist = new System.Collections.Generic.List<StackLayout>();

        /// <summary>
        /// Single container for the comment header and every comment row; both the initial load and
        /// later bottom loads append to it.
        /// </summary>
        private StackLayout commentSl = new StackLayout();

        /// <summary>
        /// Cleared the first time a comment page comes back with an empty list; after that no
        /// further comment requests are sent.
        /// </summary>
        private bool isLoad = true;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The HTTP call in Bind does not block, so Content is set right away with only the load
        /// indicator, and the product view is added to the same stack later.
        /// </summary>
        public LookGoodPageByCode(string code)
        {
            barCode = code;
            showLabel.Text = "商品详情";
            user = CurrentUser.GetUser();
            BackgroundColor = Color.White;
            // The indicator is created and added before Bind runs so it is on screen while the
            // request is pending.
            load = new LoadIndicator();
            stack.Children.Add(load);
            Bind();
            Content = stack;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Requests the product for the barcode and, in the callback, either builds the full view
        /// or shows a toast; with no valid product nothing but the header remains.
        /// </summary>
        private void Bind()
        {
            HttpClient.PostAsync<Good>(UrlBind.GetGoodByCode, string.Format("token={0}&code={1}", user.Token, barCode), model =>
            {
                // The indicator is hidden on every reply, including a null or failed one.
                if (load.IsVisible)
                {
                    load.IsVisible = false;
                }
                // A StatusId of 0 is the only status treated as a found product.
                if (model != null && model.StatusId == 0)
                {
                    // Must come before GetGoodInfo below, since GetGoodInfo → GetSeg → GetPlList
                    // uses goodId in its first comment request.
                    goodId = model.Id;
                    var imgList = new System.Collections.Generic.List<string>();
                    if (!string.IsNullOrEmpty(model.GImage))
                    {
                        // GImage holds comma-separated relative paths; each one becomes an
                        // absolute URL to the full image, e.g. "/a_small.jpg,/b_small.jpg" gives
                        // two URLs ending in "/a.jpg" and "/b.jpg".
                        var imgArr = model.GImage.Split(',');
                        foreach (var img in imgArr)
                        {
                            // Every "_small" in the path is removed, not only a suffix.
                            imgList.Add("http://www.shop.example" + img.Replace("_small", string.Empty));
                        }
                    }
                    else
                    {
                        // With no images the carousel still gets one placeholder so it is never
                        // empty.
                        imgList.Add("http://www.shop.example/images/noproduct.png");
                    }

                    ExScrollView scr;
                    // Built in one object initializer: carousel of height 250 above the details
                    // block, with a command that pages in more comments.
                    scr = new ExScrollView
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        IsClippedToBounds = true,
                        Content = new StackLayout
                        {
                            Spacing = 0,
                            Children =
                        {
                            new CarouselFigure().CreateCarouselFigureView2(imgList, 250),
                            GetGoodInfo(model),
                        }
                        },
                        BottomCommand = new Command((arg) =>
                        {
                            // Both conditions are needed: comments must be on screen and an
                            // earlier page must not have come back empty.
                            if (selectMark && isLoad)
                            {
                                // Uses the current page value and model.Id, which equals goodId,
                                // so it continues where GetPlList or the previous bottom load
                                // stopped.
                                HttpClient.PostAsync<CommentModel>(UrlBind.GetCommentInfo, "page=" + page + "&goodId=" + model.Id, c =>
                                {
                                    if (c != null)
                                    {
                                        // A non-empty page adds a divider line and a row for each
                                        // comment, then moves the counter on; a null reply changes
                                        // nothing, so the same page is asked for again next time.
                                        if (c.clist.Count > 0)
                                        {
                                            isLoad = true;
                                            foreach (var item in c.clist)
                                            {
                                                commentSl.Children.Add(Common.GetLine(1));
                                                commentSl.Children.Add(GetPl(item));
                                            }
                                            // Raised only after a page's rows are added, so a page
                                            // whose reply fails is not skipped.
                                            page++;
                                        }
                                        else
                                        {
                                            // An empty list ends paging for the life of the page.
                                            isLoad = false;
                                        }
                                    }
                                });
                            }
                        })
                    };
                    // Appended below the load indicator in the stack that is already the page
                    // content.
                    stack.Children.Add(new StackLayout
                    {
                        Children = { scr },
                        VerticalOptions = LayoutOptions.FillAndExpand
                    });
                }
                else
                {
                    // Covers both a null reply and a non-zero StatusId.
                    AllInterface.Dialog.Toast("商品不存在！", 2.5);
                }
            });
        }

        /// <summary>
        /// Returns false when the stock count is zero or below or the IsQueHuo flag is set, and
        /// true otherwise.
        /// </summary>
        private bool isFalg(Good m)
        {
            if (m.GoodNum <= 0 || m.IsQueHuo)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds title and price, then labelled rows for brand, spec, stock count, phone, landline
        /// and address, then the tab section from GetSeg and a 20-unit spacer.
        /// </summary>
        private StackLayout GetGoodInfo(Good model)
        {
            // ShowPrice is formatted with the general "G0" format; it is replaced below when the
            // product is on offer.
            var priceLab = new Label
            {
                Text = "￥ " + model.ShowPrice.ToString("G0"),
                TextColor = Color.Red,
                FontSize = 16
            };
            // Only when IsHuoDong equals the short value 1 is the label text replaced with the
            // offer text and HPrice.
            if (model.IsHuoDong.Equals((short)1))
            {
                priceLab.Text = "特价：￥" + model.HPrice.ToString("G0");
            }
            // Each info row is a horizontal stack of height 30 (40 for the address) with a grey
            // caption 70 units wide and the value in darker text.
            var stlGood = new StackLayout
            {
                Padding = new Thickness(0, 10, 0, 0),
                Children =
                {
                    new StackLayout
                        {
                            Children =
                                {
                                         new Label
                                             {
                                                 Text = model.Title,
                                                 TextColor = Color.Black,
                                                 FontSize = 15
                                             },
                                             priceLab
                                     },
                                Padding = new Thickness(10, 0, 10, 0)
                            },
                    Common.GetLine(1),
                    new StackLayout
                        {
                            Orientation = StackOrientation.Horizontal,
                            HeightRequest = 30,
                            Spacing = 5,
                            Padding = new Thickness(10, 0, 10, 0),
                            Children =
                                {
                                    new Label
                                        {
                                            Text="品牌：",
                                            TextColor=Color.FromHex("999"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand,
                                            WidthRequest=70
                                        },
                                    new Label
                                        {
                                            Text=model.PinPai,
                                            TextColor=Color.FromHex("333"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand
                                        }
                                }
                        },
                     new StackLayout
                        {
                            Orientation = StackOrientation.Horizontal,
                            HeightRequest = 30,
                            Spacing = 5,
                            Padding = new Thickness(10, 0, 10, 0),
                            Children =
                                {
                                    new Label
                                        {
                                            Text="规格：",
                                            TextColor=Color.FromHex("999"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand,
                                            WidthRequest=70
                                        },
                                    new Label
                                        {
                                            Text=model.GuiGe,
                                            TextColor=Color.FromHex("333"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand
                                        }
                                }
                        },
                    new StackLayout
                        {
                            Orientation = StackOrientation.Horizontal,
                            HeightRequest = 30,
                            Spacing = 5,
                            Padding = new Thickness(10, 0, 10, 0),
                            Children =
                                {
                                    new Label
                                        {
                                            Text="剩余数量：",
                                            TextColor=Color.FromHex("999"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand,
                                            WidthRequest=70
                                        },
                                    new Label
                                        {
                                            Text=model.GoodNum.ToString(),
                                            TextColor=Color.FromHex("333"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand
                                        }
                                }
                        },
                    new StackLayout
                        {
                            Orientation = StackOrientation.Horizontal,
                            HeightRequest = 30,
                            Spacing = 5,
                            Padding = new Thickness(10, 0, 10, 0),
                            Children =
                                {
                                    new Label
                                        {
                                            Text="联系电话：",
                                            TextColor=Color.FromHex("999"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand,
                                            WidthRequest=70
                                        },
                                    new MR.Gestures.Label
                                        {
                                            Text=model.Phone,
                                            TextColor=Color.FromHex("333"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand,
                                            TappedCommand=new Command(()=>{
                                                // Tapping an empty number does nothing; otherwise
                                                // the platform call function is given the number.
                                                if(!string.IsNullOrEmpty(model.Phone))
                                                    AllInterface.Common.callPhone(model.Phone);
                                            })
                                        }
                                }
                        },
                    new StackLayout
                        {
                            Orientation = StackOrientation.Horizontal,
                            HeightRequest = 30,
                            Spacing = 5,
                            Padding = new Thickness(10, 0, 10, 0),
                            Children =
                                {
                                    new Label
                                        {
                                            Text="座机：",
                                            TextColor=Color.FromHex("999"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand,
                                            WidthRequest=70
                                        },
                                    new MR.Gestures.Label
                                        {
                                            Text=model.Tel,
                                            TextColor=Color.FromHex("333"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand,
                                            TappedCommand=new Command(()=>{
                                                // Same rule as the phone row: only a non-empty
                                                // landline number is passed on to be called.
                                                if(!string.IsNullOrEmpty(model.Tel))
                                                    AllInterface.Common.callPhone(model.Tel);
                                            })
                                        }
                                }
                        },
                    new StackLayout
                        {
                            Orientation = StackOrientation.Horizontal,
                            HeightRequest = 40,
                            Spacing = 5,
                            Padding = new Thickness(10, 0, 10, 0),
                            Children =
                                {
                                    new Label
                                        {
                                            Text="地址：",
                                            TextColor=Color.FromHex("999"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand,
                                            WidthRequest=70
                                        },
                                    new Label
                                        {
                                            Text=model.Address,
                                            TextColor=Color.FromHex("333"),
                                            FontSize = 14,
                                            VerticalOptions=LayoutOptions.CenterAndExpand
                                        }
                                }
                        },
                    GetSeg(model),
                    new StackLayout{HeightRequest=20}
                }
            };

            return stlGood;
        }

        /// <summary>
        /// Builds three tab headers, a blue rule under them and three panels, of which the company
        /// panel is the one shown at first, matching the tab GetSegItem highlights on creation.
        /// </summary>
        private StackLayout GetSeg(Good model)
        {
            // Zero spacing keeps the tab row, the rule and the visible panel flush with each
            // other.
            var mainSl = new StackLayout { Spacing = 0 };

            // HTML description panel, hidden at first and as wide as the value from
            // Common.GetWidth.
            var sl1 = new StackLayout
            {
                IsVisible = false,
                Padding = new Thickness(0, 10, 0, 10),
                WidthRequest = Common.GetWidth()
            };

            // Company text panel, the one visible when the page opens.
            var sl2 = new StackLayout
            {
                IsVisible = true,
                Padding = new Thickness(10)
            };

            // Comment panel, hidden at first; its content is the shared commentSl.
            var sl3 = new StackLayout
            {
                IsVisible = false,
                Padding = new Thickness(10)
            };

            #region 商品详情

            var source = new HtmlWebViewSource();
            // Relative image paths in the description are made absolute so the WebView can load
            // them. A null GContent is treated as empty.
            var iStr = (model.GContent ?? string.Empty).Replace("/content/ctgood/", "http://www.shop.example/content/ctgood/");
            // Non-empty HTML is wrapped in a div; empty HTML is passed on as the empty string.
            if (iStr.Length > 0)
            {
                if (iStr.Contains("<img "))
                {
                    // Images are given a fixed pixel width of the value from Common.GetWidth minus
                    // 15 so they fit the WebView, e.g. 360 → 345px.
                    var width = Common.GetWidth() - 15;
                    iStr = iStr.Replace("<img ", "<img style=\"width:" + width + "px;\"");
                }
                source.Html = "<html><div>" + iStr + "</div>";
            }
            else
            {
                source.Html = iStr;
            }
            // A WebView in a StackLayout has no height of its own, so it is given one.
            var wv = new WebView() { Source = source, HeightRequest = Common.GetHeight() };
            sl1.Children.Add(wv);

            #endregion

            #region 商家介绍

            // CompInfo is shown as plain text in one label.
            sl2.Children.Add(new Label { Text = model.CompInfo, TextColor = Color.FromHex("333"), FontSize = 14 });

            #endregion

            #region 评论列表

            // Starts the first comment request now, while the tab is still hidden, so the first
            // page is usually ready when the tab is opened.
            sl3.Children.Add(GetPlList());

            #endregion

            // Each tab's action shows its own panel, hides the other two and sets selectMark;
            // GetSegItem handles the header colours separately.
            mainSl.Children.Add(new StackLayout
                                           {
                                               Children =
                                                   {
                                                       GetSegItem("商品详情", () =>
                                                                                  {
                                                                                      selectMark = false;
                                                                                      sl1.IsVisible = true;
                                                                                      sl2.IsVisible = false;
                                                                                      sl3.IsVisible = false;
                                                                                  }),
                                                       GetSegItem("商家介绍", () =>
                                                                                  {
                                                                                      selectMark = false;
                                                                                      sl2.IsVisible = true;
                                                                                      sl1.IsVisible = false;
                                                                                      sl3.IsVisible = false;
                                                                                  }),
                                                       GetSegItem("评论列表", () =>
                                                                                  {
                                                                                      // The only tab that turns on bottom-of-scroll
                                                                                      // comment loading.
                                                                                      selectMark = true;
                                                                                      sl3.IsVisible = true;
                                                                                      sl2.IsVisible = false;
                                                                                      sl1.IsVisible = false;
                                                                                  })
                                                   },
                                               Spacing = 20,
                                               Padding = new Thickness(20, 0, 20, 0),
                                               Orientation = StackOrientation.Horizontal
                                           });

            // Blue bar 2 units high that joins the tab headers to the panel below.
            mainSl.Children.Add(new StackLayout { HeightRequest = 2, BackgroundColor = Color.FromHex("096dc0") });

            mainSl.Children.Add(sl1);
            mainSl.Children.Add(sl2);
            mainSl.Children.Add(sl3);

            return mainSl;
        }

        /// <summary>
        /// Builds one tab header as a blue outer gesture stack with a white inner stack and a
        /// centred label; the 1-unit padding on the left, top and right lets the blue show as a
        /// border.
        /// </summary>
        private MR.Gestures.StackLayout GetSegItem(string text, System.Action action)
        {
            // Children[0] of this stack is the inner StackLayout and its Children[0] is the label;
            // the casts below depend on that layout.
            var sl = new MR.Gestures.StackLayout
                         {
                             BackgroundColor = Color.FromHex("096dc0"),
                             Padding = new Thickness(1, 1, 1, 0),
                             HeightRequest = 35,
                             HorizontalOptions = LayoutOptions.FillAndExpand,
                             Children =
                                 {
                                     new StackLayout
                                         {
                                             Children =
                                                 {
                                                     new Label
                                                         {
                                                             VerticalOptions = LayoutOptions.CenterAndExpand,
                                                             HorizontalOptions = LayoutOptions.CenterAndExpand,
                                                             Text = text,
                                                             TextColor = Color.FromHex("096dc0"),
                                                             FontSize = 14
                                                         }
                                                 },
                                             BackgroundColor = Color.White,
                                             VerticalOptions = LayoutOptions.FillAndExpand
                                         }
                                 }
                         };

            // Registered in creation order so a tap can reach every tab through the two lists.
            lablist.Add(((Label) ((StackLayout) sl.Children[0]).Children[0]));
            sllist.Add(((StackLayout) sl.Children[0]));
            // The tab whose text is 商家介绍 starts highlighted with inverted colours, matching its
            // panel being the visible one.
            if (text == "商家介绍")
            {
                ((Label) ((StackLayout)sl.Children[0]).Children[0]).TextColor = Color.White;
                ((StackLayout)sl.Children[0]).BackgroundColor = Color.FromHex("096dc0");
            }

            // Tapping first resets every tab to blue text on white, then inverts the tapped tab,
            // so exactly one tab stays highlighted.
            sl.Tapped += (sender, e) =>
                                              {
                                                  foreach (var item in lablist)
                                                  {
                                                      item.TextColor = Color.FromHex("096dc0");
                                                  }

                                                  foreach (var item in sllist)
                                                  {
                                                      item.BackgroundColor = Color.White;
                                                  }

                                                  ((Label) ((StackLayout) sl.Children[0]).Children[0]).TextColor = Color.White;
                                                  ((StackLayout)sl.Children[0]).BackgroundColor = Color.FromHex("096dc0");
                                                  // The panel switch runs after the colour change; a
                                                  // null action only changes colours.
                                                  if (action != null)
                                                      action();
                                              };

            return sl;
        }

        /// <summary>
        /// Returns commentSl at once and fills it when the reply comes; if isLoad is already false,
        /// the container is returned as it stands.
        /// </summary>
        private StackLayout GetPlList()
        {
            // This request runs once per page build, since GetSeg calls it a single time.
            if (isLoad)
            {
                HttpClient.PostAsync<CommentModel>(UrlBind.GetCommentInfo, "page=" + page + "&goodId=" + goodId, m =>
                {
                    if (m != null)
                    {
                        // The header showing the total comment count is added only here, so it
                        // stays above all rows, including those appended later by bottom loads.
                        commentSl.Children.Add(new Label { Text = "评论(" + m.commentCount + ")", TextColor = Color.FromHex("222"), FontSize = 14 });
                        if (m.clist.Count > 0)
                        {
                            foreach (var item in m.clist)
                            {
                                commentSl.Children.Add(Common.GetLine(1));
                                commentSl.Children.Add(GetPl(item));
                            }
                            // After the first page the counter is 2, so the first bottom load asks
                            // for page 2.
                            page++;
                        }
                        else
                        {
                            // With no comments at all, only the count header is shown and bottom
                            // loading never sends a request.
                            isLoad = false;
                        }
                    }
                });
            }

            return commentSl;
        }

        /// <summary>
        /// Builds one comment row: a circular 50×50 avatar on the left, and on the right the
        /// account name and converted creation time on one line above the comment text.
        /// </summary>
        private StackLayout GetPl(UsersComment m)
        {
            return new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = {
                                 new StackLayout {
                                     // Fixed width so the text column beside it takes the rest of
                                     // the row.
                                     WidthRequest=50,
                                     Children={
                                         new LorsaliaImage{Source=m.Avatar,HeightRequest=50,WidthRequest=50,VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.CenterAndExpand
                                             ,IsCircle=true}
                                     }
                                 },
                                  new StackLayout {
                                      HorizontalOptions=LayoutOptions.FillAndExpand,
                                      Children={
                                          new StackLayout{Orientation=StackOrientation.Horizontal,
                                              Children={
                                                  new Label{Text=m.UserAccount,TextColor=Color.FromHex("333"),FontSize=10
                                                      ,HorizontalOptions=LayoutOptions.StartAndExpand },
                                                  new Label{Text=Common.ConvertJsonDateToDateString(m.CreateTime),TextColor=Color.FromHex("333"),FontSize=10
                                                      ,HorizontalOptions=LayoutOptions.EndAndExpand }
                                              },
                                              HorizontalOptions=LayoutOptions.FillAndExpand
                                          },
                                          new Label{Text=m.AContent,TextColor=Color.FromHex("555"),FontSize=12 }
                                      }
                                  }
                             }
            };
        }

        #endregion Methods
    }
}
