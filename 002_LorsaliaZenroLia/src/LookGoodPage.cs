/*
 * Shows one product's detail page: the constructor picks one of three product endpoints by user
 * role and flags, and the response callback builds an image gallery and an info block inside a
 * scroll view appended to the page stack. The info block ends with a three-tab switcher whose tabs
 * toggle the visibility of three prebuilt panels: HTML description, company text and comments.
 * Comments load their first page as soon as the panels are built, and later pages load when the
 * scroll view reaches bottom while the comment tab is selected. The fields page, isLoad and
 * isCommentLoading carry that paging state between both loaders.
 */
using System;
using Xamarin.Forms;
using TwinTechsForms;
using System.Collections.Generic;
using XLabs.Forms.Controls;
using static Lorsalia.ZenroLia.AllInterface;
namespace Lorsalia.ZenroLia
{
	public class LookGoodPage : BasePage
	{
		private int goodId;
		LoadIndicator load;
		User user;
		/// <summary>
		/// Next comment page to request, starting at 1; both comment loaders advance it after each
		/// nonempty page, so they share one sequence.
		/// </summary>
		private int page = 1;
		int bid;
		/// <summary>
		/// True only while the third (comment) tab is selected; the bottom-of-scroll loader checks
		/// it.
		/// </summary>
		bool selectMark;
		/// <summary>
		/// Selects the self-info endpoint in Bind and the title-only header in GetGoodInfo.
		/// </summary>
		bool isSelfInfo;
		/// <summary>
		/// Defaults to -1; only a positive value sends isDown=true in the request.
		/// </summary>
		int bookuserID;
		public LookGoodPage (int _id,int bussnID = 0,int bookUserID =-1,bool isGetSelfInfo = false)
		{
			bookuserID = bookUserID;
			bid = bussnID;
			isSelfInfo = isGetSelfInfo;
			showLabel.Text = "商品详情";
			goodId = _id;
			user = CurrentUser.GetUser ();
			BackgroundColor = Color.White;
			load = new LoadIndicator ();
			stack.Children.Add (load);
			// The indicator stays in stack until the response hides it, and Bind's callback later
			// adds the built view to this same stack.
			Bind ();


			Content = stack;
		}

	
		private void Bind ()
		{
			string url = string.Empty;
			string par = string.Empty;
			// Sale users take precedence over isSelfInfo; a sale user gets the endpoint that also
			// receives parent user type, id and bid.
			if (user.IsSale) {
				url = UrlBind.GetGoodForlook3;
				par = string.Format ("id={0}&token={1}&parentUserType={2}&parentUserId={3}&bid={4}",goodId,user.Token,user.UserType,user.UId,bid);

			} else if (isSelfInfo) {
				url = UrlBind.GetGoodForlook4;
				par = string.Format("id={0}&token={1}", goodId, user.Token);
			} else {
				url = UrlBind.GetGoodForlook2;
				// For example, bookUserID 7 sends bookUserID=7&isDown=True, while the default -1
				// sends bookUserID=-1&isDown=False.
				if(bookuserID > 0)
				{
				par = string.Format("id={0}&token={1}&bookUserID={2}&isDown={3}", goodId, user.Token,bookuserID,true);
				}else{
				par = string.Format("id={0}&token={1}&bookUserID={2}&isDown={3}", goodId, user.Token,bookuserID,false);
				}
			}
			HttpClient.PostAsync<Good> (url, par, new Callback<Good> ((Good model) => {
				// The indicator is hidden before the model is checked, so it is cleared on success
				// and on the error toasts alike.
				if (load.IsVisible) {
					load.IsVisible = false;
				}
				if (model != null) {
					// Only StatusId 0 builds the page; any other status, like a null model, shows
					// the same toast and leaves the page empty.
					if (model.StatusId == 0) {
						ExScrollView scrollView;
						List<string> gimageList = new List<string>();
						if (!string.IsNullOrEmpty (model.GImage)) {
							var gimageStr = model.GImage.Split (',');

							foreach (var i in gimageStr) {
								// Each comma-separated path loses its "_small" marker so the
								// gallery shows full images, e.g. "a_small.jpg,b.jpg" becomes
								// ImageHost+"a.jpg" and ImageHost+"b.jpg".
								gimageList.Add (UrlBind.ImageHost + i.Replace ("_small", string.Empty));
							}
						} else {
							// With no images the gallery still gets one placeholder URL, so its
							// list is never empty.
							gimageList.Add (UrlBind.ImageHost + "/images/noproduct.png");
						}
						ImageGalleryView imageView = new ImageGalleryView {

							HeightRequest = 250,
							ImgUrlList = gimageList

						};
						scrollView = new ExScrollView {
							VerticalOptions = LayoutOptions.FillAndExpand,
							IsClippedToBounds = true,
							Content = new StackLayout {
								Spacing = 0,
								Children = {
                                      imageView,
									  GetGoodInfo(model),
                                    

								}
							}
						};
						scrollView.BottomCommand = new Command ((m) => {
							// Fetches the next comment page only while the comment tab is open,
							// more pages may exist and no request is outstanding.
							if(selectMark && isLoad && !isCommentLoading)
							{
								// Set before the request so repeated bottom hits during a pending
								// request are ignored; the callback clears it.
								isCommentLoading = true;
							
								HttpClient.PostAsync<CommentModel>(UrlBind.GetCommentInfo,"page="+page+"&goodId="+goodId,new Callback<CommentModel>((CommentModel c)=>
								{
									isCommentLoading = false;
									// A null response only clears the busy flag and leaves isLoad
									// true, so a later scroll retries the same page.
									if(c!= null)
									{
										if(c.clist.Count >0)
										{
											isLoad = true;
											foreach(var cp in  c.clist)
											{
											commentSl.Children.Add(Common.GetLine(1));
												commentSl.Children.Add(GetPl(cp));
											}
											page ++;
										}else{
											// An empty page stops further loading by both this
											// command and GetPlList.
											isLoad = false;
										}
									}

								}),null,25);
							
							}
						});

						stack.Children.Add (new StackLayout {
							Children = {
								scrollView
							},
							VerticalOptions = LayoutOptions.FillAndExpand
						});

					} else {
						AllInterface.Dialog.Toast ("商品不存在！", 2.5);
					}

				} else {
					AllInterface.Dialog.Toast ("商品不存在！", 2.5);
				}
			}),null,25);
		}
		private bool isFalg(Good m)
		{
			// False when the stock count is zero or below, or the IsQueHuo flag is set.
			if (!(m.GoodNum > 0) ||
			    m.IsQueHuo) {
				return false;
			}
			return true;
		
		}
		StackLayout GetGoodInfo(Good model)
		{
			var sp = new Label {

				Text = "￥ " + model.ShowPrice.ToString ("G0"),
				TextColor = Color.Red,
				FontSize = 16
			};
			// A special offer replaces the price text with HPrice and clears isSelfInfo, so the
			// price row is shown even on the self-info path.
			if (model.IsHuoDong.Equals ((short)1)) {
				sp.Text = "特价：￥" + model.HPrice.ToString ("G0");
				isSelfInfo = false;
			}
			return new StackLayout {
				Padding = new Thickness(0,10,0,0),
				Children = {
					isSelfInfo == true ? (View)new StackLayout {
						Children = {	
							new Label{

								Text = model.Title,
								TextColor = Color.Black,
								FontSize = 15
							},
						},
						Padding = new Thickness(10,0,10,0),
					} :(View)new StackLayout {
						Children = {	
							new Label{

								Text = model.Title,
								TextColor = Color.Black,
								FontSize = 15
							},
							sp,
						},
						Padding = new Thickness(10,0,10,0),
					},
					Common.GetLine(1),
					new StackLayout{
						Orientation = StackOrientation.Horizontal,
						HeightRequest = 30,
						Children ={
							new Label{
								Text = "品牌：",
								TextColor = Color.FromHex("999"),
								FontSize = 14,
								WidthRequest = 70,
								VerticalOptions = LayoutOptions.CenterAndExpand
							},
							new Label{
								Text = model.PinPai,
								TextColor = Color.FromHex("333"),
								FontSize = 14,
								VerticalOptions = LayoutOptions.CenterAndExpand
							}
						},
						Spacing = 5,
						Padding = new Thickness(10,0,10,0),
					},
					new StackLayout{
						Orientation = StackOrientation.Horizontal,
						HeightRequest = 30,
						Children ={
							new Label{
								Text = "规格：",
								TextColor = Color.FromHex("999"),
								FontSize = 14,
								WidthRequest = 70,
								VerticalOptions = LayoutOptions.CenterAndExpand
							},
							new Label{
								Text = model.GuiGe,
								TextColor = Color.FromHex("333"),
								FontSize = 14,
								VerticalOptions = LayoutOptions.CenterAndExpand
							}
						},
						Spacing = 5,
						Padding = new Thickness(10,0,10,0),
					},
					new StackLayout{
						Orientation = StackOrientation.Horizontal,
						HeightRequest = 30,
						Children ={
							new Label{
								Text = "剩余数量：",
								TextColor = Color.FromHex("999"),
								FontSize = 14,
								WidthRequest = 70,
								VerticalOptions = LayoutOptions.CenterAndExpand
							},
							new Label{
								Text = model.GoodNum.ToString(),
								TextColor = Color.FromHex("333"),
								FontSize = 14,
								VerticalOptions = LayoutOptions.CenterAndExpand
							}
						},
						Spacing = 5,
						Padding = new Thickness(10,0,10,0),
					},
					new StackLayout{
						Orientation = StackOrientation.Horizontal,
						HeightRequest = 30,
						Children ={
							new Label{
								Text = "联系电话：",
								TextColor = Color.FromHex("999"),
								FontSize = 14,
								WidthRequest = 70,
								VerticalOptions = LayoutOptions.CenterAndExpand
							},
							new MR.Gestures.Label{
								Text = model.Phone,
								TextColor = Color.FromHex("333"),
								FontSize = 14,
								VerticalOptions = LayoutOptions.CenterAndExpand,
								TappedCommand = new Command(()=>{
									// A tap dials only when the number is non-empty.
									if(!string.IsNullOrEmpty(model.Phone))
									{
										AllInterface.Common.callPhone(model.Phone);
									}
								})
							}
						},
						Spacing = 5,
						Padding = new Thickness(10,0,10,0),
					},
					new StackLayout{
						Orientation = StackOrientation.Horizontal,
						HeightRequest = 30,
						Children ={
							new Label{
								Text = "座机：",
								TextColor = Color.FromHex("999"),
								FontSize = 14,
								WidthRequest = 70,
								VerticalOptions = LayoutOptions.CenterAndExpand
							},
							new MR.Gestures.Label{
								Text = model.Tel,
								TextColor = Color.FromHex("333"),
								FontSize = 14,
								VerticalOptions = LayoutOptions.CenterAndExpand,
								TappedCommand = new Command(()=>{
									if(!string.IsNullOrEmpty(model.Tel))
									{
											AllInterface.Common.callPhone(model.Tel);
									}
								})
							}
						},
						Spacing = 5,
						Padding = new Thickness(10,0,10,0),
					},
					new StackLayout{
						Orientation = StackOrientation.Horizontal,
						HeightRequest = 40,
						Children ={
							new Label{
								Text = "地址：",
								TextColor = Color.FromHex("999"),
								FontSize = 14,
								WidthRequest = 70,
								VerticalOptions = LayoutOptions.CenterAndExpand
					
							},
							new Label{
								Text = model.Address,
								TextColor = Color.FromHex("333"),
								FontSize = 14,
								VerticalOptions = LayoutOptions.CenterAndExpand
					
							}
						},
						Spacing = 5,
						Padding = new Thickness(10,0,10,0),
					},
					GetSeg(model),
					new StackLayout{
						HeightRequest = 20
					}

				}
			};
		}
		bool isLoad = true;
		bool isCommentLoading;
		/// <summary>
		/// Builds the tab strip and its three panels; each tab's action shows one panel and hides
		/// the other two.
		/// </summary>
		StackLayout GetSeg(Good model)
		{

			// The description panel starts hidden, the company panel visible and the comment panel
			// hidden, matching the second tab being highlighted at creation.
			var sl1 = new StackLayout {
				IsVisible = false,
				Padding = new Thickness (0, 10, 00, 10),
				WidthRequest =Common.GetWidth ()
			};
			var sl2 = new StackLayout{
				IsVisible = true,
				Padding = new Thickness (10),

			};
			var sl3 = new StackLayout{
				IsVisible = false,
				Padding = new Thickness (10),

			};
			HtmlWebViewSource html = new HtmlWebViewSource ();
			string data = string.Empty;
			if (!string.IsNullOrEmpty (model.GContent)) {
				// Site-relative content paths are made absolute because the HTML source carries no
				// base address for the WebView to resolve them.
				data = model.GContent.Replace ("/content/ctgood/", "http://www.shop.example/content/ctgood/");
			}
			if (data.Length > 0) {
				if (data.Contains ("<img ")) {
					// Images are forced to the screen width minus 15, e.g. a 375-wide screen gives
					// width:360px, so they fit the WebView.
					double w = Common.GetWidth () - 15;
					data = data.Replace ("<img ", "<img style=\"width:" + w + "px;\"");
				}
				html.Html = "<html><div>" + data + "</div>";
			} else {
				// Empty content yields an empty HTML string rather than an empty div.
				html.Html = data;
			}
			// A WebView in a StackLayout has no height of its own, so it is given one.
			var wView = new WebView {
				Source = html,
				HeightRequest = Common.GetHeight (),
			};
			sl1.Children.Add (wView);
			sl2.Children.Add (new Label {
				Text = model.CompInfo,
				TextColor = Color.FromHex ("333"),
				FontSize = 14
			});
			// GetPlList starts the first comment request here, while the comment panel is still
			// hidden.
			sl3.Children.Add (GetPlList ());
			return new StackLayout {
				Children = {
					new StackLayout{
						Children ={
							GetSegItem("商品详情",()=>{
								selectMark = false;
								sl1.IsVisible = true;
								sl2.IsVisible = false;
								sl3.IsVisible = false;
							}),
							GetSegItem("商家介绍",()=>{
								selectMark = false;
								sl2.IsVisible = true;
								sl1.IsVisible = false;
								sl3.IsVisible = false;
							}),
							GetSegItem("评论列表",()=>{

								// Only this tab enables the scroll loader; the other two clear
								// selectMark.
								selectMark = true;
								sl3.IsVisible = true;
								sl2.IsVisible = false;
								sl1.IsVisible = false;
							}),
						},
						Spacing = 20,
						Padding = new Thickness(20,0,20,0),
						Orientation = StackOrientation.Horizontal
					},
					new StackLayout{
						HeightRequest = 2,
						BackgroundColor = Color.FromHex("096dc0")
					},
					 sl1 ,
					 sl2,
					sl3
				},
				Spacing = 0
			};
		}
		MR.Gestures.StackLayout GetSegItem(string text,Action action)
		{

			var lab = new Label {
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Text = text,
				TextColor = Color.FromHex ("096dc0"),
				FontSize = 14
			};
			var sl = new StackLayout {
				BackgroundColor = Color.White,
				Children = { lab },
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			// Every tab records its label and background so a tap can reset all tabs before
			// highlighting itself.
			lablist.Add (lab);
			sllist.Add (sl);
			// The second tab starts highlighted to agree with sl2 being the panel visible at
			// first.
			if (text == "商家介绍") {
				lab.TextColor = Color.White;
				sl.BackgroundColor = Color.FromHex ("096dc0");
			}
			// The blue outer layout with 1-unit padding on top and sides shows as a border around
			// the inner white layout.
			var result = new MR.Gestures.StackLayout {
				BackgroundColor = Color.FromHex("096dc0"),
				Padding = new Thickness (1, 1, 1, 0),
				HeightRequest = 35,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Children = {
					sl
				}
			};
			// Tapping resets all tabs to white with blue text, then inverts the tapped one and
			// runs its action.
			result.Tapped += (object sender, MR.Gestures.TapEventArgs e) => {
				foreach (var i in lablist) {
					i.TextColor = Color.FromHex ("096dc0");
				}
				foreach (var j in sllist) {
					j.BackgroundColor = Color.White;
				}
				lab.TextColor = Color.White;
				sl.BackgroundColor = Color.FromHex ("096dc0");
				if (action != null) {
					action ();
				}
			};
			return result;
		}
		List<Label> lablist = new List<Label>();
		List<StackLayout> sllist = new List<StackLayout>();
		StackLayout commentSl = new StackLayout();
		StackLayout GetPlList()
		{
			// When isLoad is already false the panel is returned without a request.
			if (isLoad) {
				HttpClient.PostAsync<CommentModel> (UrlBind.GetCommentInfo, "page=" + page + "&goodId=" + goodId, new Callback<CommentModel> ((CommentModel m) => {
					if (m != null) {
						// The header with the total comment count is added only by this first
						// load; the scroll loader appends rows without it.
						commentSl.Children.Add( new Label {
							Text = "评论(" + m.commentCount + ")",
							TextColor = Color.FromHex ("222"),
							FontSize = 14
						});
						if (m.clist.Count > 0) {
							foreach (var i in m.clist) {
								commentSl.Children.Add (Common.GetLine (1));
								commentSl.Children.Add (GetPl (i));
							}
							// The page advances only after a nonempty list, so the scroll loader
							// continues from page 2.
							page++;
						} else {
							isLoad = false;
						}
					}
				}), null, 25);
			}
			// The panel is returned at once and filled when the response arrives.
			return  commentSl;
		}
		StackLayout GetPl(UsersComment  m)
		{
			// Lays out one comment row: a 50-unit circular avatar on the left and, on the right,
			// the account name and converted date above the comment text.
			return new StackLayout {
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Children = {
					new StackLayout{
						WidthRequest = 50,
						Children = {
							new LorsaliaImage{
								Source=  m.Avatar,
								HeightRequest = 50,
								WidthRequest = 50,
								VerticalOptions = LayoutOptions.CenterAndExpand,
								HorizontalOptions = LayoutOptions.CenterAndExpand,
								IsCircle = true
							}
						}
					},
					new StackLayout{
						HorizontalOptions = LayoutOptions.FillAndExpand,
						Children = {
							new StackLayout{
								Orientation = StackOrientation.Horizontal,
								HorizontalOptions = LayoutOptions.FillAndExpand,
								Children =  {
									new Label{
										Text = m.UserAccount,
										TextColor = Color.FromHex("333"),
										FontSize = 10,
										HorizontalOptions = LayoutOptions.StartAndExpand
									},
									new Label{
										Text =Common.ConvertJsonDateToDateString(m.CreateTime,null),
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

		}
	}
}
