/*
 * Shows a paged, scrollable list of reviewed goods and lets the user act on each one. The
 * constructor requests page one through ListBind. When the scroll view reaches its bottom, its
 * command raises pageNum and requests the next page. isLoading is set before each post and cleared
 * in its reply, and the bottom command returns early while it is set. GetContent turns each item
 * into a row whose button handlers post changes for that item and update only that row's controls.
 */
using System;
using Xamarin.Forms;

using System.Collections.Generic;
using MR.Gestures;
using Label = Xamarin.Forms.Label;
using StackLayout = Xamarin.Forms.StackLayout;
using Button = Xamarin.Forms.Button;

namespace Lorsalia.ZenroLia {
	public class ExaminedCommodityList : BasePage {
		/// <summary>
		/// Root container of all rows; each reply appends to it, so earlier pages stay on screen.
		/// </summary>
		MR.Gestures.StackLayout slAll = new MR.Gestures.StackLayout ();

		//默认第一页
		int pageNum = 1;
		// True while a page request is waiting for its reply.
		bool isLoading = false;
		/// <summary>
		/// Read once when the page is built; its Token goes into every request and its UserType
		/// picks the price layout.
		/// </summary>
		User mUser = CurrentUser.GetUser ();

		public ExaminedCommodityList ()
		{
			showLabel.Text = "已审核的商品";

			// Sent before the scroll view exists; the rows land in slAll whenever the reply
			// arrives.
			ListBind ();
		
			ExScrollView sv = new ExScrollView () {
				VerticalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.White,
			};
			sv.Content = slAll;

			stack.Children.Add (new StackLayout {
				Children = { sv },
				HeightRequest = Common.GetHeight ()
			});

			base.Content = stack;

			bool isFirst = true;

			// Runs when the scroll view reaches the bottom: it does nothing while a page is
			// pending, otherwise it advances pageNum by one and fetches, so after page 1 is shown
			// the next call requests page=2.
			sv.BottomCommand = new Command ((t) => {
				if (isLoading) {
					return;
				}
				isFirst = false;
				pageNum++;
				ListBind ();
				isFirst = true;
			});


		}

		void ListBind ()
		{
			// Form body carrying the current page number and the user's token.
			string tqstr = string.Format ("page={0}&token={1}",pageNum,mUser.Token);
			isLoading = true;
			HttpClient.PostAsync<List<examineGood>> (UrlBind.Goods, tqstr, mlist => {
				// Cleared only in this reply handler, so no further page is requested until a
				// reply has been handled.
				isLoading = false;
				// Each item becomes a row followed by a separator line.
				foreach (var m in mlist) {
					slAll.Children.Add (GetContent (m));
					slAll.Children.Add (Common.GetLine ());
				}
			}, null, 25);
		}

		/// <summary>
		/// Builds one row for an item; the handlers below capture m and this row's own controls, so
		/// each action changes only this item.
		/// </summary>
		StackLayout GetContent (examineGood m)
		{
			MR.Gestures.StackLayout slresult;
			slresult = new MR.Gestures.StackLayout () {
				Padding = new Thickness (5, 0, 5, 5),
				BackgroundColor = Color.White
			};
		
			MR.Gestures.Label lbtitle = new MR.Gestures.Label () {
				TextColor = Color.FromHex ("535151"), FontSize = 17,
				Text = m.Title

			};

			Label lbprince = new Label () {
				TextColor = Color.FromHex ("535151"), FontSize = 17
			};
			// User types 3 and 4 see three prices joined with slashes; any other type sees Price4
			// only.
			if (mUser.UserType.Equals(3)||mUser.UserType.Equals(4)) {
				lbprince.Text = "¥" + m.Price1.ToString("G0") + " / " + m.Price2.ToString("G0") + " / " + m.Price3.ToString("G0");
			} else {
				lbprince.Text = "¥" +m.Price4.ToString("G0");
			}

			LorsaliaImage quanImg = new LorsaliaImage() {
				Source = "icon_quan",
				HeightRequest=20d,WidthRequest=20d,IsVisible=false
			};

			LorsaliaImage dmImg = new LorsaliaImage() {
				Source = "icon_dm",
				HeightRequest=20d,WidthRequest=20d,IsVisible=false
			};

			StackLayout slimg = new StackLayout () {
				Orientation = StackOrientation.Horizontal,
				Children = {
					quanImg,
					dmImg
				}
			};



			// The coupon and DM icons start hidden and show only for the flags that are set.
			if (m.IsQuan) {
				quanImg.IsVisible = true;
			}

			if (m.IsDm) {
				dmImg.IsVisible = true;
			}

			slresult.Children.Add (new StackLayout {
				WidthRequest = Common.GetWidth () / 1.2,
				Children = {
					new StackLayout {
						Children = { lbtitle }
					},
					new StackLayout{
						Children={
							lbprince
						}
					}
				}
			});

			var but = new Button {
				TextColor=Color.White,BackgroundColor=Color.FromHex("0092de"),Text="广告",
				WidthRequest=60d,HeightRequest=30d,
				FontAttributes=FontAttributes.Bold,
				BorderRadius = 0,FontSize=12,
			};
			var butall = new Button {
				TextColor=Color.White,BackgroundColor=Color.FromHex("0092de"),Text="优惠券",
				WidthRequest=60d,HeightRequest=30d,
				FontAttributes=FontAttributes.Bold,
				BorderRadius = 0,FontSize=12,
			};
			Button butGoods = new Button () {
				TextColor = Color.White, BackgroundColor = Color.FromHex ("0092de"),
				WidthRequest = 60d, HeightRequest = 30d,
				FontAttributes = FontAttributes.Bold,
				BorderRadius = 0,
				FontSize=12
			};

			// The button text holds the current stock state, and the click handler below reads it
			// back to flip it.
			if (m.IsQueHuo) {
				butGoods.Text = "缺货";
			} else {
				butGoods.Text = "有货";
			}

			slresult.Children.Add (new StackLayout () {
				Orientation = StackOrientation.Horizontal,
				Children = {
					new StackLayout{
						Children={slimg}
					},
					new StackLayout{
						Orientation = StackOrientation.Horizontal,
						HorizontalOptions=LayoutOptions.EndAndExpand,
						Children={
							but,
							butall,
							butGoods
						}
					}
				}
			});
				


			lbtitle.Tapped += (object sender, TapEventArgs e) => {
				AllInterface.NavigationPage.PushPage (new LookGoodPage (m.Id, 0, -1, false));
			};

			// Loads this item's DM options; a TypeId greater than zero means an ad type is already
			// set.
			but.Clicked += (object sender, EventArgs e) => {
				string qStr = string.Format ("gid={0}&token={1}", m.Id,mUser.Token);
				HttpClient.PostAsync<DmModel> (UrlBind.GetDm, qStr, o => {

					Dictionary<string,string> list = new Dictionary<string,string>();

					list.Add ("1", "新品" + o.dmxinpin + "乐币");
					list.Add ("2", "促销" + o.dmcuxiao + "乐币");
					list.Add ("3", "热卖" + o.dmremai + "乐币");
					list.Add ("4", "抢购" + o.dmqianggou + "乐币");

					string title = "选择DM广告";
					string cleanTxt = "取消";
					Color[] col = { Color.Black, Color.Black, Color.Black, Color.Black, Color.Black };
					// With an existing ad the title and cancel text change, and the cancel action
					// then removes the ad.
					if (o.TypeId > 0) {
						cleanTxt = "取消DM广告";
						title = "修改DM广告";
						// Index TypeId - 1 lines up with option key TypeId, so TypeId 2 turns
						// entry 1, the option keyed "2", red.
						col[o.TypeId - 1] = Color.Red;
					}
		
					AllInterface.Dialog.ActionSheet (title, list, (str) => {
						// str is the chosen option key, sent as tid.
						qStr = string.Format ("gid={0}&tid={1}&token={2}", m.Id, str,mUser.Token);
						HttpClient.PostAsync<PublicModel> (UrlBind.SetDm, qStr, s => {
							if (s.status.Equals(1)) {
								dmImg.IsVisible=true;
								AllInterface.Dialog.Toast ("操作成功", 2.5);
							}
						}, null, 25);
					}, cleanTxt, () => {
						// Cancel posts a removal only when an ad was already set; otherwise
						// closing the sheet sends nothing.
						if (cleanTxt.Equals("取消DM广告")) {
							qStr = string.Format ("gid={0}&token={1}", m.Id,mUser.Token);
							HttpClient.PostAsync<PublicModel> (UrlBind.RemoveDm, qStr, s => {
								if (s.status.Equals(1)) {
									dmImg.IsVisible=false;
								}
								AllInterface.Dialog.Toast ("操作成功", 2.5);
							}, null, 25);
						}
					}, col
								      );

				}, null, 25);
			};


			butall.Clicked += (object sender, EventArgs e) => {
			
				// The coupon icon is handed to the next page along with the item id.
				AllInterface.NavigationPage.PushPage (new PreferentialSet (m.Id,quanImg));
			};

			butGoods.Clicked += (object sender, EventArgs e) => {
			
				string queStr=string.Format ("gid={0}&token={1}",m.Id,mUser.Token);
				// Toggles the stock state on the server; on status 1 the button text flips
				// locally, otherwise the server's msg is shown.
				HttpClient.PostAsync<PublicModel> (UrlBind.EditQueHuo, queStr, o => {
					if(o.status.Equals(1)){
						AllInterface.Dialog.Toast ("操作成功", 2.5);
						if(butGoods.Text.Trim().Equals("有货")){
							butGoods.Text="缺货";
						}else if(butGoods.Text.Trim().Equals("缺货")){
							butGoods.Text="有货";
						}
						
					}else{
						AllInterface.Dialog.Toast (o.msg, 2.5);
					}
				}, null, 25);
			
			
			};

			return slresult;
		}
	}
}
