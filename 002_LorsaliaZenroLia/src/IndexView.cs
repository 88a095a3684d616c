/*
 * Builds the home tab: a header bar with city picker, title and search, a pull-to-refresh scroll
 * area with an ad gallery, an eight-tile category grid and a segmented switch between per-category
 * goods and merchant lists, plus an image-only panel shown instead for users whose IsSale flag is
 * set. The constructor builds the shell and calls BindIndex, which picks the panel or calls
 * LoadIndexView. LoadIndexView renders cached data through BindCahceGoods or fetches it through
 * BindGoods, and both end in SetGoods. SetGoods builds the content once and later rewrites it in
 * place. IndexReceiveFinished switches the stored city after a location lookup and forces a reload
 * when it changes.
 */
using System;
using static Lorsalia.ZenroLia.AllInterface;
using Device = Xamarin.Forms.Device;
using Lorsalia.ZenroLia.Components;
using Newtonsoft.Json;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Linq;
namespace Lorsalia.ZenroLia
{
	public class IndexView : LorsaliaTabContentPage
	{
		/// <summary>
		/// Scroll content; SetGoods appends adStack, seg, slAll and, on iOS, a 40-high spacer to it
		/// during the first build only.
		/// </summary>
		private StackLayout stack;
		private StackLayout slAll = new StackLayout ();
		/// <summary>
		/// Holds the gallery at index 0 and the category grid at index 1; the refresh path in
		/// SetGoods relies on exactly these two children.
		/// </summary>
		private StackLayout adStack = new StackLayout ();

		/// <summary>
		/// Header bar, hidden together with refreshView when the sale-only panel is shown.
		/// </summary>
		private StackLayout headLy = new StackLayout ();
		/// <summary>
		/// Public so its text can follow the stored city; IndexReceiveFinished rewrites it when the
		/// located city differs.
		/// </summary>
		public Label cityLabel;


		/// <summary>
		/// Image-only panel, shown in place of the header and list by BindIndex.
		/// </summary>
		private StackLayout noly;
		private ScrollView sv;



		User user;
		/// <summary>
		/// Set by BindGoods and BindCahceGoods; afterwards LoadIndexView does nothing unless called
		/// with _isLoad true.
		/// </summary>
		bool IsLoad;
		PullToRefreshLayout refreshView;

		/// <summary>
		/// Copied from the "currcity" cache entry in LoadIndexView and sent as the city parameter
		/// by BindGoods and MerchantBind.
		/// </summary>
		int cityId;
		/// <summary>
		/// Category names from the last SetGoods call; MerchantBind groups merchants under these
		/// names.
		/// </summary>
		string[] cateArray;

		/// <summary>
		/// Category labels in the order GetTypeStly created them; a refresh renames them by index.
		/// </summary>
		List<Label> cateLab = new List<Label>();

		/// <summary>
		/// Stays null until the first full SetGoods, so BindGoods passes isRefresh only once it
		/// exists and an early refresh still builds everything.
		/// </summary>
		SegmentedControl seg;
 
		StackLayout goodsSl = new StackLayout ();
		StackLayout merchantSl = new StackLayout{ IsVisible = false };

		/// <summary>
		/// 1 while the goods list is shown, 2 for merchants; the category tiles read it at tap
		/// time.
		/// </summary>
		short goodsMerchantType = 1;

		public IndexView ()
		{
			// Read here for the constructor; BindIndex reads it again before deciding what to
			// show.
			user = CurrentUser.GetUser ();
			this.BackgroundColor = Color.FromHex ("F3F2F3");
			stack = new StackLayout{ Spacing = 10 };
			HeadIndex ();
			sv = new ScrollView {
				VerticalOptions = LayoutOptions.FillAndExpand,
			};

			noly = new StackLayout {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.FromHex ("e3e5e4"),
				IsVisible = false,
			};
			// On iOS tablets the image is stretched to the device size minus 50 for the header;
			// elsewhere it only fills horizontally.
			if (Device.OS == TargetPlatform.iOS && AllInterface.Common.IsPad ()) {
                noly.Children.Add(new Image
                {
                    Source = "yewu_index.png",
                    Aspect = Aspect.Fill,
                    HeightRequest = AllInterface.Common.DeviceHeight - 50,
                    WidthRequest = AllInterface.Common.DeviceWidth,
                });
			} else {
				noly.Children.Add (new Image{ Source = "yewu_index.png", HorizontalOptions = LayoutOptions.FillAndExpand });
			}          
			sv.Content = stack;

			refreshView = new PullToRefreshLayout {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Content = sv,
				RefreshColor = Color.FromHex ("#3498db")
			};


			// Header, refresh area and panel are stacked in this order; BindIndex toggles their
			// visibility rather than replacing them.
			this.Content = new StackLayout {
				Children = {
					headLy,
					refreshView, 
					noly,
				},
				VerticalOptions = LayoutOptions.FillAndExpand,
				Spacing = 0
			};

			// A second pull while a load is still running is ignored. BindGoods clears
			// IsRefreshing in both the result and the failure callbacks.
			refreshView.RefreshCommand = new Command (e => {
				if (refreshView.IsRefreshing) {
					return;
				}
				refreshView.IsRefreshing = true;
				BindGoods (true);
			});

			// Runs last because it toggles refreshView, headLy and noly and may set IsRefreshing,
			// all of which must already exist.
			BindIndex ();
			App.CheckNews ();
		}

		/// <summary>
		/// Public and re-reads the user on each call, so it can be called again after the user
		/// changes.
		/// </summary>
		public void BindIndex ()
		{
			user = CurrentUser.GetUser ();
			// A null user takes the normal branch and loads the goods content.
			if (user != null && user.IsSale) {
				refreshView.IsVisible = false;
				headLy.IsVisible = false;
				noly.IsVisible = true;
			} else {
				refreshView.IsVisible = true;
				headLy.IsVisible = true;
				noly.IsVisible = false;
				LoadIndexView ();
			}
		}

		public void LoadIndexView (bool _isLoad = false)
		{ 
			// The first call loads; later calls are ignored unless _isLoad forces a reload.
			if (!IsLoad || _isLoad) {

				// HeadIndex runs earlier in the constructor and always stores a "currcity" entry,
				// so this read finds one.
				cityId = StorageCache.Get<Region> ("currcity").Id;

				// A cached entry may still lead to a network fetch if BindCahceGoods finds it
				// older than seven days.
				if (StorageCache.HasKey ("indexViewInfo")) {
					BindCahceGoods ();
				} else {
					refreshView.IsRefreshing = true;
					// _isLoad is passed through as isRefresh, so a forced reload rewrites the
					// existing content instead of appending a second copy.
					BindGoods (_isLoad);
				}

			}
		}


		public void Clear ()
		{
		}

		void HeadIndex ()
		{

			#region  地区选择
			cityLabel = new Label {
				TextColor = Color.White,
				FontSize = 16,
				VerticalOptions = LayoutOptions.CenterAndExpand,
			};

			if (StorageCache.HasKey ("currcity")) {

				Region r1 = StorageCache.Get<Region> ("currcity");
				// A missing region or an id with fewer than six digits is replaced and written
				// back; for example Id 51 gives "51", length 2, so the default 510100 is stored.
				if (r1 == null || r1.Id.ToString ().Length < 6) {
					r1 = new Region { Id = 510100, Name = "成都" };
					StorageCache.Set<Region> ("currcity", r1);
				}
				cityLabel.Text = r1.Name;
			} else {
				cityLabel.Text = "成都";
				StorageCache.Set<Region> ("currcity", new Region { Id = 510100, Name = "成都" });
			}
			#endregion

			// The three cells are W/3-20, W/3+40 and W/3-20 wide, which sum to W; with W = 360
			// that is 100, 160 and 100.
			var layout = new StackLayout {
				BackgroundColor = Color.FromHex ("4ca2ea"),
				Orientation = StackOrientation.Horizontal,
				MinimumHeightRequest = 50,
				WidthRequest = Common.GetWidth (),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Spacing = 1,
				Children = {
					new MR.Gestures.StackLayout {
						BackgroundColor = Color.FromHex ("4ca2ea"),
						WidthRequest = Common.GetWidth () / 3 - 20,
						VerticalOptions = LayoutOptions.FillAndExpand,
						Children = {
							new StackLayout {
								HorizontalOptions = LayoutOptions.CenterAndExpand,
								Orientation = StackOrientation.Horizontal,
								VerticalOptions = LayoutOptions.CenterAndExpand,
								Children = { 
									new LorsaliaImage {
										Source = "icon_city.png",
										HeightRequest = 20,
										VerticalOptions = LayoutOptions.CenterAndExpand,
									}, cityLabel, 
								}
							},
						},
						TappedCommand = new Command (() => {
							// Tapping the city cell opens the city picker page.
							AllInterface.NavigationPage.PushPage (new ChangeCityPage ());
						})
					},
					new StackLayout {
						WidthRequest = Common.GetWidth() / 3+40,
						HeightRequest=50,
						VerticalOptions=LayoutOptions.FillAndExpand,
						BackgroundColor = Color.FromHex ("4ca2ea"),
						Children = {
							new Label{FontSize=16,Text="优邻O2O商城",TextColor=Color.White,HorizontalOptions=LayoutOptions.CenterAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand}
						}
					},
					new MR.Gestures.StackLayout {
						HeightRequest = 50,
						Children = {
							new StackLayout{
								Children = {                                   
									new LorsaliaImage { Source = "icon_sousuo.png", HeightRequest = 22, VerticalOptions = LayoutOptions.CenterAndExpand, }, 
									new Label {Text="搜索", TextColor = Color.White, FontSize = 16, VerticalOptions = LayoutOptions.CenterAndExpand, }
								},
								HorizontalOptions = LayoutOptions.CenterAndExpand,
								Orientation = StackOrientation.Horizontal,
								Spacing = 2,
								VerticalOptions=LayoutOptions.CenterAndExpand
							}
						},
						BackgroundColor = Color.FromHex ("4ca2ea"), 
						WidthRequest = Common.GetWidth () / 3 - 20,
						TappedCommand = new Command (() => {
							AllInterface.NavigationPage.PushPage (new SearchPage ());
						}) 
					},
				}
			};
			// Only iOS gets a 20-unit top inset on the bar.
			if(Device.OS== TargetPlatform.iOS){
			layout.Padding=new Thickness(0,20,0,0);
			}
			headLy.Children.Add (layout);
		}


		/// <summary>
		/// Its signature matches MapLocation.ReceiveFinished; the last line removes it, so it
		/// handles a single location result.
		/// </summary>
		public void IndexReceiveFinished (double lng, double lat)
		{
			if (!string.IsNullOrWhiteSpace (MapLocation.CityName)) {
				// Resolves the located city name to a region on the server; nothing happens while
				// MapLocation.CityName is blank.
				HttpClient.PostAsync<ServiceBaseModel<Region>> (UrlBind.GetAreaByName, string.Format ("cityName={0}", MapLocation.CityName), m => {
					if (m.IsSuccess) {
						bool change = false;
						// The city is only replaced when one is already stored; with no "currcity"
						// entry change stays false and nothing reloads.
						if (StorageCache.HasKey ("currcity")) {
							int cityid = StorageCache.Get<Region> ("currcity").Id;
							// Same id as stored means no label change and no reload.
							if (cityid != m.Data.Id) {
								change = true;
								StorageCache.Delete("currcity");
								cityLabel.Text = m.Data.Name;
								Region r = new Region { Name = m.Data.Name, Id = m.Data.Id };
								StorageCache.Set<Region> ("currcity", r);
							}
						}
						if (change) {
							// The cached index belongs to the old city, so deleting it makes
							// LoadIndexView take the network path.
							if (StorageCache.HasKey ("indexViewInfo")) {
								StorageCache.Delete ("indexViewInfo");
							}
							// True bypasses the IsLoad guard and asks for an in-place refresh of
							// the existing content.
							LoadIndexView (true);
						}
					}
				}, null, 25);
			}


			// Unsubscribes at once, before the async reply arrives and even when no request was
			// sent.
			MapLocation.ReceiveFinished -= this.IndexReceiveFinished;
		}
		//绑定网络获取的数据
		void BindGoods (bool isRefresh = false)
		{
			// Set before the request starts, so a non-forced LoadIndexView during the fetch starts
			// no second request.
			IsLoad = true;
			Dictionary<string, string> dic = new Dictionary<string, string> ();
			dic.Add ("city", cityId.ToString ());
			dic.Add ("lng", MapLocation.Lng.ToString ());
			dic.Add ("lat", MapLocation.Lat.ToString ());
			HttpClient.PostAsync<ServiceBaseModel<IndexShowList>> (UrlBind.GetCateGoodListNew, dic, result => { 
				// Cleared on both success and unsuccessful replies; the failure callback below
				// does the same, so the spinner never stays on.
				refreshView.IsRefreshing = false;
				if (result.IsSuccess) {
					// The stored object is later checked by BindCahceGoods through its BindTime.
					StorageCache.Set ("indexViewInfo", result.Data);
					// The refresh path is only taken once seg exists, meaning the content was
					// built earlier.
					SetGoods (result.Data, isRefresh && seg != null); 
				} 
			}
			, code => {
				refreshView.IsRefreshing = false;
			}
			, 25);
		}
		//绑定本地
		void BindCahceGoods ()
		{
			IsLoad = true;

			var info = StorageCache.Get<IndexShowList> ("indexViewInfo");
			if (info != null) {
				// Cached data up to seven days old is shown without a request; an entry eight days
				// old triggers BindGoods.
				if (( DateTime.Now - info.BindTime).TotalDays <= 7) {
					SetGoods (info);
				} else {
					BindGoods ();
				}
			} else {
				BindGoods ();
			}
		}

		/// <summary>
		/// With isRefresh false it builds gallery, grid, switch and lists and adds them to stack;
		/// with true it reuses those views and only replaces their data.
		/// </summary>
		public void SetGoods (IndexShowList list, bool isRefresh = false)
		{ 
			if (!isRefresh) {
				// First build: gallery from the AdInfo URLs, then the category grid built from
				// CateList.
				ImageGalleryView igv = new ImageGalleryView {
					ImgUrlList = (from a in list.AdInfo select a.Url).ToList (),
					WidthRequest = Common.GetWidth (),
					HeightRequest = 160
				};
				adStack.Children.Add (igv);
				adStack.Children.Add (GetBType (list.CateList));
				stack.Children.Add (adStack);
			} else if (adStack.Children.Count == 2) {
				var igv = adStack.Children [0] as ImageGalleryView;
				igv.ImgUrlList = (from a in list.AdInfo
				                  select a.Url).ToList ();

				// Labels are renamed only when the new list has as many entries as there are
				// labels; a list of another length leaves the old names.
				if (cateLab.Count == list.CateList.Count) {
					for (int j = 0; j < cateLab.Count; j++) {
						cateLab [j].Text = list.CateList [j];
					}
				}
			}

			cateArray = list.CateList.ToArray ();

			// Both lists are emptied and goods shown; the empty merchant list makes the switch
			// handler fetch merchants again on the next change.
			goodsSl.Children.Clear ();
			merchantSl.Children.Clear ();
			goodsSl.IsVisible = true;
			merchantSl.IsVisible = false;

			// The switch is created and added once, so refreshes reuse it and its handler.
			if (!isRefresh) {
				seg = new SegmentedControl{ HorizontalOptions = LayoutOptions.CenterAndExpand, Radius = 5, BackgroundColor = Color.White, TextSelectedColor = Color.White, TintColor = Color.FromHex ("136fb8") };
				seg.Children.Add (new SegmentedControlOption{ Text = "最新商品", Selected = true });
				seg.Children.Add (new SegmentedControlOption{ Text = "附近商家" });
				stack.Children.Add (seg);
			}
			#region 分类商品 

			// Goods are grouped by CateName in CateList order; goods whose category is not in
			// CateList are not shown, and a category with no goods still gets its header.
			if (list.GoodList != null && list.GoodList.Any()) {
				foreach (var cate in list.CateList) {
					var dic = list.GoodList.Where (a => a.CateName == cate).ToList ();
					goodsSl.Children.Add (GetGoodList (dic, cate));
				}
			} 
			#endregion

			// The lists and the handler are attached only on the first build, so refreshes do not
			// stack duplicate ValueChanged handlers.
			if (!isRefresh) {
				slAll.Children.Add (goodsSl);
				slAll.Children.Add (merchantSl);
                seg.ValueChanged+=new SegmentedControl.ValueChangedEventHandler((object sender, EventArgs e) => {
					SegmentedControl m = sender as SegmentedControl;
					if (m == null) {
						return;	
					}
					string text = m.SelectedValue;
					if (!string.IsNullOrWhiteSpace (text)) {
						// The option text decides the mode, so it must match the option texts
						// added above.
						if (text.Trim ().Equals ("最新商品")) {
							goodsMerchantType = 1;
							goodsSl.IsVisible = true;
							merchantSl.IsVisible = false;
						} else if (text.Trim ().Equals ("附近商家")) {
							goodsMerchantType = 2;
							goodsSl.IsVisible = false;
							merchantSl.IsVisible = true;
							// Merchants are fetched only while the list is empty; SetGoods empties
							// it, so each data change brings a new fetch.
							if (merchantSl.Children.Count == 0) {
								MerchantBind (merchantSl);
							}
						}
					}
				});

				stack.Children.Add (slAll);
                if (Device.OS == TargetPlatform.iOS)
                {
                    stack.Children.Add(new StackLayout { HeightRequest = 40 });
				}
			}
			// Called on refresh after goodsSl was made visible above; goodsMerchantType is only
			// changed by the ValueChanged handler.
			if (isRefresh) {
				seg.SetDefaultIndex ();
			}
		}
		/// <summary>
		/// Fetches merchants near the stored coordinates for cityId and adds one section per name
		/// in cateArray to sl.
		/// </summary>
		void MerchantBind (StackLayout sl)
		{
			// The query string is built by hand from cityId and the raw coordinate values.
			string url = string.Format ("?city={0}&lng={1}&lat={2}", cityId, MapLocation.Lng, MapLocation.Lat);
			HttpClient.GetAsync<ServiceBaseModel<List<MerchantModel>>> (UrlBind.GetMerchantTop + url, (result) => {
				// No failure callback is passed, so on failure sl stays empty and the next switch
				// to merchants tries again.
				if (result.IsSuccess) {
					List<MerchantModel> list = result.Data;

					// Merchants are grouped by the category names current when the reply arrives;
					// those in other categories are not shown.
					foreach (var item in cateArray) {
						var dic = list.Where (a => a.CateName == item).ToList ();
						sl.Children.Add (GetMerchantCell (dic, item));
					}
				}
			}, null, 15);
		}
		#region   拼转界面

		/// <summary>
		/// Reads cateList indices 0 to 7, so the list needs at least eight entries; entries past
		/// the eighth get no tile.
		/// </summary>
		StackLayout GetBType (List<string> cateList)
		{

			var layout = new StackLayout {
				BackgroundColor = Color.White, Padding = new Thickness (5, 10, 5, 5),

				Children = {
					new StackLayout {
						// Two rows of four tiles with fixed icons per position; each GetTypeStly
						// call appends its label to cateLab in this order, which the refresh
						// renaming depends on.
						Orientation = StackOrientation.Horizontal,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						Children = {
							GetTypeStly (cateList [0], "t_temai.png", 1),
							GetTypeStly (cateList [1], "t_fuwu.png", 1),
							GetTypeStly (cateList [2], "t_zhuanmai.png", 1),
							GetTypeStly (cateList [3], "t_jixie.png", 1),
						}
					},
					new StackLayout {
						Orientation = StackOrientation.Horizontal,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						Children = {
							GetTypeStly (cateList [4], "t_jiancai.png", 1),
							GetTypeStly (cateList [5], "t_lvyou.png",1),
							GetTypeStly (cateList [6], "t_yule.png", 1),
							GetTypeStly (cateList [7], "t_tiandi.png", 1),
						}
					},         
				}
			};
			return layout;
		}

		StackLayout GetTypeStly (string text, string img, int cid)
		{
			var label = new Label {
				Text = text,
				TextColor = Color.FromHex ("333"),
				FontSize = 12,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
			};

			// Width W/4-5 lets four tiles share a row with the padding.
			var layout = new StackLayout {
				Spacing = 3,
				WidthRequest = Common.GetWidth () / 4 - 5, VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Children = {                    
					new LorsaliaImage {
						Source = img,
						HorizontalOptions = LayoutOptions.CenterAndExpand,
						HeightRequest = 50,
						WidthRequest = 50,
					},
					label
				}
			};
			cateLab.Add (label);

			// goodsMerchantType is read when tapped, so the same tile opens either the goods
			// category page or the merchant list depending on the switch.
			LorsaliaExpand.OnClick (layout, () => {
				if (goodsMerchantType == 1) {
					AllInterface.NavigationPage.PushPage (new CateTypePage (text));
				} else {
					AllInterface.NavigationPage.PushPage (new MerchantListPage (text));
				}
			});
			return layout;
		}

		StackLayout GetGoodList (List<ShowGood> list, string cate)
		{
			// A blue header with the category name and a link to the full goods list, then one
			// cell and separator per good.
			var layout = new StackLayout { 
				Spacing = 0, 
				Children = {
					new StackLayout {                     
						HorizontalOptions = LayoutOptions.FillAndExpand, 
						Orientation = StackOrientation.Horizontal, 
						Padding = new Thickness (5), 
						HeightRequest = 25, 
						BackgroundColor = Color.FromHex ("4ca2ea"),
						Children = {
							new Label {
								Text = cate,
								TextColor = Color.White,
								FontSize = 14,
								VerticalOptions = LayoutOptions.CenterAndExpand,
								HorizontalOptions = LayoutOptions.StartAndExpand,
							},
							new MR.Gestures.Label {
								Text = "更多", 
								TextColor = Color.White, 
								FontSize = 13, 
								VerticalOptions = LayoutOptions.CenterAndExpand,
								HorizontalOptions = LayoutOptions.End,  
								TappedCommand = new Command (() => {
									// Opens the goods list for this category; "全部分类" and 1 are
									// fixed arguments.
									AllInterface.NavigationPage.PushPage (new GoodsListPage ("全部分类",cate,1));
								})
							},
						}
					},
				},
				BackgroundColor = Color.White
			};
			// An empty list yields only the header.
			foreach (var item in list) {
				layout.Children.Add (GetViewCell (item));
				layout.Children.Add (Common.GetLine ());
			}

			return layout;
		}

		StackLayout GetViewCell (ShowGood m)
		{
			// A 150-wide image beside a text column W-160 wide, leaving 10 for spacing.
			var layout = new StackLayout {
				Orientation = StackOrientation.Horizontal, 
				HorizontalOptions = LayoutOptions.StartAndExpand, 
				HeightRequest = 100, 
				Children = {
					new StackLayout {
						WidthRequest = 150, BackgroundColor = Color.FromHex ("F5F5F5"),HorizontalOptions = LayoutOptions.CenterAndExpand, 
						VerticalOptions = LayoutOptions.FillAndExpand,
						Padding = new Thickness (1, 1, 1, 1),
						Children = {
							new LorsaliaImage {
								Source = m.GImage,
								HeightRequest = 100, 
								WidthRequest = 150, 
								VerticalOptions = LayoutOptions.FillAndExpand,
								HorizontalOptions = LayoutOptions.FillAndExpand,
								Aspect=Aspect.Fill
							}
						}
					},
					new StackLayout {
						WidthRequest = Common.GetWidth() - 160,
						Children = {
							new StackLayout {
								Children={
									new LorsaliaLabel
									{
										Text = m.Title,
										FontSize = 15,
										TextColor = Color.Black,
										Lines = 2,
										HorizontalOptions = LayoutOptions.Start
									},
									new Label{
										FontSize=10,
										TextColor= Color.Red,
										VerticalOptions=LayoutOptions.CenterAndExpand,
										HorizontalOptions=LayoutOptions.FillAndExpand,
										Text=m.CouponName
									}
								},
								HorizontalOptions = LayoutOptions.FillAndExpand,
								Spacing=5,
								Orientation=StackOrientation.Horizontal,
							}, new StackLayout {
								
								Children = {
									new Label {
										Text = m.Address, 
										FontSize = 12, 
										TextColor = Color.FromHex ("a8a8a8")
									}
								}, IsClippedToBounds = false,
							},
							new StackLayout {
								Orientation = StackOrientation.Horizontal, Children = {
									new StackLayout{
										Orientation=StackOrientation.Horizontal,
										HorizontalOptions = LayoutOptions.StartAndExpand,
										Children={
											new Label {FontSize = 10, TextColor = Color.Black, HorizontalOptions = LayoutOptions.EndAndExpand, Text = m.ReplyNum }, 
											new Label {FontSize = 10, TextColor = Color.Black, HorizontalOptions = LayoutOptions.EndAndExpand, Text = m.OrderNum }
										}
									},
									new StackLayout{
										Padding = new Thickness(0,0,5,0),
										Orientation=StackOrientation.Horizontal,
										HorizontalOptions = LayoutOptions.EndAndExpand,
										Children={
											new Label {
												FontSize = 10, 
												TextColor = Color.Red, 
												VerticalOptions=LayoutOptions.CenterAndExpand,
												HorizontalOptions = LayoutOptions.EndAndExpand, 
												Text = m.DmName,
											},
											new Label {
												Text = m.IsQueHuo ? "缺货" : m.Price, 
												FontSize = 13, 
												TextColor = Color.Red, 
												HorizontalOptions = LayoutOptions.EndAndExpand, 
											}
										}
									} 
								}
							},
							new StackLayout{
								Orientation=StackOrientation.Horizontal,
								HorizontalOptions=LayoutOptions.StartAndExpand,
								Children={
									new Label{
										FontSize=12,
										TextColor= Color.FromHex ("a8a8a8"),
										Text=m.Distance
									}
								}
							}
						},
						HorizontalOptions=LayoutOptions.FillAndExpand,
						Spacing=2,
					}
				}
			};

			var cell = layout;
			// Tapping anywhere on the row opens the product page by Id.
			LorsaliaExpand.OnClick (cell, () => AllInterface.NavigationPage.PushPage (new GoodPage (m.Id)));


			return cell;
		}



		#region 商家拼转界面

		/// <summary>
		/// Builds the same header layout as GetGoodList, linking to the merchant list, followed by
		/// one row and separator per merchant.
		/// </summary>
		StackLayout GetMerchantCell (List<MerchantModel> mlist, string cate)
		{
			var cell = new StackLayout{ Spacing = 0 };

			#region 标题

			StackLayout titleSl = new StackLayout{ 
				HorizontalOptions=LayoutOptions.FillAndExpand,
				Orientation = StackOrientation.Horizontal, 
				Padding = new Thickness (5), HeightRequest = 25, 
				BackgroundColor = Color.FromHex ("4ca2ea"),
				Children = {
					new Label {
						Text = cate, 
						TextColor = Color.White, 
						FontSize = 14, 
						VerticalOptions = LayoutOptions.CenterAndExpand,
						HorizontalOptions = LayoutOptions.StartAndExpand,
					}, 
					new MR.Gestures.Label {						
						Text = "更多", 
						TextColor = Color.White, 
						FontSize = 13, 
						VerticalOptions = LayoutOptions.CenterAndExpand,
						HorizontalOptions = LayoutOptions.End, 
						TappedCommand = new Command (() => {
							AllInterface.NavigationPage.PushPage(new MerchantListPage(cate));
						})
					},
				}
			};
			#endregion

			cell.Children.Add (titleSl);
			foreach (var m in mlist) {

				// W-60 leaves room for the 50-wide avatar and the 10 left padding.
				StackLayout right = new StackLayout {
					WidthRequest = Common.GetWidth () - 60, 
					Children = {
						new Label {Text = m.Nick, FontSize = 15, TextColor = Color.Black }, 
						new StackLayout { 
							Children = {	
								new Label{ 
									Text = m.Address, 
									FontSize = 12, 
									TextColor = Color.FromHex ("a8a8a8") 
								}
							}, IsClippedToBounds = false,
						}
					},
					Spacing = 2,
				};

				StackLayout rt = new StackLayout{ Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.StartAndExpand };
				bool rtChild = false;
				// The delivery line only appears for a positive range; MinDeliveryPrice 20 with
				// DeliveryRange 3000 gives "起送 ￥20 | 3000米内".
				if (m.DeliveryRange > 0) {
					rtChild = true;
					rt.Children.Add (new Label { FontSize = 12, TextColor = Color.FromHex ("a8a8a8"), Text = "起送 ￥" + m.MinDeliveryPrice + " | " + m.DeliveryRange  + "米内" });
				}

				if (!string.IsNullOrWhiteSpace (m.Distance)) {
					rtChild = true;
					rt.Children.Add (new Label {
						FontSize = 12, TextColor = Color.FromHex ("d54e41"), Text = m.Distance + " ", HorizontalOptions = LayoutOptions.EndAndExpand }
					);
				}
	

                // The extra row is added only if it got at least one label, so a merchant without
                // delivery or distance data has no empty row.
                if (rtChild)
                {
                    right.Children.Add(rt);
                }

				MR.Gestures.StackLayout cellYs = new MR.Gestures.StackLayout{
					Orientation = StackOrientation.Horizontal, 
					HorizontalOptions = LayoutOptions.StartAndExpand, 
					HeightRequest = 60,BackgroundColor=Color.White,
					Padding=new Thickness(10,0,0,0),
					Children = {
					new LorsaliaImage{ Source = m.Avatar, HeightRequest = 50, WidthRequest = 50, Aspect=Aspect.Fill ,VerticalOptions=LayoutOptions.Center,BackgroundColor=Color.FromHex("#eeeff0")},right
				},
				TappedCommand=new Command(()=>{
						// Tapping a merchant opens its goods page with its Id and Nick.
						AllInterface.NavigationPage.PushPage(new MerchantGoodsPage(m.Id,m.Nick));
					})
				};

				cell.Children.Add (cellYs);
				cell.Children.Add (Common.GetLine ());
			}
			return cell;
		}


		#endregion
		#endregion
	}
}
