/*
 * Shows a searchable, paged list of users fetched from the server for one type id, and lets the
 * user pick one before returning to an order page. The constructor builds a header toggle, a
 * hidden search bar laid over the list and the scroll list, then loads page 1. Bind posts the
 * page, type id, escaped search text and token, then appends one row and a divider for each
 * result. Reaching the bottom of the list and pressing the search button both call Bind; search
 * first resets page to 1 and clears the rows. The page field and slContent carry state between
 * these calls.
 */
using System;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
	public class SelectCustomerForUser : BasePage
	{   
		bool ispage=true;
		ExScrollView sc;
		StackLayout slContent=new StackLayout();
		/// <summary>
		/// Page number sent with each request. It starts at 1, the bottom handler increments it and
		/// search resets it to 1.
		/// </summary>
		public  int page=1;
		ExtendedEntry searchTxt;
		LorsaliaImage searchImg;
		User mUser;
		int tid;
		public SelectCustomerForUser (int typeId, Button butOrder = null, OrderGoodPage orderGoodPage=null)
		{
			tid=typeId;
			BackgroundColor=Color.White;
			showLabel.Text="查询客户";

			searchTxt=new ExtendedEntry(){
				BackgroundColor=Color.White,
				HasBorder=true,
				TextColor=Color.FromHex("333"),
				HorizontalOptions=LayoutOptions.FillAndExpand,
				VerticalOptions=LayoutOptions.CenterAndExpand
			};
			searchImg=new LorsaliaImage () {
				Source=(ImageSource)"icon_sousuo.png",
				HeightRequest=25,
				WidthRequest=25,
				VerticalOptions=LayoutOptions.CenterAndExpand
			};

			mUser=CurrentUser.GetUser ();

			stack.Children.Add (GetLine ());
			sc=new ExScrollView () {
				BackgroundColor=Color.White,
				VerticalOptions=LayoutOptions.FillAndExpand,
				Content=slContent
			};
			var srLy=new MR.Gestures.StackLayout () {
				WidthRequest=50,
				HeightRequest=50,
				Children={
					new LorsaliaImage () {
						Source=(ImageSource)"icon_sousuo.png",
						HeightRequest=25,
						WidthRequest=25,
						VerticalOptions=LayoutOptions.CenterAndExpand
					}
				}
			};
			var sreachLy=GetSreach ();
			// Hiding fades the opacity from 1 to 0 over 250 ms and sets IsVisible false only when
			// the fade finishes. Showing sets IsVisible first so the fade from 0 to 1 can be seen.
			// The button stays highlighted while the bar is open.
			srLy.Tapped+=(sender, e) => {
				if (sreachLy.IsVisible) {
					srLy.BackgroundColor=Color.Transparent;
					this.Animate ("sreachhide", d => sreachLy.Opacity=d, 1, 0, 16, 250,finished:(d,b)=>sreachLy.IsVisible=false);
				} else {
					srLy.BackgroundColor=Color.FromHex ("096dc0");
					sreachLy.IsVisible=true;
					this.Animate ("sreachshow", d => sreachLy.Opacity=d, 0, 1, 16, 250);
				}
			};

			// Loads page 1 without clearing, since slContent is still empty at this point.
			Bind (false, butOrder, orderGoodPage);
			this.rightSl.Children.Add (srLy);
			// The scroll list fills the whole layout and the 80-unit search bar sits at (0,0) on
			// top of it, so opening the bar covers the first rows instead of pushing them down.
			var mlayout=new RelativeLayout () {
				VerticalOptions=LayoutOptions.FillAndExpand,
				Children={
					{new StackLayout{Spacing=0,Children={sc}},Constraint.Constant(0),Constraint.Constant(0),Constraint.RelativeToParent((p)=>{return p.Width;}),Constraint.RelativeToParent((p)=>{return p.Height;})},
					{sreachLy,Constraint.Constant(0),Constraint.Constant(0),Constraint.RelativeToParent((p)=>{return p.Width;}),Constraint.RelativeToParent((p)=>{return 80;})}
				}
			};
			stack.Children.Add (mlayout);
			Content=stack;
			// Scrolling to the bottom loads the next page unless ispage has been set false. This
			// method advances page by one before each request.
			sc.BottomCommand=new Command ((e) => {
				if (!ispage) {
					return;
				}
				page++;
				Bind (false, butOrder, orderGoodPage);
			});
			// Search starts again from page 1 and clears the old rows before the request, then
			// hides the bar the same way the toggle does.
			LorsaliaExpand.OnClick (searchImg, () => {
				page=1;
				Bind (true, butOrder, orderGoodPage);
				srLy.BackgroundColor=Color.Transparent;
				this.Animate ("sreachhide", d => sreachLy.Opacity=d, 1, 0, 16, 250,finished:(d,b)=>sreachLy.IsVisible=false);
			});
		}
			
		/// <summary>
		/// Appends the rows for the current page, and empties slContent first when isclear is true.
		/// A null search text is sent as an empty key and the text is escaped for the query string.
		/// For example, page 2, type 3 and no text give page=2&amp;typeId=3&amp;key=&amp;token=… .
		/// </summary>
		public void Bind(bool isclear=false,Button butOrder = null, OrderGoodPage orderGoodPage=null)
		{
			if (isclear) {
				slContent.Children.Clear ();
			}
			var pro="page="+page+"&typeId="+tid+"&key="+Uri.EscapeDataString(searchTxt.Text??"")+"&token="+mUser.Token;
			// Rows are added in result order, each followed by a divider line.
			HttpClient.PostAsync<List<circleUser>> (UrlBind.FindUser, pro, new Callback<List<circleUser>> ((mlist) => {
				for(var i=0;i<mlist.Count;i++){
					slContent.Children.Add(GetCell(mlist[i],i,butOrder,orderGoodPage));
					slContent.Children.Add(Common.GetLine());
				}
			}));
		}

		StackLayout GetSreach(){
			var sreachLy=new StackLayout () {
				BackgroundColor=Color.FromHex ("e5e5e5"),
				HeightRequest=80,
				Spacing=10,
				Orientation=StackOrientation.Horizontal,
				Padding=new Thickness(10,0,10,0),
				IsVisible=false,
				Children={
					searchTxt,
					searchImg
				}
			};
			return sreachLy;
		}

		/// <summary>
		/// Builds one row with a circular avatar, the name, the address and a type label.
		/// </summary>
		StackLayout GetCell(circleUser m,int index,Button butOrder ,OrderGoodPage orderGoodPage)
		{
			var layout= new MR.Gestures.StackLayout () {
				Padding=new Thickness(5,0,0,5),
				Orientation=StackOrientation.Horizontal,
				BackgroundColor=Color.White
			};
			var avatarImg=new LorsaliaImage () {
				HeightRequest=50,
				WidthRequest=50,
				Source=m.Avatar,
				IsCircle=true
			};
			var nikeLab=new MR.Gestures.Label(){
				TextColor=Color.FromHex("535151"),
				FontSize=17,
				Text=m.Nike
			};
			var addressLab=new Label () {
				TextColor=Color.FromHex("a8a8a8"),
				FontSize=14,
				Text=m.address
			};
			var typeLab=new Label(){
				TextColor=Color.Red,
				FontSize=12
			};
			// Only type ids 1, 2 and 3 get label text; any other id leaves typeLab empty.
			switch (m.TypeId) {
				case 1:
					typeLab.Text="分销用户";
					break;
				case 2:
					typeLab.Text="商超用户";
					break;
				case 3:
					typeLab.Text="流通用户";
					break;
			}
			layout.Children.Add (new StackLayout{
				VerticalOptions=LayoutOptions.CenterAndExpand,
				Children={ avatarImg }
			});
			layout.Children.Add (new StackLayout{
				Padding=new Thickness(0,2,2,0),
				Children={
					new StackLayout{
						// The text column width is the screen width divided by 1.2, minus 30; a
						// width of 360 gives 270.
						Children={
							nikeLab,
							addressLab,
							typeLab
						},
						WidthRequest=Common.GetWidth()/1.2-30
					}
				}
			});
			// Tapping a row resets the order page to its first page, clears its content and
			// reloads it, then pops back to that page. The reload is skipped when orderGoodPage is
			// null.
			layout.Tapped+=(sender, e) => {
				if (orderGoodPage != null) {
					orderGoodPage.page=1;
					orderGoodPage.ispage=true;
					orderGoodPage.contentInfo.Children.Clear();
					orderGoodPage.BindList(butOrder,false);
				}
				AllInterface.NavigationPage.PopPage ();
			};
			// Tapping the name or the avatar opens the user's detail page, passing the user's id
			// and name.
			nikeLab.Tapped += (sender, e) => {
				AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id,m.Nike));
			};
			Common.BindCommand (avatarImg, o => {
				AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id,m.Nike));
			});
			return layout;
		}
		/// <summary>
		/// Builds a settings-style row with a bold caption on the left and the given label plus an
		/// arrow on the right. The tap command is attached only when action is not null.
		/// </summary>
		View GetContent(string nameLab,Label tlab,Action<object> action){
			var layout= new StackLayout () {
				HeightRequest=80,
				Padding=new Thickness(10,0,0,0),
				Children = {
					new Label(){Text = nameLab,
						TextColor = Color.FromHex("6d6d6d"),
						FontSize = 14,
						HorizontalOptions = LayoutOptions.StartAndExpand,
						FontAttributes=FontAttributes.Bold,
						VerticalOptions=LayoutOptions.CenterAndExpand
					}
				},
				HorizontalOptions=LayoutOptions.StartAndExpand
			};
			var img = new LorsaliaImage () {
				Source=(ImageSource)"settingcell_arrow.png",
				VerticalOptions=LayoutOptions.CenterAndExpand,
				HorizontalOptions=LayoutOptions.EndAndExpand
			};
			// The arrow height is fixed at 14 only on iOS.
			if(Device.OS==TargetPlatform.iOS)
				img.HeightRequest=14;
			var slheight = new StackLayout () {
				Padding=new Thickness(0,8,10,8),
				Children={
					tlab,
					new StackLayout(){
						Padding=new Thickness(5,0,0,0),
						Children={img}
					}
				},
				Orientation=StackOrientation.Horizontal,
				Spacing=5,
				HorizontalOptions=LayoutOptions.EndAndExpand
			};
			var slLayout = new StackLayout () {
				Children = {
					layout,
					slheight
				}, 
				BackgroundColor=Color.FromHex("B0C4DE"),
				Orientation=StackOrientation.Horizontal,
				VerticalOptions=LayoutOptions.FillAndExpand,
				HeightRequest=40
			};
			if (action != null) {
				slLayout.GestureRecognizers.Add (new TapGestureRecognizer {
					Command = new Command (action)
				});
			}
			return slLayout;
		}
		/// <summary>
		/// Returns a 1-unit-high grey divider.
		/// </summary>
		View GetLine(){
			return new StackLayout () {
				HeightRequest = 1.0,
				BackgroundColor = Color.FromHex ("d6d3d3"),
				Spacing = 0
			};
		}
	}
}
