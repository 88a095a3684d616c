/*
 * Shows one product's details and lets the user pick a quantity and add it to the cart. The
 * constructor sets up a loading indicator and the add-to-cart button. Bind then posts the product
 * id and the user's token, and on the main thread either leaves the page if the lookup fails or
 * builds an image gallery, the info block from GetGoodInfo and a bottom bar with cart, shop and
 * add buttons. GetGoodInfo adds the detail rows, the quantity stepper and the button's click
 * handler, and GetSeg adds three panels switched by tabs built in GetSegItem. GetPlList loads the
 * first comment page into commentSl, and the scroll view's bottom command appends later pages;
 * both share page, isLoad and selectMark.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using Xamarin.Forms;
using System.Collections.Generic;

using XLabs;

namespace Lorsalia.ZenroLia
{
    public class GoodPage : BasePage
    {
        /// <summary>
        /// Product id from the constructor, sent in the detail request, in each comment page
        /// request and in the add-to-cart call.
        /// </summary>
        private int goodId;
        /// <summary>
        /// Shown while the product request runs; the Bind callback hides it before looking at the
        /// result.
        /// </summary>
        private LoadIndicator load;
        /// <summary>
        /// User read once at construction; it decides only the token in the detail request and the
        /// button text chosen in Bind. The cart and add handlers read CurrentUser.User again at tap
        /// time, so a login made after the page opened counts there.
        /// </summary>
        private User user;
        /// <summary>
        /// True only while the comment tab is selected; the scroll view's bottom command loads more
        /// comments only then.
        /// </summary>
        private bool selectMark;
        /// <summary>
        /// Created in the constructor so GetGoodInfo can attach its click handler and Bind can
        /// place it in the bottom bar and set its text.
        /// </summary>
        private Button ydbtn;
        /// <summary>
        /// Next comment page to request, starting at 1; raised by one after each request that
        /// returns at least one comment.
        /// </summary>
        private int page = 1;
        /// <summary>
        /// Tab labels and inner layouts from every GetSegItem call, added in the same order, so a
        /// tap can reset all tabs before highlighting one.
        /// </summary>
        private List<Label> lablist = new List<Label> ();
        private List<StackLayout> sllist = new List<StackLayout> ();
        /// <summary>
        /// Holds the comment header and comment rows; GetPlList returns it as the comment panel and
        /// later page loads append to it.
        /// </summary>
        private StackLayout commentSl = new StackLayout ();
        /// <summary>
        /// Cleared when a comment request returns an empty list, which stops any further page
        /// requests from GetPlList or the bottom command.
        /// </summary>
        private bool isLoad = true;

        /// <summary>
        /// Sets the header text, reads the current user and builds the shared button, but leaves
        /// the product request to OnCreate.
        /// </summary>
        public GoodPage (int _id)
        {
            showLabel.Text = "商品详情";
            this.goodId = _id;
            // The code treats a null user as not logged in: Bind then sends an empty token and
            // keeps the add button enabled.
            this.user = CurrentUser.GetUser ();
            this.BackgroundColor = Color.White;
            this.load = new LoadIndicator ();
            // Only the indicator is in the stack until Bind's callback adds the scroll area and
            // the bottom bar below it.
            this.stack.Children.Add (this.load);
            this.ydbtn = new Button {
                Text = "加入购物车",
                BorderRadius = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.FromHex ("eb413d"),
                TextColor = Color.White,
                FontSize = 20
            };
            this.Content = this.stack;
        }

        public override void OnCreate ()
        {
            // The product request starts here rather than in the constructor.
            this.Bind ();
        }

        private void Bind ()
        {

            // Form-encoded body; an anonymous user sends an empty token, e.g. "id=42&token=".
            var post = string.Format ("id={0}&token={1}", this.goodId, this.user == null ? string.Empty : this.user.Token);

            // The last argument is null, so no separate error callback is given for this request.
            HttpClient.PostAsync<Good> (UrlBind.GetGood, post, (model) => {

                // The callback creates and adds views, so the work is posted to the main thread.
                Device.BeginInvokeOnMainThread (() => {
                    if (this.load.IsVisible) {
                        this.load.IsVisible = false;
                    }

                    // A missing body or any nonzero StatusId closes this page and shows a toast
                    // saying the product does not exist; nothing else is built.
                    if (model == null || model.StatusId != 0) {
                        AllInterface.NavigationPage.PopPage ();
                        AllInterface.Dialog.Toast ("商品不存在！", 2.5);

                    } else {
                        List<string > imgList = new List<string> ();
                        if (!string.IsNullOrEmpty (model.GImage)) {
                            // GImage is a comma-separated list of paths; each gets ImageHost
                            // prepended and "_small" removed, so "a_small.jpg,b.jpg" gives
                            // ImageHost + "a.jpg" and ImageHost + "b.jpg".
                            var imgArr = model.GImage.Split (',');
                            foreach (var img in imgArr) {
                                imgList.Add (UrlBind.ImageHost + img.Replace ("_small", string.Empty));
                            }

                        } else {
                            // With no image paths the gallery still gets one placeholder entry.
                            imgList.Add (UrlBind.ImageHost + "/images/noproduct.png");
                        }
                        // Starts with the cart count from the product response; the add-to-cart
                        // success handler in GetGoodInfo overwrites it with the number the server
                        // returns.
                        var cartNumLab = new Label () {
                            FontSize = 10,
                            TextColor = Color.Red,
                            Text = model.CartNum.ToString ()
                        };

                        // Gallery height is 250 by default and 350 on an iOS tablet.
                        var sh = 250.0;

                        if (Device.OS == TargetPlatform.iOS &&
                            AllInterface.Common.IsPad ()) {
                            sh = 350;
                        }
                        // The gallery spans the screen width reported by Common.GetWidth.
                        var images = new ImageGalleryView {
                            ImgUrlList = imgList,
                            WidthRequest = Common.GetWidth (),
                            HeightRequest = sh
                        };
                        // GetGoodInfo is called while this layout is built, and it calls GetSeg
                        // and then GetPlList, so the first comment page is requested now, before
                        // the comment tab is ever opened.
                        var scrollView = new ExScrollView () {
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            IsClippedToBounds = true,
                            Content = new StackLayout {
                                Spacing = 0,
                                Children = {
                                        images,
						                GetGoodInfo (model, cartNumLab)
                                }
                            }
                        };
                        // Runs when the scroll view reports reaching its bottom; it fetches the
                        // next comment page only while the comment tab is open and isLoad is still
                        // true. Example: after a first page with comments, page is 2, so the body
                        // is "page=2&goodId=42".
                        scrollView.BottomCommand = new Command ((m) => {
                            if (this.selectMark && isLoad) {
                                HttpClient.PostAsync<CommentModel> (UrlBind.GetCommentInfo, "page=" + page + "&goodId=" + goodId, (c) => {
                                    if (c != null) {
                                        // Each comment gets a separator line before its row; a
                                        // nonempty page moves page on by one, and an empty page
                                        // clears isLoad so later bottom events do nothing.
                                        if (c.clist.Count > 0) {
                                            this.isLoad = true;
                                            foreach (var com in c.clist) {
                                                this.commentSl.Children.Add (Common.GetLine ());
                                                this.commentSl.Children.Add (GetPl (com));
                                            }
                                            this.page++;
                                        } else {
                                            this.isLoad = false;
                                        }
                                    }
                                });
                            }
                        });
                        // Added after the loading indicator, taking the height left above the
                        // bottom bar.
                        this.stack.Children.Add (new StackLayout {
                            Children = { scrollView },
                            VerticalOptions = LayoutOptions.FillAndExpand,
                        });

                        var cartImg = new LorsaliaImage {
                            Source = "carList.png",
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.Center
                        };

                        var cartSl = new StackLayout {
                            BackgroundColor = Color.FromHex ("#EAEBEC"),
                            Orientation = StackOrientation.Horizontal,
                            WidthRequest = 50,
                            Spacing = 0,
                            Padding = new Thickness (20, 7, 0, 7),
                            Children = {
                                cartImg,
                                cartNumLab
                            }
                        };

                        var dianpuSl = new StackLayout  {
                            BackgroundColor = Color.FromHex ("#EAEBEC"),
                            Spacing = 2,
                            Padding = new Thickness (20, 7, 20, 7),
                            Children = {
                                new LorsaliaImage {
                                    Source = "dianpu.png",
                                    VerticalOptions = LayoutOptions.EndAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand
                                },
                                new Label {
                                    Text = "店铺",
                                    TextColor = Color.FromHex ("a5a5a5"),
                                    FontSize = 12,
                                    VerticalOptions = LayoutOptions.StartAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand
                                }
                            }
                        };

                        // Opens the seller's goods page with the product's UserId and UserNike.
                        dianpuSl.OnClick (()=>{
                            AllInterface.NavigationPage.PushPage(new MerchantGoodsPage(model.UserId,model.UserNike));
                        });

                        // The icon and its surrounding bar do the same thing: open the cart, or
                        // the login page first when nobody is logged in.
                        cartImg.OnClick (() => {
                            if (CurrentUser.User == null) {
                                AllInterface.NavigationPage.PushPage(new LoginPage(null,null));
                                return;
                            }
                            AllInterface.NavigationPage.PushPage (new MyCartTabPage (1));
                        });

                        cartSl.OnClick (() => {
                            if (CurrentUser.User == null) {
                                AllInterface.NavigationPage.PushPage(new LoginPage(null,null));
                                return;
                            }
                            AllInterface.NavigationPage.PushPage (new MyCartTabPage (1));
                        });

                        // Bottom bar in a 50-unit row: cart, shop, then the add button filling the
                        // remaining width.
                        var cartStack = new StackLayout {
                            Orientation = StackOrientation.Horizontal,
                            HeightRequest = 50,
                            Spacing = 0,
                            Children = {
                                cartSl,
                                dianpuSl,
                                ydbtn
                            }
                        };

                        // For a logged-in user, a product flagged IsQueHuo or with GoodNum at or
                        // below 0 disables the button and changes its text to out of stock; an
                        // anonymous user keeps the enabled add button.
                        if (user != null) {

                            if (model.IsQueHuo || model.GoodNum <= 0) {
                                this.ydbtn.Text = "该商品缺货";
                                this.ydbtn.IsEnabled = false;
                            } else {
                                this.ydbtn.Text = "加入购物车";
                            }
                        } else {
                            this.ydbtn.Text = "加入购物车";
                        }

                        this.stack.Children.Add (cartStack);

                    }
                });

            }, null);

        }

        /// <summary>
        /// Returns false when stock is at or below zero or IsQueHuo is set, true otherwise; e.g.
        /// GoodNum 5 with IsQueHuo false gives true.
        /// </summary>
        private bool isFalg (Good m)
        {
          
            if (m.GoodNum <= 0 || m.IsQueHuo) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the title and price header, the labelled rows, the quantity stepper, the tabbed
        /// panels and a spacer, then wires the stepper and the add button. cartNumLab is passed in
        /// so a successful add can update the bottom bar's count.
        /// </summary>
        private StackLayout GetGoodInfo (Good model, Label cartNumLab)
        {
            var info = new StackLayout {
                Padding = new Thickness (0, 10, 0, 0),
                Children = {
                    new StackLayout {
                        Children = {
                            new Label {
                                Text = model.Title,
                                TextColor = Color.Black,
                                FontSize = 15
                            },
                            new Label {
                                Text = "￥ " + model.Price.ToString (),
                                TextColor = Color.Red,
                                FontSize = 16
                            }
                        },
                        Padding = new Thickness (10, 0, 10, 0),
                    },
                    Common.GetLine ()
                }
            };

            // Forces the stock to 0 when the product is flagged, so the remaining-quantity row,
            // the stepper limits and the handler check further down all see 0.
            if (model.IsQueHuo){
                model.GoodNum = 0;
            }
            // Quantity starts at 1; the stepper handlers and the add request all read this label's
            // text, and it is only ever set from an int, so Convert.ToInt32 can parse it.
            var lnum = new Label {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Text = "1",
                TextColor = Color.FromHex ("949494"),
                FontSize = 10,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var rightImg = new LorsaliaImage {
                Source = "gouwuchejia.png",
                HeightRequest = 25,
                WidthRequest = 25,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            var leftImg = new LorsaliaImage {
                Source = "gouwuchejian.png",
                HeightRequest = 25,
                WidthRequest = 25,
                VerticalOptions = LayoutOptions.CenterAndExpand

            };

            var glstack = new StackLayout {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Children = {
                    new StackLayout {
                        Orientation = StackOrientation.Horizontal,
                        Spacing = 10,
                        Children = {
                            leftImg,
                            lnum,
                            rightImg
                            
                        }
                    }
                }
            };
            //单位
            if (!string.IsNullOrWhiteSpace (model.Unit)) {
                info.Children.Add (new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 30,
                    Spacing = 5,
                    Padding = new Thickness (10, 0, 10, 0),
                    Children = {
                        new Label {
                            Text = "单位：",
                            TextColor = Color.FromHex ("999"),
                            FontSize = 14,
                            WidthRequest = 70,
                            VerticalOptions = LayoutOptions.CenterAndExpand
                        },
                        new Label {
                            Text = model.Unit,
                            TextColor = Color.FromHex ("333"),
                            FontSize = 14,
                            VerticalOptions = LayoutOptions.CenterAndExpand
                        }
                    }
                });
            }

            //品牌
            info.Children.Add (new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 30,
                Spacing = 5,
                Padding = new Thickness (10, 0, 10, 0),
                Children = {
                    new Label {
                        Text = "品牌：",
                        TextColor = Color.FromHex ("999"),
                        FontSize = 14,
                        WidthRequest = 70,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    },
                    new Label {
                        Text = model.PinPai,
                        TextColor = Color.FromHex ("333"),
                        FontSize = 14,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    }
                }
            });

            //规格
            info.Children.Add (new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 30,
                Spacing = 5,
                Padding = new Thickness (10, 0, 10, 0),
                Children = {
                    new Label {
                        Text = "规格：",
                        TextColor = Color.FromHex ("999"),
                        FontSize = 14,
                        WidthRequest = 70,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    },
                    new Label {
                        Text = model.GuiGe,
                        TextColor = Color.FromHex ("333"),
                        FontSize = 14,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    }
                }
            });

            //属性
            if (!string.IsNullOrWhiteSpace (model.Attribute)) {
                info.Children.Add (new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 30,
                    Spacing = 5,
                    Padding = new Thickness (10, 0, 10, 0),
                    Children = {
                        new Label {
                            Text = "属性：",
                            TextColor = Color.FromHex ("999"),
                            FontSize = 14,
                            WidthRequest = 70,
                            VerticalOptions = LayoutOptions.CenterAndExpand
                        },
                        new Label {
                            Text = model.Attribute,
                            TextColor = Color.FromHex ("333"),
                            FontSize = 14,
                            VerticalOptions = LayoutOptions.CenterAndExpand
                        }
                    }
                });
            }

            //剩余数量
            info.Children.Add (new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 30,
                Spacing = 5,
                Padding = new Thickness (10, 0, 10, 0),
                Children = {
                    new Label {
                        Text = "剩余数量：",
                        TextColor = Color.FromHex ("999"),
                        FontSize = 14,
                        WidthRequest = 70,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    },
                    new Label {
                        Text = model.GoodNum.ToString (),
                        TextColor = Color.FromHex ("333"),
                        FontSize = 14,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    }
                }
            });

            //联系电话
            info.Children.Add (new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 30,
                Spacing = 5,
                Padding = new Thickness (10, 0, 10, 0),
                Children = {
                    new Label {
                        Text = "联系电话：",
                        TextColor = Color.FromHex ("999"),
                        FontSize = 14,
                        WidthRequest = 70,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    },
                    new MR.Gestures.Label {
                        Text = model.Phone,
                        TextColor = Color.FromHex ("333"),
                        FontSize = 14,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        TappedCommand = new Command (()=>{
                            if(!string.IsNullOrEmpty(model.Phone)){
                                AllInterface.Common.callPhone(model.Phone);
                            }
                        })
                    }
                }
            });

            //座机
            info.Children.Add (new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 30,
                Spacing = 5,
                Padding = new Thickness (10, 0, 10, 0),
                Children = {
                    new Label {
                        Text = "座机：",
                        TextColor = Color.FromHex ("999"),
                        FontSize = 14,
                        WidthRequest = 70,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    },
                    new MR.Gestures.Label {
                        Text = model.Tel,
                        TextColor = Color.FromHex ("333"),
                        FontSize = 14,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        TappedCommand = new Command (()=>{
                            if(!string.IsNullOrEmpty(model.Tel)){
                                AllInterface.Common.callPhone(model.Tel);
                            }
                        })
                    }
                }
            });
            // The coupon row, with its price and remaining count, appears only when IsQuan is set.
            if (model.IsQuan) {
                //优惠券
                info.Children.Add (new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    HeightRequest = 30,
                    Spacing = 5,
                    Padding = new Thickness (10, 0, 10, 0),
                    Children = {
                        new Label {
                            Text = "优惠券：",
                            TextColor = Color.FromHex ("999"),
                            FontSize = 14,
                            WidthRequest = 70,
                            VerticalOptions = LayoutOptions.CenterAndExpand
                        },
                        new Label {
                            Text = model.QuanPrice.ToString ("G0") + " 元  ",
                            TextColor = Color.FromHex ("f80"),
                            FontSize = 14,
                            VerticalOptions = LayoutOptions.CenterAndExpand
                        },
                        new Label {
                            Text = "剩余 " + model.QuanNum + " 张",
                            TextColor = Color.FromHex ("434343"),
                            FontSize = 12,
                            VerticalOptions = LayoutOptions.CenterAndExpand
                        }
                    }
                });
            }
            //数量
            info.Children.Add (new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 30,
                Spacing = 5,
                Padding = new Thickness (10, 0, 10, 0),
                Children = {
                    new Label {
                        Text = "数量：",
                        TextColor = Color.FromHex ("999"),
                        FontSize = 14,
                        WidthRequest = 70,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    },
					glstack
                }
            });

            //地址
            info.Children.Add (new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 40,
                Spacing = 5,
                Padding = new Thickness (10, 0, 10, 0),
                Children = {
                    new Label {
                        Text = "地址：",
                        TextColor = Color.FromHex ("999"),
                        FontSize = 14,
                        WidthRequest = 70,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    },
                    new Label {
                        Text = model.Address,
                        TextColor = Color.FromHex ("333"),
                        FontSize = 14,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    }
                }
            });
            //商品详情

            info.Children.Add (GetSeg (model));

            info.Children.Add (new StackLayout {
                HeightRequest = 20
            });


            // Plus adds one, capped at GoodNum: with GoodNum 3 and "3" shown, 4 is cut back to 3;
            // with GoodNum 0 the label becomes 0.
            rightImg.OnClick (() => {
                int count = Convert.ToInt32 (lnum.Text);
                var tempCount = count + 1;
                if (model.GoodNum < tempCount) {
                    tempCount = model.GoodNum;
                }
                lnum.Text = tempCount.ToString ();

            });

            // Minus refuses to go below 1 with a toast; otherwise it subtracts one, still capped
            // at GoodNum.
            leftImg.OnClick (() => {
                int count = Convert.ToInt32 (lnum.Text);
                if (count <= 1) {
                    AllInterface.Dialog.Toast ("数量不能小于1", 2.5);
                } else {
                    var tempCount = count - 1;
                    if (model.GoodNum < tempCount) {
                        tempCount = model.GoodNum;
                    }
                    lnum.Text = tempCount.ToString ();
                }
            });
            // Tapping the number opens a prompt; input that is not an integer leaves the label
            // unchanged, and a number above GoodNum is cut to GoodNum. Only the upper bound is
            // applied here.
            lnum.OnClick (() => {
                AllInterface.Dialog.Prompt ("请输入数量", string.Empty, (str) => {
                    int tempCount = 0;
                    if (int.TryParse (str, out tempCount)) {
                        if (model.GoodNum < tempCount) {
                            tempCount = model.GoodNum;
                        }
                        lnum.Text = tempCount.ToString ();
                    }
                });
            });


            // Since GoodNum was set to 0 for IsQueHuo products, this test is true exactly for
            // products not flagged IsQueHuo, and those get the handler even when GoodNum is 0.
            if (model.GoodNum > 0 || !model.IsQueHuo) {
                this.ydbtn.Clicked += (sender, e) => {

                    // Login is checked at tap time against CurrentUser.User, not the field
                    // captured at construction.
                    if (CurrentUser.User == null) {
                        AllInterface.NavigationPage.PushPage(new LoginPage(null,null));
                        return;
                    }
                    // The body carries the token, the product id and the count exactly as shown in
                    // lnum.
                    var rdic = new Dictionary<string, string> ();
                    rdic.Add ("token", CurrentUser.User.Token);
                    rdic.Add ("goodId", goodId.ToString ());
                    rdic.Add ("count", lnum.Text);

                    AllInterface.Dialog.Loadding ("请稍后...");

                    // Both callbacks close the loading dialog first; a response with IsSuccess
                    // false shows its Error text, and a success writes Data into the cart count
                    // label.
                    HttpClient.PostAsync<ServiceBaseModel<int>> (UrlBind.GoodAppoint, rdic, (m) => {

                        AllInterface.Dialog.ClosedLoadding ();
                        if (!m.IsSuccess) {
                            AllInterface.Dialog.Alert (m.Error, "提示", "确定");
                        } else {
                            cartNumLab.Text = m.Data.ToString ();
                            AllInterface.Dialog.Toast ("成功添加至购物车！", 2.5);
                        }

                    }, (error) => {
                        // The error callback shows a fixed add-to-cart failure alert instead of
                        // any server message.
                        AllInterface.Dialog.ClosedLoadding ();
                        AllInterface.Dialog.Alert ("加入购物车失败", "提示", "确定");
                    });
                };
            }

            return info;
        }

        /// <summary>
        /// Builds a row of three tabs, a 2-unit coloured rule and three panels: the HTML
        /// description (sl1), the company info text (sl2, the one visible at first) and the comment
        /// list (sl3). Each tab shows its own panel, hides the other two and sets selectMark to
        /// true only for the comment tab.
        /// </summary>
        private StackLayout GetSeg (Good model)
        {
            var sg = new StackLayout {
                Spacing = 0,
            };

            var sl1 = new StackLayout {
                IsVisible = false,
                Padding = new Thickness (0, 10, 0, 10),
                WidthRequest = Common.GetWidth ()
            };

            var sl2 = new StackLayout {
                IsVisible = true,
                Padding = new Thickness (10)
            };

            var sl3 = new StackLayout {
                IsVisible = false,
                Padding = new Thickness (10)
            };

            var source = new HtmlWebViewSource ();
            var temp = string.Empty;
            // Relative content paths are rewritten to an absolute host so the WebView can load
            // them.
            if (!string.IsNullOrEmpty (model.GContent)) {
                temp = model.GContent.Replace ("/content/ctgood/", "http://www.shop.example/content/ctgood/");
            }
            if (temp.Length > 0) {
                // Every "<img " gets an inline width of the screen width minus 15, e.g. 345px when
                // GetWidth returns 360, so images fit the view.
                if (temp.Contains ("<img ")) {
                    var width = Common.GetWidth () - 15;
                    temp = temp.Replace ("<img ", "<img style=\"width:" + width + "px;\"");
                }
                // Non-empty content is wrapped in html and div tags; empty content leaves Html
                // empty.
                source.Html = "<html><div>" + temp + "</div>";

            } else {
                source.Html = temp;
            }

            // A WebView in a StackLayout has no height of its own, so it is given one.
            var webView = new Xamarin.Forms.WebView {
                Source = source,
                HeightRequest = Common.GetHeight ()
            };
            sl1.Children.Add (webView);

            sl2.Children.Add (new Label {
                Text = model.CompInfo,
                TextColor = Color.FromHex ("333"),
                FontSize = 14
            });
            // GetPlList starts the first comment request and returns commentSl at once, so rows
            // show up in sl3 as the response arrives.
            sl3.Children.Add (GetPlList ());


            // The middle tab matches sl2 being the panel visible at first; GetSegItem highlights
            // it by comparing its text.
            sg.Children.Add (new StackLayout {
                Children = {
                    GetSegItem ("商品详情", () => {
                        sl1.IsVisible = true;
                        sl2.IsVisible = false;
                        sl3.IsVisible = false;
                        this.selectMark = false;
                    })
                    ,
                    GetSegItem ("商家介绍", () => {
                        sl2.IsVisible = true;
                        sl1.IsVisible = false;
                        sl3.IsVisible = false;
                        this.selectMark = false;

                    }),
                    GetSegItem ("评论列表", () => {

                        sl3.IsVisible = true;
                        sl2.IsVisible = false;
                        sl1.IsVisible = false;
                        this.selectMark = true;

                    })
                },
                Spacing = 20,
                Padding = new Thickness (20, 0, 20, 0),
                Orientation = StackOrientation.Horizontal
            });

            sg.Children.Add (new StackLayout {
                HeightRequest = 2,
                BackgroundColor = Color.FromHex ("096dc0")
            });

            // The panels are added in the same order as the tabs.
            sg.Children.Add (sl1);
            sg.Children.Add (sl2);
            sg.Children.Add (sl3);

            return sg;
        }

        /// <summary>
        /// Builds one tab: a blue outer layout with a 1-unit border on three sides around a white
        /// inner layout holding the label. The label and inner layout go into lablist and sllist,
        /// so any tap resets every tab recorded so far to blue text on white, then inverts the
        /// tapped one before running action.
        /// </summary>
        private MR.Gestures.StackLayout GetSegItem (string text, Action action)
        {
            var layout = new MR.Gestures.StackLayout {
                BackgroundColor = Color.FromHex ("096dc0"),
                Padding = new Thickness (1, 1, 1, 0),
                HeightRequest = 35,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var lab = new Label {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Text = text,
                TextColor = Color.FromHex ("096dc0"),
                FontSize = 14
            };

            var sl = new StackLayout {
                BackgroundColor = Color.White,
                Children = {
                    lab
                },
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            layout.Children.Add (sl);


            this.lablist.Add (lab);
            this.sllist.Add (sl);
            // The initial highlight is chosen by text, so renaming that tab in GetSeg means
            // changing this string too.
            if (text == "商家介绍") {
                lab.TextColor = Color.White;
                sl.BackgroundColor = Color.FromHex ("096dc0");
            }

            layout.Tapped += (sender, e) => {
                foreach (var l in lablist) {
                    l.TextColor = Color.FromHex ("096dc0");
                }
                foreach (var s in this.sllist) {
                    s.BackgroundColor = Color.White;
                }

                lab.TextColor = Color.White;
                sl.BackgroundColor = Color.FromHex ("096dc0");
                // action may be null; when given, it runs after the colours change.
                if (action != null) {
                    action ();
                }
            };

            return layout;
        }

        /// <summary>
        /// 获取评论列表实例
        /// </summary>
        private StackLayout GetPlList ()
        {
            // Requests the current page only while isLoad is true. A successful response first
            // adds a header label with the total comment count, which the later page loads from
            // the bottom command do not add again; an empty list clears isLoad.
            if (this.isLoad) {
                HttpClient.PostAsync<CommentModel> (UrlBind.GetCommentInfo, "page=" + page + "&goodId=" + goodId, (m) => {
                    if (m != null) {
                        this.commentSl.Children.Add (new Label {
                            Text = "评论(" + m.commentCount + ")",
                            TextColor = Color.FromHex ("222"),
                            FontSize = 14
                        });
                        if (m.clist.Count > 0) {
                            foreach (var com in m.clist) {
                                this.commentSl.Children.Add (Common.GetLine ());
                                this.commentSl.Children.Add (GetPl (com));
                            }
                            this.page++;
                        } else {
                            this.isLoad = false;
                        }
                    }
                });
            }

            // Returned at once, before the response, and filled in later by the request's
            // callback.
            return this.commentSl;
        }

        /// <summary>
        /// Builds one comment row: a 50-unit round avatar on the left, then the account name and
        /// the formatted creation time on one line above the comment text.
        /// </summary>
        private StackLayout GetPl (UsersComment m)
        {
            var info = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = {
                    new StackLayout {
                        WidthRequest = 50,
                        Children = {
                            new LorsaliaImage{
                                Source = m.Avatar,
                                HeightRequest = 50,
                                WidthRequest = 50,
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                HorizontalOptions = LayoutOptions.CenterAndExpand,
                                IsCircle = true
                            }
                        }
                    },
                    new StackLayout {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children = {
                            new StackLayout{
                                Orientation = StackOrientation.Horizontal,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Children = {
						            new Label{
						            	Text = m.UserAccount,
						            	TextColor = Color.FromHex("333"),
						            	FontSize = 10,
						            	HorizontalOptions = LayoutOptions.StartAndExpand
						            },
						            new Label{
						            	Text = Common.ConvertJsonDateToDateString(m.CreateTime),
						            	TextColor = Color.FromHex("333"),
						            	FontSize = 10,
						            	HorizontalOptions = LayoutOptions.EndAndExpand
						            }
                                }
                            },

                            new Label {
                                Text = m.AContent,
                                TextColor = Color.FromHex ("555"),
                                FontSize = 12
                            }
                        }
                    }
                }
            };

            return info;
        }
    }
}
