/*
 * Shows a dealer's merged-order goods list, with a search overlay and a button that adds the typed
 * quantities to a cart. The constructor builds the layout and wires the handlers, and OnCreate
 * starts the first load. Bind posts the filter values to the MergerOrder endpoint and adds one
 * cell per returned row through GetCell. Each cell's quantity entry is kept in entryList, carrying
 * the good id in ClassId and the unit type in StyleId. Bottombtn_Clicked reads those entries,
 * posts them to the cart endpoint and clears them once the post succeeds.
 */
using Xamarin.Forms;
using XLabs.Forms.Controls;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Lorsalia.ZenroLia
{
	/// <summary>
	/// Every filter value given to the constructor is stored once and then sent unchanged on every
	/// Bind call; only the search key changes after construction.
	/// </summary>
	public class IntelligentDealerOrdersGoodList : BasePage
    {
        /// <summary>
        /// Starts at 1 and is set back to 1 on each search. Bind increments it after every load
        /// that returns rows.
        /// </summary>
        private int page = 1;
        /// <summary>
        /// Trimmed search text sent as the key parameter. It stays empty until the first search is
        /// submitted.
        /// </summary>
        private string key = string.Empty;
        private User user;
        private ExScrollView sc;
        /// <summary>
        /// Every row model that Bind receives is appended here after its display price has been
        /// formatted.
        /// </summary>
        private List<SelGoodModel> dataList;
		/// <summary>
		/// Holds the row cells and their separator lines. A search clears it so the new results
		/// replace the old ones.
		/// </summary>
		private StackLayout sl = new StackLayout();

        /// <summary>
        /// Every quantity entry created by GetCell for the current rows is collected here, so the cart submission can
        /// read all of them without walking the view tree.
        /// </summary>
        private List<ExtendedEntry> entryList = new List<ExtendedEntry>();
        private string multiOrderId;

        private int userId;

        string _pinpai;

        string typeid = string.Empty;

        string starttime = string.Empty;

        string endtime = string.Empty;

		//经销商ID
		int inUserId;
        /// <summary>
        /// Submit icon shown inside the search overlay built by GetSreach. The constructor also
        /// declares a local named searchImg, which is a different icon: that one toggles the
        /// overlay and sits in rightSl.
        /// </summary>
        private LorsaliaImage searchImg = new LorsaliaImage
        {
            Source = "icon_sousuo.png",
            HeightRequest = 25,
            WidthRequest = 25,
            VerticalOptions = LayoutOptions.CenterAndExpand
        };

        /// <summary>
        /// Search text box placed in the overlay. Its trimmed text becomes key when the overlay's
        /// submit icon is tapped.
        /// </summary>
        private ExtendedEntry searchKey = new ExtendedEntry
        {
            BackgroundColor=Color.White,
            HasBorder=true,
            TextColor = Color.FromHex("333"),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Text = string.Empty

        };

        /// <summary>
        /// Order total shown above the list. It is set only when a load returns rows, so an empty
        /// result leaves the previous total on screen.
        /// </summary>
        private Label totalPrice;

        /// <summary>
        /// The constructor only builds the layout and wires the handlers; no data is requested
        /// until OnCreate calls Bind.
        /// </summary>
        public IntelligentDealerOrdersGoodList(int userID,string OrderId,string typeID, string startTime, string endTime,string pinpai,int intellgentUserID)
        {
            userId = userID;
            multiOrderId = OrderId;
            BackgroundColor = Color.White;
            showLabel.Text = "数据分析－下单";


            _pinpai = pinpai;
            typeid = typeID;
            starttime = startTime;
            endtime = endTime;
			inUserId = intellgentUserID;
            user = CurrentUser.GetUser();
            dataList = new List<SelGoodModel>();
            sc = new ExScrollView
            {
                BackgroundColor=Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            totalPrice = new Label()
            {
                TextColor=Color.Red,
                FontSize = 14,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
            };

            sc.Content = new StackLayout
            {
                Children = {
                    new StackLayout()
                    {
                        Children={totalPrice},
                        HeightRequest=40
                    },
                    Common.GetLine(),
                    sl
                },
                Spacing=0
            };

            // This local shadows the searchImg field. The tap handler below uses it as the toggle
            // for the search overlay.
            var searchImg = new MR.Gestures.StackLayout
            {
                WidthRequest = 50,
                HeightRequest = 50,
                HorizontalOptions = LayoutOptions.End,
                Children = 
                {
                    new LorsaliaImage
                    {
                        Source="icon_sousuo.png",
                        HeightRequest=25,
                        WidthRequest=25,
                        VerticalOptions=LayoutOptions.CenterAndExpand
                    }
                }
            };
            var srLy = searchImg;
            var sreachLy = GetSreach();
            // Tapping the toggle fades the overlay in or out. Its background turns blue while the
            // overlay is open and goes back to transparent when it closes.
            searchImg.Tapped += (sender, e) =>
            {
                if (sreachLy.IsVisible)
                {
                    srLy.BackgroundColor = Color.Transparent;
                    // Fades opacity from 1 to 0 in 16 ms steps over 250 ms. IsVisible is set to
                    // false only in the finished callback, so the overlay stays visible for the
                    // whole fade and then stops covering the list.
                    this.Animate("sreachhide", d => {
                        sreachLy.Opacity = d;
                    }, 1, 0, 16, 250, null, (d, b) => {
                        sreachLy.IsVisible = false;
                    });
                }
                else
                {
                    srLy.BackgroundColor = Color.FromHex("096dc0");
                    // The overlay is made visible before the fade starts, because a fade on a
                    // hidden view would not be seen.
                    sreachLy.IsVisible = true;
                    this.Animate("sreachshow", d => {
                        sreachLy.Opacity = d;
                    }, 0, 1);
                }
            };
            rightSl.Children.Add(srLy);


            var Bottombtn = new Button
            {
                Text="加入购物车",
                BackgroundColor=Color.FromHex("4CA2EA"),
                TextColor=Color.White,
                FontSize=15,
                BorderRadius=0,
                HeightRequest=40
            };

            // The RelativeLayout lets the overlay lie on top of the list instead of pushing it
            // down. Both children start at the top-left corner.
            stack.Children.Add(new RelativeLayout
            {
                Children = { 
                    {new StackLayout
                        {
                            Children={
                                sc,
                                Bottombtn
                            },
                            Spacing=0
                        },
                        Constraint.Constant(0),
                        Constraint.Constant(0),
                        Constraint.RelativeToParent((RelativeLayout p) => {
                            return p.Width;
                        }),
                        Constraint.RelativeToParent((RelativeLayout p) => {
                            // The content height is the parent height minus 25 on Android and
                            // minus 35 on every other platform.
                            return p.Height - (Device.OS == TargetPlatform.Android ? 25 : 35);
                        })
                    },
                    {sreachLy,Constraint.Constant(0),Constraint.Constant(0),Constraint.RelativeToParent((RelativeLayout p) => {
                            return p.Width;
                        }),
                        Constraint.RelativeToParent((RelativeLayout p) => {
                            // The overlay always gets a height of 80, matching the HeightRequest
                            // set in GetSreach.
                            return 80;
                        })
                    }
                },
                VerticalOptions = LayoutOptions.FillAndExpand
            });

            Content = stack;
            // Submitting a search resets the list in this order: read the key, reset page, remove
            // the old cells and their entries, then reload. Clearing entryList is what stops
            // quantities typed into removed rows from being sent to the cart.
            LorsaliaExpand.OnClick(this.searchImg, () =>
            {
                key = searchKey.Text.Trim();
                page = 1;
                sl.Children.Clear();
                entryList.Clear();
                // Called with false, so no blocking loading dialog is shown for a search reload.
                Bind(false);

                // After a search the overlay closes with the same fade as the toggle, and the
                // toggle's highlight is removed.
                srLy.BackgroundColor = Color.Transparent;
                this.Animate("sreachhide", d => {
                    sreachLy.Opacity = d;
                }, 1, 0, 16, 250, null, (d, b) => {
                    sreachLy.IsVisible = false;
                });
            });

            Bottombtn.Clicked+= Bottombtn_Clicked;

            // On iOS, leaving the page through back also hides the background loading dialog, in
            // case the first load is still running.
            if (Device.OS == TargetPlatform.iOS)
            {
                OnBackPressAction = () => {
                    AllInterface.Dialog.HideBackLoading();
                };
            }
        }

        /// <summary>
        /// Builds the cart payload from every collected entry that has text. Each item is
        /// goodId|quantity|unitType, and items are joined by commas. Example: entries for good 12
        /// with quantity 3 and unit 1, and for good 15 with quantity 2 and unit 0, give
        /// "12|3|1,15|2|0".
        /// </summary>
        private void Bottombtn_Clicked(object sender, EventArgs e)
        {
            string idStr = string.Empty;
            foreach (var entry in entryList)
            {
                // Blank entries are skipped. Entries for out-of-stock rows are never shown, so
                // they always stay blank and never reach the payload.
                if (!string.IsNullOrEmpty(entry.Text))
                {
                    idStr = idStr + entry.ClassId + "|" + entry.Text + "|" + entry.StyleId + ",";
                }
            }
            // Removes the trailing comma left by the loop. If no entry had text, idStr stays empty
            // and the request is still sent.
            if (idStr.Length > 0)
            {
                idStr = idStr.Substring(0, idStr.Length - 1);
            }

            AllInterface.Dialog.Loadding("提交中...");
            HttpClient.PostAsync<ServiceBaseModel<PublicModel>>(UrlBind.AddToCartSalesApi, "idStr=" + idStr + "&token=" + user.Token + "&userid=" + userId, m =>
            {
                AllInterface.Dialog.ClosedLoadding();
                // After a successful post, the submitted quantities are blanked so that a second
                // tap cannot add the same items again.
                if (m.IsSuccess)
                {
                    foreach (var entry in entryList)
                    {
                        if (!string.IsNullOrEmpty(entry.Text))
                        {
                            entry.Text = string.Empty;
                        }
                    }
                    // The first callback, under the "去结算" label, opens the cart tab page at index
                    // 0. The second callback, "继续购物", does nothing and leaves the user on this
                    // page.
                    AllInterface.Dialog.Confirm("商品已购买,去结算吧! " + m.Error, () =>
                    {
                        AllInterface.NavigationPage.PushPage(new MyCartTabPage(0));
                    }, () =>
                    {
                    }, "购物车", "去结算", "继续购物");
                }
                else
                {
                    AllInterface.Dialog.Toast(m.Error, 2.5);
                }
            }, obj =>
            {
                AllInterface.Dialog.ClosedLoadding();
                AllInterface.Dialog.Toast("加入购物车失败", 2.5);
            });
        }

        /// <summary>
        /// The first load happens here rather than in the constructor. Passing true makes Bind show
        /// and later hide the background loading dialog.
        /// </summary>
        public override  void OnCreate()
        {
            Bind(true);
        }

        /// <summary>
        /// isCreate controls only the loading dialog. It is shown before the request and hidden in
        /// both the success and the failure callback, so it cannot be left open.
        /// </summary>
        private void Bind(bool isCreate = false)
        {
            if (isCreate)
            {
                AllInterface.Dialog.BackLoadding("加载中...");
            }

            // All filters are sent as one form-style string in a fixed parameter order. pinpai is
            // trimmed and the other values are sent as given.
            string sendString = string.Format("token={0}&multiOrderId={1}&userId={2}&key={3}&pinpai={4}&typeid={5}&starttime={6}&endtime={7}&inUserId={8}", user.Token,
                multiOrderId,userId, key,_pinpai.Trim(),typeid, starttime, endtime,inUserId);

            HttpClient.PostAsync<GetSelGoodModel>(UrlBind.MergerOrder, sendString, model =>
            {
                if (isCreate)
                {
                    AllInterface.Dialog.HideBackLoading();
                }

                // A null model, a null list or an empty list ends the load with no change to the
                // screen. The cells cleared by a search therefore stay empty.
                if (model == null || model.List == null || model.List.Count <= 0)
                {
                    return;
                }

                // Each load that returns rows adds a separator to the page's outer stack, not to
                // the row container sl.
                stack.Children.Add(GetLine());
                page++;
                // A zero total is written as "0" directly; any other total uses the "G0" general
                // format. For example, 1250.5 shows as "总计：￥1250.5".
                totalPrice.Text = "总计：￥" + (model.TotalPrice == 0 ? "0" : model.TotalPrice.ToString("G0"));
                foreach (var m in model.List)
                {
                    // YPrice is filled in before GetCell runs, because GetCell reads it for the
                    // price label.
                    m.YPrice = "￥ " + (m.Price == 0 ? "0" : m.Price.ToString("G0"));
                    dataList.Add(m);
                    sl.Children.Add(GetCell(m));
                    sl.Children.Add(Common.GetLine());
				}
            }, er =>
            {
                if (isCreate)
                {
                    AllInterface.Dialog.HideBackLoading();
                }
            });
        }

		/// <summary>
		/// Builds the search overlay with the text box and the submit icon side by side. It starts
		/// hidden, and the constructor's toggle fades it in and out.
		/// </summary>
		private StackLayout GetSreach()
		{
			StackLayout stack = new StackLayout
			{
				BackgroundColor = Color.FromHex("e5e5e5"),
				HeightRequest = 80,
				Spacing = 10,
				Orientation = StackOrientation.Horizontal,
				Padding = new Thickness(10,0,10,0),
				IsVisible = false
			};
			stack.Children.Add(searchKey);
			stack.Children.Add(searchImg);
			return stack;
		}

		/// <summary>
		/// Builds one row: the image on the left, then brand, barcode, title, promotion line, price
		/// and size, and sales figures on the right. The quantity entry is registered in entryList
		/// even when the row is out of stock and the entry is never shown.
		/// </summary>
		private StackLayout GetCell(SelGoodModel m)
		{
			Label hidGoodId=new Label()
            {
				IsVisible=false,
				Text=m.GoodId.ToString()
			};
			ExtendedEntry numEntry = new ExtendedEntry
			{
				Placeholder = "数 量",
                PlaceholderTextColor=Color.FromHex("666"),
                TextColor = Color.Black,
				WidthRequest = 60,
				Font = Font.SystemFontOfSize(14),
				VerticalOptions=LayoutOptions.CenterAndExpand,
				Keyboard = Keyboard.Numeric,
                BackgroundColor=Color.FromHex("eeeff0")
			};

			// ClassId and StyleId carry the good id and unit type. Bottombtn_Clicked reads them
			// back as the first and third field of each cart item.
			numEntry.ClassId = m.GoodId.ToString();
			numEntry.StyleId = m.UnitType.ToString();
			entryList.Add(numEntry);

			Label weightlabel = new Label
			{
				FontSize = 13,
                TextColor = Color.Black,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
			};
			if (m.guige != null)
				weightlabel.Text = m.guige;

			Label namelabel = new MR.Gestures.Label
			{
				FontSize = 15,
                TextColor=Color.Black,
				TappedCommand=new Command(()=> {
                    AllInterface.NavigationPage.PushPage(new LookGoodPage(m.GoodId, userId));
                })
			};
			// The attribute is added after a space only when it is not blank. Example: title "Tea"
			// with attribute "500g" shows "Tea 500g"; with a blank attribute it shows just "Tea".
			if (m.Title != null)
				namelabel.Text = m.Title+(string.IsNullOrWhiteSpace(m.Attribute) ? string.Empty : " "+m.Attribute);
            
			Label pricelabel = new Label
			{
				FontSize = 13,
				TextColor = Color.Red,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
			};
			Label Showpricelabel = new Label
			{
				FontSize = 13,
				Text = "缺货",
				TextColor = Color.Red,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};

			Label minNumlabel = new Label
			{
				Text = m.BarCode,
				FontSize = 13,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};

			if (m.YPrice != null)
				pricelabel.Text = m.YPrice;


			var datalabel = new Label
			{
				FontSize = 12,
				TextColor = Color.Red
			}; //促销信息

			StackLayout cxlabel = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { datalabel }, IsVisible = false };


			StackLayout ggShow = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.EndAndExpand,
				WidthRequest = Common.GetWidth() / 2,
				Children = 
				{
					new Label{
						Text="规格：",
						TextColor=Color.FromHex("555"),
						FontSize=14,
						VerticalOptions=LayoutOptions.CenterAndExpand
					},
					weightlabel
				}
			};

			// An out-of-stock row shows the "缺货" label where the quantity entry would be, so no
			// quantity can be typed for it.
			if (m.IsQueHuo)
				ggShow.Children.Add(Showpricelabel);
			else
				ggShow.Children.Add(numEntry);

			// IsHuoDong 1 shows the special price and end time, and 2 shows the promotion text and
			// end time. Any other nonzero value, like 0, leaves the promotion line hidden.
			if (m.IsHuoDong != 0)
			{
				if (m.IsHuoDong.Equals(1))
				{
					datalabel.Text = "特价：￥"+(m.HPrice == 0 ? "0" : m.HPrice.ToString("G0"))+" ("+m.EndTime+")";
					cxlabel.IsVisible = true;
				}//显示特价信息
				else if (m.IsHuoDong.Equals(2))
				{
					datalabel.Text = "惠：" + m.Htext + " (" + m.EndTime + ")";
					cxlabel.IsVisible = true;
				}//显示促销信息
			}

			LorsaliaImage image = new LorsaliaImage
			{
				HeightRequest = 100,
				WidthRequest = Common.GetWidth() / 3,
				VerticalOptions=LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Aspect=Aspect.Fill
			};
            LorsaliaExpand.OnClick(image, () =>
            {
                AllInterface.NavigationPage.PushPage(new LookGoodPage(m.GoodId, userId));
            });
			// When GImage lists several paths separated by commas, only the first one is shown.
			// Example: "a.jpg,b.jpg" loads ImageHost + "a.jpg". An empty value falls back to the
			// no-product image.
			if (!string.IsNullOrEmpty(m.GImage))
			{
				var arry = m.GImage.Split(',');
				if (arry.Length > 1)
				{
					image.Source = UrlBind.ImageHost + arry[0];
				}
				else
				{
					image.Source = UrlBind.ImageHost + m.GImage;
				}
			}
			else
			{
				image.Source = UrlBind.ImageHost + "/images/noproduct.png";
			}


			return new StackLayout
			{
				Orientation=StackOrientation.Horizontal,
				Children = { 
					new StackLayout
					{
						Children={image}
					},
					
					new StackLayout
					{
						HorizontalOptions = LayoutOptions.FillAndExpand,
						Children = {
							new StackLayout
							{
								Orientation=StackOrientation.Horizontal,
								Children={new Label
									{
										FontSize = 15,
                    					TextColor=Color.Black,
										Text=m.PinPai
									},
									minNumlabel}
							},

							new StackLayout
							{
								Orientation=StackOrientation.Horizontal,
								Children={namelabel}
							},

							cxlabel,

							new StackLayout
							{
								Orientation = StackOrientation.Horizontal,
								Children = {
									hidGoodId,			
									pricelabel,
									ggShow
								}
							},

							new StackLayout
							{
								Children=
								{
									new Label
                                    {
                                        // Sales count and unit are joined with no space. Example:
                                        // GoodNum 30 and Unit "箱" show "销量：30箱".
                                        Text="销量：" + m.GoodNum+m.Unit,
										FontSize = 13,
										TextColor = Color.Red,
										HorizontalOptions = LayoutOptions.StartAndExpand,
										VerticalOptions = LayoutOptions.CenterAndExpand
									},
									new Label
                                    {
                                        Text="小计："+(m.SubtotalPrice == 0 ? "0" : m.SubtotalPrice.ToString("G0")),
										FontSize = 13,
										TextColor = Color.Red,
										HorizontalOptions = LayoutOptions.StartAndExpand,
										VerticalOptions = LayoutOptions.CenterAndExpand
									}
								},
								Spacing=15,
								Orientation=StackOrientation.Horizontal
							}
						},
						Padding = new Thickness(10, 0, 0, 0),Spacing=6
					}
				}
			};
		}

		/// <summary>
		/// A more compact row with no image; brand, title, barcode, price and size are stacked
		/// vertically. Its entry gets no StyleId, so a quantity typed here would produce an empty
		/// third field in the cart payload.
		/// </summary>
		private StackLayout GetCell2(SelGoodModel m)
        {
            Label hidGoodId = new Label()
            {
                IsVisible = false,
                Text = m.GoodId.ToString()
            };
            ExtendedEntry numEntry = new ExtendedEntry
            {
                Placeholder = "数 量",
                TextColor = Color.Black,
                WidthRequest = 60,
                Font = Font.SystemFontOfSize(14),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Keyboard = Keyboard.Numeric
            };

            numEntry.ClassId = m.GoodId.ToString();
            entryList.Add(numEntry);

            Label weightlabel = new Label
            {
                FontSize = 13,
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            if (m.guige != null)
                weightlabel.Text = m.guige;

            MR.Gestures.Label namelabel = new MR.Gestures.Label
            {
                FontSize = 15,
                TextColor = Color.Black,
            };
			if (m.Title != null)
                namelabel.Text = m.Title;

            Label pricelabel = new Label
            {
                FontSize = 13,
                TextColor = Color.Red,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };

            Label Showpricelabel = new Label
            {
                FontSize = 13,
                Text = "缺货",
                TextColor = Color.Red,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            Label minNumlabel = new Label
            {
                Text = m.BarCode,
                FontSize = 13,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            if (m.YPrice != null)
                pricelabel.Text = m.YPrice;

            namelabel.Tapped += (sender, e) => {
                AllInterface.NavigationPage.PushPage(new LookGoodPage(m.GoodId, userId));
            };

            var hlabel = new Label
            {
                FontSize = 15,
                TextColor = Color.Black
            };

            var datalabel = new Label
            {
                FontSize = 15,
                TextColor = Color.Red,
				IsVisible=false
            }; //促销信息

            StackLayout cxlabel = new StackLayout { Orientation = StackOrientation.Horizontal,
           			Children = { datalabel, hlabel }
       		};


            StackLayout ggShow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                WidthRequest = Common.GetWidth() / 2,
                Children = 
				{
					new Label{
						Text="规格：",
						TextColor=Color.FromHex("555"),
						FontSize=14,
						VerticalOptions=LayoutOptions.CenterAndExpand
					},
					weightlabel
				}
            };

            if (m.IsQueHuo)
                ggShow.Children.Add(Showpricelabel);
            else
                ggShow.Children.Add(numEntry);

            // Unlike GetCell, a special price replaces the price label text itself and shows no
            // end time. Promotion text goes into hlabel, and any other IsHuoDong value shows
            // neither.
            if (m.IsHuoDong.Equals(1))
            {
                pricelabel.Text = "特价：￥" + m.HPrice.ToString("G0");
                datalabel.IsVisible = true;
            }//显示特价信息
            else if (m.IsHuoDong.Equals(2))
            {
                hlabel.Text = "惠：" + m.Htext;
                hlabel.TextColor = Color.Red;
            }//显示促销信息


			return new StackLayout
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Children = { 
					new StackLayout 
					{ 
						Children={
					new StackLayout {
						Orientation=StackOrientation.Horizontal,
						Children={new Label {
									FontSize = 15,
                    				TextColor=Color.Black,
									Text=m.PinPai
								}
                        }
                    },
					new StackLayout{
						Orientation=StackOrientation.Horizontal,
						Children={namelabel,
								minNumlabel}
					},
                    new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Children = {
							hidGoodId,			
							pricelabel,
							ggShow
                       }
                    },
					cxlabel
					}
					}
				},
			Padding=new Thickness(10,0,0,0),
			};
		}

		/// <summary>
		/// Builds a tappable settings-style row: a bold caption on the left, the given value label,
		/// and an arrow icon. The tap is wired only when action is not null. The action receives
		/// the tap recognizer's command parameter, which is null unless one is set.
		/// </summary>
		private View GetContent(string nameLab, Label tlab, Action<object> action)
		{
            var stack = new StackLayout
			{
				Padding=new Thickness(10,0,0,0),
				Children = 
                {
                    new Label
                    {
						Text=nameLab,
						TextColor=Color.FromHex("6d6d6d"),
						FontSize=14,
						HorizontalOptions=LayoutOptions.StartAndExpand,
						VerticalOptions=LayoutOptions.CenterAndExpand,
                        FontAttributes=FontAttributes.Bold
					}
				},
				HorizontalOptions=LayoutOptions.StartAndExpand
			};
            var icon = new LorsaliaImage
            {
                Source = "settingcell_arrow.png",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            // The arrow's height is fixed at 14 only on Android; other platforms use the image's
            // own size.
            if (Device.OS == TargetPlatform.Android)
            {
                icon.HeightRequest = 14;
            }

            var secondStack = new StackLayout 
            {
                Padding=new Thickness(0,8,10,8),
                Children = 
				{
						tlab,
						new StackLayout{Children={
							icon
						},
						Padding=new Thickness(5,0,0,0)}
				},
                Spacing=5,
                HorizontalOptions=LayoutOptions.EndAndExpand,
                Orientation=StackOrientation.Horizontal
            };

            var canTab = new StackLayout
			{
				Children={
					stack,
					secondStack
				},
                BackgroundColor = Color.FromHex("B0C4DE"),

                Orientation=StackOrientation.Horizontal,
                VerticalOptions=LayoutOptions.FillAndExpand

			};
			if (action != null)
			{
				canTab.GestureRecognizers.Add(new TapGestureRecognizer
				{
					Command = new Command(action)
				});
			}
			return canTab;
		}


		/// <summary>
		/// Returns a 1-unit-high grey strip. Bind adds one of these to the page's outer stack on
		/// every load that returns rows.
		/// </summary>
		private View GetLine()
		{
			return new StackLayout 
			{ 
    			HeightRequest=1,
				BackgroundColor = Color.FromHex("d6d3d3"),
				Spacing=0
			};
		}
	}
}
