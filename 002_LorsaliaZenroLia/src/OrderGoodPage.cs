/*
 * Shows a paged, pull-to-refresh list of orders in three status tabs, either orders the current
 * user submitted (otid 1) or orders they received (any other otid), and lets the user act on each
 * one. Tabs, the customer picker, pull-to-refresh and scrolling to the bottom all change the
 * shared fields tid, userId, page and ispage, and then go through Bind to BindList. BindList posts
 * those fields to the server, and BindContent turns each returned page into one block of rows
 * appended to contentInfo. Long-pressing a row offers actions that depend on otid and tid.
 * Finished actions hide the row through orderDic and the row's position in its page block, and
 * then adjust the cached order list.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.Collections.Generic;
using MR.Gestures;
using StackLayout = Xamarin.Forms.StackLayout;
using Label = Xamarin.Forms.Label;
using Button = Xamarin.Forms.Button;
using System.Windows.Input;
namespace Lorsalia.ZenroLia
{
	public class OrderGoodPage:BasePage
	{
		/// <summary>
		/// Selects the list: 1 loads UrlBind.MyOrder, and any other value loads UrlBind.OtOrder.
		/// Only 2 turns on the gross-profit button and the received-order menus.
		/// </summary>
		int otid = 0;
		User user;
		PullToRefreshLayout listView;
		/// <summary>
		/// page is the next page number to request. ispage stays true until a request returns an
		/// empty or null list, which stops further bottom-scroll loading.
		/// </summary>
		public int page = 1;
		public bool ispage = true;
		public StackLayout contentInfo;
		/// <summary>
		/// Current tab: 0 unpaid, 1 not received, 2 paid. The value is sent as the tid parameter
		/// and decides which fields each row shows.
		/// </summary>
		int tid=0;
		/// <summary>
		/// Maps an order Id to its row so an action can hide the row. Only the first row with a
		/// given Id is kept.
		/// </summary>
		Dictionary<string,StackLayout> orderDic;
		/// <summary>
		/// Badge button whose Text must parse as an integer count. Receiving an order decrements
		/// it.
		/// </summary>
		Button _butReceive;
		int userId=0;
		/// <summary>
		/// Once a correct second password is entered, this stays true for the life of the page,
		/// across tab changes and refreshes.
		/// </summary>
		bool showGross=false;
		/// <summary>
		/// Price labels built while profit was hidden. Each label's StyleId holds that order's
		/// GrossProfit, so the profit can be appended later without reloading.
		/// </summary>
		List<Label> priceLabList;
	
		/// <summary>
		/// sel picks the starting tab and is copied into tid. The list itself loads in OnCreate,
		/// not here.
		/// </summary>
		public OrderGoodPage (int _otid,Button butReceive=null,int sel=0)
		{
			tid = sel;
			otid = _otid;
			_butReceive = butReceive;
			user = CurrentUser.GetUser ();
			orderDic = new Dictionary<string, StackLayout> ();
			showLabel.Text = otid==1?"提交的订单":"接收的订单";
			contentInfo = new StackLayout{ Spacing=10,BackgroundColor=Color.FromHex("5ba2ee")};
			var exScroll = new ExScrollView{
				VerticalOptions=LayoutOptions.CenterAndExpand,
				Content=contentInfo
			};
			listView = new PullToRefreshLayout{ 
				BackgroundColor=Color.FromHex("F3F2F3"),
				VerticalOptions=LayoutOptions.FillAndExpand,
				Content=exScroll
			};
			rightSl.Padding = new Thickness (0, 0, 10, 0);
			// Only received-order lists get the eye icon that reveals gross profit after checking
			// a second password on the server.
			if (otid == 2) {
				rightSl.Spacing = 20;
				rightSl.Orientation = StackOrientation.Horizontal;
				priceLabList = new List<Label> ();
				var imgLook = new LorsaliaImage{ Source = "lookeye.png", HeightRequest = 25, WidthRequest = 25,HorizontalOptions=LayoutOptions.EndAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand};
				rightSl.Children.Add (imgLook);
				LorsaliaExpand.OnClick (imgLook, () => {
					// The reveal runs once; after success, BindContent appends profit to new rows
					// directly.
					if(showGross)
					return;
					AllInterface.Dialog.Prompt("显示毛利请输入第二密码",string.Empty,str=>{
						// Empty or whitespace input is rejected locally, with no request sent.
						if(string.IsNullOrWhiteSpace(str)){
							AllInterface.Dialog.Toast("密码不正确",2.5);
							return;
						}
						HttpClient.PostAsync<ServiceBaseModel> (UrlBind.CheckSecondPwdApi,"pwd="+str+"&token="+user.Token, new Callback<ServiceBaseModel> (result => {
							if(result.IsSuccess){
								showGross=true;
								// Updates every label collected so far. For example, StyleId
								// "12.5" adds "，毛利：￥ 12.5" to that label.
								foreach(var l in priceLabList){
									l.Text+="，毛利：￥ "+l.StyleId;
								}
							}else{
								AllInterface.Dialog.Toast(result.Error,2.5);
							}
						}),error=>{
							AllInterface.Dialog.Toast("密码不正确",2.5);
						},25);
					},null,false,3);
				});
				rightSl.Children.Add (imgLook);

			}

			var img = new LorsaliaImage{ Source = "iconfont_kehu.png", HeightRequest = 25, WidthRequest = 25,VerticalOptions=LayoutOptions.CenterAndExpand};
			if (otid == 2) {
				img.HorizontalOptions = LayoutOptions.End;
			} else {
				img.HorizontalOptions = LayoutOptions.EndAndExpand;
			}
			LorsaliaExpand.OnClick (img, () => {
				// Picking a customer clears the rows and reloads the first page of the current tab,
				// filtered to that user's Id.
				AllInterface.NavigationPage.PushPage (new FindUser (otid==1?1:2,u=>{
					userId=u.Id;
					page=1;
					ispage=true;
					contentInfo.Children.Clear();
					BindList();
				}));
			});
			rightSl.Children.Add (img);
			// Each tab handler resets paging and the customer filter, clears the rows and the
			// label list, and reloads with the loading overlay (isCreate true).
			stack.Children.Add (Common.GetTapp ("未付款", "未接收", "已付款", () => {
				tid=0;
				ispage=true;
				page=1;
				userId=0;
				contentInfo.Children.Clear();
				// A fresh list keeps labels of cleared rows from being updated by a later reveal.
				priceLabList = new List<Label> ();
				Bind(false,false,null,true);
			}, () => {
				tid=1;
				ispage=true;
				page=1;
				userId=0;
				contentInfo.Children.Clear();
				priceLabList = new List<Label> ();
				Bind(false,false,butReceive,true);
			},()=>{
				tid=2;
				ispage=true;
				page=1;
				userId=0;
				contentInfo.Children.Clear();
				priceLabList = new List<Label> ();
				Bind(false,false,butReceive,true);
			},sel));
			stack.Children.Add (new StackLayout{
				Children={listView},
				VerticalOptions=LayoutOptions.FillAndExpand
			});
			listView.RefreshCommand = new Command (() => {
				// Ignores a pull while a refresh is in progress, so the page is not reset twice.
				if (listView.IsRefreshing)
					return;
				ispage = true;
				listView.IsRefreshing = true;
				page = 1;
				contentInfo.Children.Clear();
				priceLabList = new List<Label> ();
				Bind (true, false, butReceive,false);
			});
			exScroll.BottomCommand = new Command (() => {
				// Loads the next page only while the server is still returning rows. The page
				// number is raised before the call, so the request asks for the new page.
				if (ispage) {
					page++;
					Bind (false, true, null,false);
				}
			});
			if (Device.OS == TargetPlatform.Android) {
				// On Android, Back also dismisses the loading overlay that BindList may show.
				OnBackPressAction = () => {
					AllInterface.Dialog.HideBackLoading();
				};
			}
		}
		public override void OnCreate()
		{
			// First load of the starting tab, with the loading overlay shown.
			Bind (false,false,_butReceive,true);
		}

		void Bind(bool isupdate=true,bool isaddDate=true,Button butOrder=null,bool isCreate=false ){
			var list = new List<OrderTjModel>();
			// The list here is newly created and empty, so this branch is not taken and each call
			// reaches BindList with butOrder and isCreate.
			if (list != null && list.Count > 0 && !isupdate && !isaddDate) {
				BindContent(list,butOrder);
			} else {
				BindList (butOrder,isCreate);
			}
		}
		/// <summary>
		/// isCreate controls the "加载中..." overlay, which is hidden again in the callback or in the
		/// catch.
		/// </summary>
		public void BindList(Button butReceive=null,bool isCreate=false){
			if (isCreate) {
				AllInterface.Dialog.BackLoadding("加载中...");
			}
			try{
				// Sends the current tid, userId, page and token. A non-empty reply is rendered as
				// a new block, and an empty or null reply ends paging.
				HttpClient.PostAsync<List<OrderTjModel>> (otid==1?UrlBind.MyOrder:UrlBind.OtOrder,"tid="+tid+"&userId="+userId+"&page="+page+"&token="+user.Token, new Callback<List<OrderTjModel>> (mList => {
					listView.IsRefreshing = false;
					if (isCreate) {
						AllInterface.Dialog.HideBackLoading();
					}
					if (mList != null && mList.Count > 0) {
						BindContent(mList,butReceive);
					}else{
						ispage = false;
					}
				}),null,25);
			}catch{
				// If starting the request throws, the spinner and overlay are cleared so the page
				// is not left stuck loading.
				listView.IsRefreshing = false;
				if (isCreate) {
					AllInterface.Dialog.HideBackLoading();
				}
			}
		}
		/// <summary>
		/// Builds one block (nowSl) for this page's orders and appends it under the blocks already
		/// shown, so each page keeps its own row indexes.
		/// </summary>
		void BindContent(List<OrderTjModel> list,Button butReceive=null){
			var nowSl=new StackLayout{BackgroundColor=Color.FromHex("5ba2ee")};
			int showIndex = 0;
			foreach (var item in list) {
				showIndex++;
				// A per-iteration copy holds the 1-based position in this block, so each handler
				// targets its own row. For example, the third order gets 3 and uses
				// nowSl.Children[2].
				int itemIndex = showIndex;
				StackLayout sl = new MR.Gestures.StackLayout{ BackgroundColor = Color.FromHex ("e5e7e6"), Padding = new Thickness (0, 1, 0, 1) };
				MR.Gestures.Label nameLab;
				if (otid.Equals (2)) {
					 nameLab = new MR.Gestures.Label { FontSize = 15, TextColor = Color.FromHex("222"), Text = item.UserNike };
				} else {
					nameLab = new MR.Gestures.Label { FontSize = 15, TextColor = Color.FromHex("222"), Text = item.OrderUserNike };
				}
				// GrossProfit is stored in StyleId so a later reveal can read it back from the
				// label alone.
				var payInfo = new Label{ FontSize = 13, TextColor = Color.Red ,VerticalOptions=LayoutOptions.CenterAndExpand,StyleId=item.GrossProfit.ToString()};
				if (!string.IsNullOrEmpty (item.PayInfo)) {
					payInfo.Text = item.PayInfo;
				}
				// Labels are collected only while profit is hidden, on tabs that show them (tid
				// not 1), in received lists.
				if (!showGross && tid != 1 && otid==2) {
					priceLabList.Add (payInfo);
				}
				if (showGross) {
					payInfo.Text += "，毛利：￥ " + item.GrossProfit.ToString ();
				}

				StackLayout subSl = new StackLayout{ BackgroundColor = Color.White, Padding = new Thickness (10, 5, 10, 5) };
				// The not-received tab omits the name, price info, phone, address and salesperson
				// blocks and shows only order number, goods, time and price.
				if (tid != 1) {
					subSl.Children.Add(new StackLayout{
						Children={  new StackLayout{
								Children={
									nameLab,payInfo
								},
								Orientation=StackOrientation.Horizontal,
								Padding=new Thickness(0,5,0,5)
							},new StackLayout{
								Children={new MR.Gestures.Label { FontSize = 15, TextColor = Color.FromHex("222"), Text ="商家电话："+item.MovePhone,TappedCommand=new Command(()=>{
											if(!string.IsNullOrEmpty(item.MovePhone))
											{
												AllInterface.Common.callPhone(item.MovePhone);
											}
										})}},
								Orientation=StackOrientation.Horizontal,
								Padding=new Thickness(0,5,0,5)
							},new StackLayout{
									Children={new Label { FontSize = 15, TextColor = Color.FromHex("222"), Text ="地址："+item.Addreess}},
								Orientation=StackOrientation.Horizontal,
								Padding=new Thickness(0,5,0,5)
							}
						}
				});
					if (item.IsSales) {
						subSl.Children.Add (new StackLayout{ Orientation = StackOrientation.Horizontal, Padding = new Thickness (0, 5, 0, 5), Children = { new Label { FontSize = 15, TextColor = Color.FromHex ("222"), Text = "下单业务员：" + item.SalesName + ",备注：" + item.BeiZhu } } });
					}
					subSl.Children.Add (new StackLayout{ BackgroundColor = Color.FromHex ("e5e7e6"), HeightRequest = 1 });
				}
				subSl.Children.Add (new StackLayout{ Padding = new Thickness (0, 5, 0, 5), Children ={ new Label{ Text = "订单号：" + item.Id, FontSize = 14 } } });
				subSl.Children.Add (GetPro(item.UsersOrderGoods));
				subSl.Children.Add (new StackLayout { Padding = new Thickness (0,5,0,5), Orientation = StackOrientation.Horizontal, Children = {
					 new StackLayout{ Children = {
							new Label{ Text = Common.ConvertJsonDateToDateString (item.CreateTime, "yyyy-MM-dd HH:mm"), FontSize = 13, TextColor = Color.FromHex ("777"),VerticalOptions=LayoutOptions.CenterAndExpand } 
						}, HorizontalOptions = LayoutOptions.StartAndExpand,Padding=new Thickness(0,0,0,0) },
						new StackLayout { Children = {
							new Label{ Text = "¥ " + item.Price.ToString(), FontSize = 13, TextColor = Color.FromHex("555"),VerticalOptions=LayoutOptions.CenterAndExpand }
						}, HorizontalOptions = LayoutOptions.End ,Padding=new Thickness(0,0,5,0)}


					} 
				});
				sl.Children.Add (subSl);
				nowSl.Children.Add (sl);
				// TryAdd-style check: an Id seen again keeps its first row in the map.
				if (!orderDic.ContainsKey (item.Id)) {
					orderDic.Add (item.Id, sl);
				}
				((MR.Gestures.StackLayout)sl).LongPressing += (object sender, LongPressEventArgs e) => {
					// Submitted lists offer only deletion, and only on the not-received tab.
					// Received lists offer receive/delete (tid 1) or set unpaid/paid, plus print
					// for VIP orders (tid 0).
					if (otid == 1) {
						if (tid == 1) {
							AllInterface.Dialog.ActionSheet("请选择操作", new string[] { "删除订单"}, new Action<string>(str =>{
								AllInterface.Dialog.Confirm("确定要删除订单吗？",() => {
									AllInterface.Dialog.Loadding("删除中...");
									HttpClient.PostAsync<PublicModel> (UrlBind.DelMyOrder, "&idstr="+item.Id+"&token="+ user.Token, new Callback<PublicModel> (model => {
										AllInterface.Dialog.ClosedLoadding();
										if(model == null || model.status == 0){
											AllInterface.Dialog.ToastError(model == null?"删除失败！":model.msg,2.5);
										}else{
											AllInterface.Dialog.Toast ("删除成功！", 2.5);
											if (orderDic.ContainsKey(item.Id)) {
												orderDic[item.Id].IsVisible = false;
												orderDic.Remove(item.Id);
												reMoveList(itemIndex);
											}
											// Rows are hidden, not removed, so the positions used
											// by the other rows in this block stay valid.
											nowSl.Children[itemIndex-1].IsVisible=false;
										}
									}),null,25);
									},()=>{
								});
							}),"取消",null,new Color[]{Color.Red});
						}
					} else {
						string[] arryaStr=null;
						Color[] arryaColor=null;
						if (tid == 1) {
							arryaStr=new string[] { "接收订单", "删除订单"};
							arryaColor=new Color[]{
									Color.FromHex("037BFF"),Color.Red
								};
						} else if (tid == 0) {
							if (item.IsVip) {
								arryaStr=new string[] { "设置未付款", "设置已付款","打印"};
								arryaColor=new Color[]{
									Color.FromHex ("037BFF"),Color.FromHex ("037BFF"),Color.FromHex("f52502")
								};
							} else {
								arryaStr=new string[] { "设置未付款", "设置已付款"};
								arryaColor=new Color[]{
									Color.FromHex ("037BFF"),Color.FromHex ("037BFF")
								};
							}
						} else {
							// The paid tab of a received list has no long-press menu.
							return;
						}
						AllInterface.Dialog.ActionSheet("请选择操作",arryaStr , new Action<string>(str => {
							if (str == "接收订单") {
								AllInterface.Dialog.Loadding("接收中...");
								HttpClient.PostAsync<PublicModel> (UrlBind.ReceiveOrder, "idstr="+item.Id+"&token="+ user.Token, new Callback<PublicModel> (model => {
									AllInterface.Dialog.ClosedLoadding();
									if(model == null || model.status == 0){
										AllInterface.Dialog.ToastError(model == null?"接收失败！":model.msg,2.5);
									}else{
										AllInterface.Dialog.Toast (model.msg, 2.5);
										if (orderDic.ContainsKey(item.Id)) {
											orderDic[item.Id].IsVisible = false;
											orderDic.Remove(item.Id);
										}
										if(butReceive!=null){
											// Decrements the badge count. For example, "3" becomes
											// "2", and "1" hides the button.
											int csl=int.Parse(butReceive.Text);
											csl--;
											if(csl>0){
												butReceive.Text=csl.ToString();
											}else{
												butReceive.IsVisible=false;
											}
										}
										nowSl.Children[itemIndex-1].IsVisible=false;
										reMoveList(itemIndex);
									}
								}),null,25);

							}else if (str=="设置未付款") {
							// SetPay gets 2 for "unpaid" and 1 for "paid", along with the row, its
							// block, its index and its price label so it can update them.
							AllInterface.NavigationPage.PushPage(new SetPay(2,item,this,orderDic,nowSl,itemIndex,payInfo));
							} else if (str=="设置已付款") {
								AllInterface.NavigationPage.PushPage (new SetPay (1, item, this, orderDic,nowSl,itemIndex,payInfo));
							} else if (str=="删除订单") {
								AllInterface.Dialog.Confirm("确定要删除订单吗？",() => {
								AllInterface.Dialog.Loadding("删除中...");
								HttpClient.PostAsync<PublicModel> (UrlBind.DelOtherOrder, "idstr="+item.Id+"&token="+ user.Token, new Callback<PublicModel> (model => {
									AllInterface.Dialog.ClosedLoadding();
									if(model == null || model.status == 0){
										AllInterface.Dialog.ToastError(model == null?"删除失败！":model.msg,2.5);
									}else{
										AllInterface.Dialog.Toast ("删除成功！", 2.5);
										if (orderDic.ContainsKey(item.Id)) {
											orderDic[item.Id].IsVisible = false;
											orderDic.Remove(item.Id);
										}
										nowSl.Children[itemIndex-1].IsVisible=false;
										reMoveList(itemIndex);
									}
								}),null,25);
									},()=>{
								});
							}else if(str=="打印"){

								AllInterface.NavigationPage.PushPage (new PrinterViewPage (item.Id, 1));
							}
						}),"取消",null,arryaColor);
					}
				};
				// The name opens the buyer's details only on tabs where the name is shown.
				if (!tid.Equals (1)) {
					nameLab.Tapped += (object sender, TapEventArgs e) => {
						AllInterface.NavigationPage.PushPage (new BasicInformationShow (item.UserId,item.UserNike));
					};
				}

			}	
				contentInfo.Children.Add (nowSl);
		}
		/// <summary>
		/// Lists an order's goods: a title row with price and spec, a barcode and quantity row
		/// except on the not-received tab, and a divider under each good.
		/// </summary>
		StackLayout GetPro( List<UsersOrderGood> list){
			var sl = new MR.Gestures.StackLayout();
			foreach (var item in list) {
				var titleLab=new MR.Gestures.Label{ Text = item.GoodTitle, FontSize = 14, TextColor = Color.Black};
				var label=new MR.Gestures.Label{ Text = "条形码：" + item.GoodBarCode, FontSize = 14, TextColor = Color.Black};
					var a=new StackLayout {  HeightRequest = 30, Orientation=StackOrientation.Horizontal,Children={titleLab,
							new Label{ Text = "￥ " + item.GoodPrice.ToString()+" / "+item.GoodGuiGe, FontSize = 14, TextColor = Color.Red,HorizontalOptions=LayoutOptions.EndAndExpand}}
				};
				sl.Children.Add (a);
				if (!tid.Equals (1)) {
					sl.Children.Add (new StackLayout {  Orientation = StackOrientation.Horizontal,
						Children = {label,
							new Label { Text = "数量 :" + item.GoodNum, FontSize = 14, HorizontalOptions = LayoutOptions.EndAndExpand, TextColor = Color.FromHex ("5ba2ee") }
						}
					});
					}
				sl.Children.Add (new StackLayout{ BackgroundColor = Color.FromHex ("e5e7e6"), HeightRequest = 1 });
					titleLab.Tapped += (object sender, TapEventArgs e) => {
						// Received lists pass the good's UserId to LookGoodPage, and submitted
						// lists pass -1.
						if (otid.Equals (2)) {
							AllInterface.NavigationPage.PushPage(new LookGoodPage (item.GoodId, 1,item.UserId,false));
						} else {
							AllInterface.NavigationPage.PushPage(new LookGoodPage (item.GoodId, 1,-1,false));
						}

					};
				}
			return sl;
		}
		/// <summary>
		/// Removes the entry at showIndex from the cached list for this token and tab, off the UI
		/// thread, and writes the list back. The key joins token, tid and "OrderTjModel", for
		/// example "T2OrderTjModel" when the token is T and tid is 2.
		/// </summary>
		public async void reMoveList(int showIndex){
			await Task.Run (() => {
				if (AllInterface.StorageCache.Get<List<OrderTjModel>> (user.Token+tid + "OrderTjModel") != null){
					var list = AllInterface.StorageCache.Get<List<OrderTjModel>> (user.Token+tid + "OrderTjModel");
					list.RemoveAt (showIndex);
					AllInterface.StorageCache.Set<List<OrderTjModel>> (user.Token+tid + "OrderTjModel", list);
				}
			});
		}
		/// <summary>
		/// Copies PayInfo from m onto each cached order with the same Id, then saves the list under
		/// the same key.
		/// </summary>
		public async void upList(OrderTjModel m){
			await Task.Run (() => {
				if (AllInterface.StorageCache.Get<List<OrderTjModel>> (user.Token+tid + "OrderTjModel") != null){
					var list = AllInterface.StorageCache.Get<List<OrderTjModel>> (user.Token+tid + "OrderTjModel");
					foreach(var item in list){
						if(item.Id.Equals(m.Id)){
							item.PayInfo=m.PayInfo;
						}
					}
					AllInterface.StorageCache.Set<List<OrderTjModel>> (user.Token+tid + "OrderTjModel", list);
				}
			});
		}
		/// <summary>
		/// Saves the current page number under the key ending "OrderTjModelPage", and saves list as
		/// the cache when none exists yet for this token and tab.
		/// </summary>
		async void addList(List<OrderTjModel> list){
			await Task.Run (() => {
				AllInterface.StorageCache.Set<int> (user.Token+tid + "OrderTjModelPage",page);
				if (AllInterface.StorageCache.Get (user.Token+tid + "OrderTjModel") != null){
					var allList = AllInterface.StorageCache.Get<List<OrderTjModel>> (user.Token+tid + "OrderTjModel");
					list.AddRange(allList);
				}else{
					AllInterface.StorageCache.Set<List<OrderTjModel>> (user.Token+tid + "OrderTjModel",list);
				}
			});
		}


		/// <summary>
		/// Builds a settings-style row with a bold title on the left and tlab plus an arrow on the
		/// right. The arrow is 14 high on iOS.
		/// </summary>
		View GetContent (string nameLab, Label tlab, Action<object> action)
		{
			var titleLab = new StackLayout { HeightRequest = 80,Padding=new Thickness(10,0,0,0), Children = {new Label{Text=nameLab,TextColor=Color.FromHex("6d6d6d"),FontSize=14,FontAttributes=FontAttributes.Bold,HorizontalOptions=LayoutOptions.StartAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand}}, HorizontalOptions = LayoutOptions.StartAndExpand };
			var img=new LorsaliaImage{Source="settingcell_arrow.png",VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.EndAndExpand};
			if (Device.OS == TargetPlatform.iOS) {
				img.HeightRequest = 14;
			}
			var tlabSl = new StackLayout {Padding=new Thickness(0,8,10,8), Children ={
					tlab,new StackLayout{Children={img},Padding=new Thickness(5,0,0,0)}
				}, Orientation = StackOrientation.Horizontal, Spacing = 5, HorizontalOptions = LayoutOptions.EndAndExpand };
			var slitem = new StackLayout {
				Children = { titleLab, tlabSl },
				BackgroundColor = Color.FromHex ("B0C4DE"),
				Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.FillAndExpand,HeightRequest=40
			};
			// The row responds to taps only when an action is given.
			if (action != null) {
				slitem.GestureRecognizers.Add (new TapGestureRecognizer () { Command = new Command (action) });
			}
			return slitem;
		}
	}
}
