/*
 * Shows the current user's messages in a list that loads in two directions. The constructor wires
 * a scroll-to-bottom command that calls Bind() to append older items, and a pull-down command that
 * calls Bind(1) to insert items at the top, then runs a first Bind(). Both paths share id, date
 * and the loading flags. GetCell builds the row layout that binds to each message.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
	public class MyMessPage:BasePage
	{
		private User user;
		private ExListView lv;
		List<UserMessage> dataList;
		private LoadIndicator load;
		int id=0;
		private DateTime date=default(DateTime);
		/// <summary>
		/// Cleared once a scroll load returns no items, which stops any further scroll loads.
		/// </summary>
		private bool ispage=true;
		/// <summary>
		/// Set only for scroll loads (getid 0), so a bottom scroll is ignored while one is in
		/// flight; pull-down refresh does not check it.
		/// </summary>
		private bool isloading=false;
		public MyMessPage ()
		{
			showLabel.Text = "我的消息";
			dataList = new List<UserMessage> ();
			lv = new ExListView {
				IsHitNoColor=true,
				LineHeight=20,
				LineColor=Color.Transparent,
				VerticalOptions = LayoutOptions.FillAndExpand,
				IsExPullToDownRefresEnabled=true,
				HeightRequest=Common.GetHeight ()-60,
				HasUnevenRows = true
			};
			lv.ItemsSource = dataList;
			lv.ScrollBottomCommand = new LorsaliaCommand (e => {
				if(ispage && !isloading)
				{
					load.IsVisible = true;
					Bind();
				}
			});

			user = CurrentUser.GetUser ();
			// Created before Bind() runs, because the reply callback and both commands read it
			// when they run.
			load = new LoadIndicator ();
			lv.Footer=string.Empty;
			lv.FooterTemplate=new DataTemplate (()=>{
				StackLayout s = new StackLayout ();
				s.HorizontalOptions = LayoutOptions.FillAndExpand;
				s.Children.Add (load);
				return s;
			});
			lv.PullToDownRefresCommand = new LorsaliaCommand (e => {
				load.IsVisible = true;
				Bind(1);
			});
			Bind ();
			stack.Children.Add (new StackLayout{Children={lv},Padding=new Thickness(10,0,10,0)});
		}

		private void Bind(int getid=0){
			if (getid==0) {
				isloading=true;
			}
			// For scroll loads, id becomes the Id of the last item shown, e.g. 57 if the list ends
			// with message 57. Refresh reuses the id already kept.
			if (dataList.Count>0 && getid==0) {
				id=dataList[dataList.Count-1].Id;
			}
			HttpClient.PostAsync<List<UserMessage>> (UrlBind.GetUserMessage, "getid="+getid+"&id="+id+"&date="+date+"&token="+user.Token, new Callback<List<UserMessage>> (model => {
				if(getid==0){
					isloading=false;
				}
				if(load.IsVisible){
					load.IsVisible=false;
				}
				if (model != null && model.Count >0) {
					// Sent as date on the next request; until a non-empty reply arrives it stays
					// default(DateTime).
					date=DateTime.Now;
					if (getid==0) {
						foreach (var n in model) {
							n.CreateTime = Common.ConvertJsonDateToDateString (n.CreateTime, null);
							dataList.Add (n);
						}
					} else {
						foreach (var n in model) {
							n.CreateTime = Common.ConvertJsonDateToDateString (n.CreateTime, null);
							// Inserting each item at index 0 reverses the batch at the top: a
							// reply [A, B] shows as B, A.
							dataList.Insert (0, n);
						}
					}
					lv.ItemsSource = dataList;
					lv.ItemTemplate = new DataTemplate (()=> {
						return GetCell ();
					});
				} else {
					if(getid==0){
						ispage=false;
					}
				}
			}));
		}

		private ViewCell GetCell(){
			var cell = new Frame{ BackgroundColor=Color.White,OutlineColor=Color.FromHex("90949c"),Padding=new Thickness(10),HasShadow=false };
			
			var grid = new StackLayout ();

			var lbTitle = new Label{
				TextColor=Color.Black,
				FontSize=14,
				Text=string.Empty
			};
			lbTitle.SetBinding (Label.TextProperty, "SendNike");

			var lbTime = new Label {
				TextColor = Color.FromHex("545556"),
				FontSize = 12,
				Text = string.Empty
			};
			lbTime.SetBinding (Label.TextProperty, "CreateTime");


			var context = new Label{
				TextColor=Color.Black,
				FontSize=13,
				Text=string.Empty
			};
			context.SetBinding (Label.TextProperty, "MsgContent");

			grid.Children.Add (lbTitle);
			grid.Children.Add (new StackLayout{ HeightRequest=1,BackgroundColor=Color.FromHex("e5e7e6") });
			grid.Children.Add (lbTime);
			grid.Children.Add (context);

			cell.Content = grid;

			return new ViewCell {
				View = cell
			};
		}

	}
}
