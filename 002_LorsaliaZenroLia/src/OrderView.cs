/*
 * Builds an order-centre tab page whose body is rebuilt from the stored user. With no user it
 * shows a tap-to-login prompt; otherwise it shows a three-column grid of icon tiles, and which
 * tiles appear and where depends on IsSale and UserType. The constructor creates the container sl
 * and fills it once through BindUserLogin, and reLoadUserLogin and BindSaleLogin both end up
 * rebuilding it the same way. GetStack builds every tile and overlays the shared, initially hidden
 * butOrder or butReceive badge on two specific tiles. BindEr sends a scanned code as an
 * order-completion request, for UserType 2 users only.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TwinTechs;
namespace Lorsalia.ZenroLia
{
	public class OrderView : LorsaliaTabContentPage
	{
		/// <summary>
		/// Holds whatever body BindUserLogin builds; it is cleared before each rebuild so old tiles
		/// never pile up.
		/// </summary>
		StackLayout sl;
		/// <summary>
		/// Assigned only in the salesperson branch, so for other users it keeps its earlier value,
		/// or null if that branch never ran.
		/// </summary>
		public StackLayout returnGoodsLy;
		/// <summary>
		/// Badge that GetStack overlays on the "客户订单" tile; it starts hidden, and nothing in this
		/// class changes its visibility or text.
		/// </summary>
		public ExButton butOrder = new ExButton {
			HeightRequest = 26,
			WidthRequest = 32,
			TextColor = Color.White,
			VerticalOptions = LayoutOptions.CenterAndExpand,
			HorizontalOptions=LayoutOptions.CenterAndExpand,
			BackgroundColor = Color.FromHex ("e80000"),
			BorderRadius=12,
			FontSize=9,
			IsVisible = false
		};
		/// <summary>
		/// Badge for the "接收的订单" tile; it is also handed to OrderGoodPage when a non-sales user
		/// whose UserType is neither 1 nor 2 opens that tile.
		/// </summary>
		public ExButton butReceive = new ExButton {
			HeightRequest = 26,
			WidthRequest = 30,
			TextColor = Color.White,
			VerticalOptions = LayoutOptions.CenterAndExpand,
			BackgroundColor = Color.FromHex ("e80000"),
			BorderRadius = 12,
			BorderColor=Color.White,
			FontSize=9,
			IsVisible = false
		};
		public OrderView ()
		{
			this.BackgroundColor = Color.FromHex ("F3F2F3");
			sl = new StackLayout {
				Padding=new Thickness(0,0,0,0),
				Spacing=0,
				VerticalOptions=LayoutOptions.FillAndExpand,
			};
			// Must come after sl is created, because it fills sl.
			BindUserLogin ();
			Content = new StackLayout () {
				Children = {
					Common.GetHead("订单中心"),
					sl
				}
			};
			// On iOS a 50-unit spacer is appended below the body.
			if (Device.OS == TargetPlatform.iOS) {
				((StackLayout)Content).Children.Add (new StackLayout () { 
					HeightRequest=50,
				});
			}
		}
		public void BindUserLogin(){
			sl.Children.Clear ();
			var user = CurrentUser.GetUser ();
			// No stored user: the only content is a tappable prompt that pushes LoginPage, with
			// this page as its second argument.
			if (user == null) {
				sl.Children.Add (new MR.Gestures.StackLayout {
					Children={
						new LorsaliaImage{
							Source=ImageSource.FromFile("dianji_login.png"),
							HeightRequest=50,
							VerticalOptions=LayoutOptions.EndAndExpand,
						},
						new Label{
							Text="点击登录",
							VerticalOptions=LayoutOptions.StartAndExpand,
							HorizontalOptions=LayoutOptions.CenterAndExpand,
							TextColor=Color.FromHex("4e4e4e"),
							FontSize=18
						},
					},
					VerticalOptions=LayoutOptions.CenterAndExpand,
					HorizontalOptions=LayoutOptions.CenterAndExpand,
					TappedCommand = new Command (() => {
						AllInterface.NavigationPage.PushPage (new LoginPage(null,this));
					}),
				});
			} else {
				Grid g = new Grid {
					ColumnSpacing=0,
					RowSpacing=20,
				};
				// The star widths 33.3/33.4/33.3 split the grid into proportional thirds; each
				// tile also requests a third of Common.GetWidth().
				g.ColumnDefinitions.Add (new ColumnDefinition{ Width = new GridLength (33.3, GridUnitType.Star) });
				g.ColumnDefinitions.Add (new ColumnDefinition{ Width = new GridLength (33.4, GridUnitType.Star) });
				g.ColumnDefinitions.Add (new ColumnDefinition{ Width = new GridLength (33.3, GridUnitType.Star) });
				// Salesperson layout: five tiles fill row 0 and columns 0 and 1 of row 1.
				if (user.IsSale) {
					g.Children.Add (GetStack ("我要下单", "icon_sxiadan.png", (e) => {
						AllInterface.NavigationPage.PushPage(new SelectSaleAreaPage(0, null));
					}), 0, 0);
					g.Children.Add (GetStack ("数据分析", "icon_szhineng.png", (e) => {
						AllInterface.NavigationPage.PushPage(new QueryTerms());
					}), 1, 0);
					g.Children.Add (GetStack ("离线订单", "icon_lixian.png", (e) => {
						AllInterface.NavigationPage.PushPage(new OfflinePage());
					}), 2, 0);
					g.Children.Add (GetStack ("提交的订单", "icon_ddtijiao.png", (e) => {
						AllInterface.NavigationPage.PushPage(new MyPlaceOrderPage());
					}), 0, 1);
					// The SelectSaleAreaPage opened in mode 4 calls back with four values, and
					// ReturnGoods is pushed with them in the same order.
					returnGoodsLy = GetStack ("退货", "tuihuo.png", (e) => {
						AllInterface.NavigationPage.PushPage(new SelectSaleAreaPage(4,(id,nike,address,phone) => {
							AllInterface.NavigationPage.PushPage(new ReturnGoods(id,nike,address,phone));
						}));
					});
					g.Children.Add (returnGoodsLy,1,1);
				} else {
					g.Children.Add (GetStack ("我的优惠券", "icon_ddshangpin.png", (e) => {
						AllInterface.NavigationPage.PushPage(new MyShopOrderPage());
					}), 0, 0);
					// Traced placements: UserType 2 fills all six cells and gets no 我的业务 tile.
					// UserType 3 gets the same row 0, with "接收的订单" at (1,0), and 我的业务 at (2,1).
					// UserType 4 gets the cart at (2,0) and 我的业务 at (0,1). Any other value except
					// 1 is laid out like 4, except that 我的业务 goes to (2,1).
					if (user.UserType != 1) {
						g.Children.Add (
							GetStack (user.UserType == 2 ? "客户订单" : "接收的订单", "icon_ddjieshou.png", (e) => {
								// The lambda checks UserType again at tap time, but on the user
								// object captured when the grid was built.
								if (user.UserType == 2) {
									AllInterface.NavigationPage.PushPage(new ShopOrderPage(0));
								} else {
									AllInterface.NavigationPage.PushPage(new OrderGoodPage(2,butReceive,0));
								}
							}), 1, 0);
						if (user.UserType == 2 || user.UserType == 3) {
							g.Children.Add (
								GetStack ("提交的订单", "icon_ddtijiao.png", (e) => {
									AllInterface.NavigationPage.PushPage(new OrderGoodPage(1,null,0));
								}), 2, 0);

							g.Children.Add (
								GetStack ("我要下单", "icon_ddxiadan.png", (e) => {
									AllInterface.NavigationPage.PushPage(new PlaceOrderPage(0));
								}), 0, 1);
							g.Children.Add (
								GetStack ("我的购物车", "icon_ddgouwuche.png", (e) => {
									AllInterface.NavigationPage.PushPage (new MyCartTabPage(0));
								}), 1, 1);
							if (user.UserType == 2) {
								g.Children.Add (
									GetStack ("二维码扫描", "icon_ddsaomiao.png", (e) => {
										AllInterface.Common.SaoMa (this);
									}), 2, 1);
							}
						} else {
							g.Children.Add (
								GetStack ("我的购物车", "icon_ddgouwuche.png", (e) => {
									AllInterface.NavigationPage.PushPage (new MyCartTabPage(0));
								}), 2, 0);
						}
						if (user.UserType != 2) {
							g.Children.Add (
								GetStack ("我的业务", "wodeyewu.png", (e) => {
									AllInterface.NavigationPage.PushPage (new MySalesPage ());
								}), user.UserType == 4 ? 0 : 2, 1);
						}
					} else {
						g.Children.Add (
							GetStack ("我的购物车", "icon_ddgouwuche.png", (e) => {
								AllInterface.NavigationPage.PushPage (new MyCartTabPage (1));
							}), 1, 0);
					}
				}
				sl.Children.Add (g);
			}
		}
		/// <summary>
		/// Each tile is an 80x80 image pinned at the origin of a RelativeLayout, with a label below
		/// it; tapping the tile runs action with a null argument.
		/// </summary>
		StackLayout GetStack(string labelText,string imgStr,Action<object> action = null){
			var img = new LorsaliaImage {
				Source = imgStr,
				HorizontalOptions=LayoutOptions.CenterAndExpand,
			};
			Label label = new Label {
				Text=labelText,
				TextColor=Color.FromHex("#888888"),
				HorizontalOptions=LayoutOptions.CenterAndExpand,
			};
			RelativeLayout rl = new RelativeLayout ();
			rl.Children.Add (img,Constraint.RelativeToParent(parent => {
				return 0; }),Constraint.RelativeToParent(parent => {
					return 0;
				}),Constraint.RelativeToParent(parent => {
					return 80;
				}),Constraint.RelativeToParent(parent => {
					return 80;
				}));
			// Badges are attached by exact label text, so renaming "客户订单" or "接收的订单" in
			// BindUserLogin detaches its badge. At x 60 and y -5, the badge overlaps the top-right
			// corner of the 80-wide image.
			switch (labelText) {
				case "客户订单":
					rl.Children.Add(
						butOrder,
					Constraint.RelativeToParent(parent => {
						return 60;
					}), Constraint.RelativeToParent(parent => {
						return -5;
					}));
					break;
				case "接收的订单":
					rl.Children.Add(
						butReceive,
						Constraint.RelativeToParent(parent => {
						return 60;
					}), Constraint.RelativeToParent(parent => {
						return -5;
					}));
					break;
			}
			StackLayout stack = new StackLayout {
				VerticalOptions=LayoutOptions.FillAndExpand,
				HorizontalOptions=LayoutOptions.CenterAndExpand,
				Orientation=StackOrientation.Horizontal,
				Children={
					rl
				}
			};
			var stackg = new StackLayout{
				Padding=new Thickness(0,10,0,10),
				WidthRequest=Common.GetWidth()/3,
				Children={
					stack,
					label,
				}
			};
			// Without an action the tile gets no click handler.
			if (action != null) {
				stackg.OnClick (() => {
					action(null);
				});	
			}

			return stackg;
		}
		/// <summary>
		/// A full-width, 1-unit-high divider.
		/// </summary>
		StackLayout GetLine(){
			return new StackLayout {
				BackgroundColor=Color.FromHex("e5e7e6"),
				HeightRequest=1,
			};
		}
		/// <summary>
		/// Does nothing unless the stored user's UserType is 2 and QRMsg is non-empty. It then
		/// posts the code as id, together with the user's token, and closes the loading dialog in
		/// both callbacks.
		/// </summary>
		public void BindEr (string QRMsg)
		{
			User user = CurrentUser.GetUser ();
			if (!user.UserType.Equals (2))
				return;
			if (!string.IsNullOrEmpty (QRMsg)) {
				AllInterface.Dialog.Loadding ("完成中...");
				HttpClient.PostAsync<PublicModel> (UrlBind.OrderQueDing,
					"id=" + QRMsg + "&token=" + user.Token,
					(model) => {
						AllInterface.Dialog.ClosedLoadding ();
						// A reply counts as success only when it is non-null and its status is
						// non-zero; a failed reply shows model.msg, or a fixed message when there
						// is no model.
						if (model != null && model.status != 0) {
							AllInterface.Dialog.Toast ("订单已完成！", 2.5);
							App.CheckNews();
							AllInterface.NavigationPage.PushPage (new ShopOrderPage (1));
						} else {
							AllInterface.Dialog.Toast (model==null?"订单完成失败！":model.msg, 2.5);
						}
					}, (err) => {
						AllInterface.Dialog.ClosedLoadding ();
						AllInterface.Dialog.Toast ("操作失败", 2.5);
					}, 25
				);
			}
		}

		/// <summary>
		/// The parameter matters only when no user is stored, because a stored user's IsSale
		/// overrides it.
		/// </summary>
		public void reLoadUserLogin(bool isSalesman = false){
			
			var user = CurrentUser.GetUser ();
			if (user != null) {
				isSalesman = user.IsSale;
			}
			if (isSalesman) {
				BindSaleLogin ();
			} else {
				BindUserLogin ();
			}
		}

		/// <summary>
		/// Rebuilds through BindUserLogin, which picks the salesperson layout from the stored user
		/// on its own.
		/// </summary>
		public void BindSaleLogin(){
			sl.Children.Clear ();
			BindUserLogin ();
		}
	}
}
