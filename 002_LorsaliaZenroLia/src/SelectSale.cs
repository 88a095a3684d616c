/*
 * Page that lists salespeople and lets the user pick one, then copies the choice back to a label
 * supplied by the caller. getSaleList fills saleStack from the list cached under "saleListView",
 * or posts the user token to the server and caches a non-empty reply. Tapping a row puts its name
 * and id in SaleLable and shows the banner and the confirm button; confirming writes them to the
 * label and pops the page.
 */
namespace Lorsalia.ZenroLia {
	using System;
	using System.Collections.Generic;
	using Xamarin.Forms;

	public class SelectSale:BasePage
    {
		Label SaleLable;
	 
		StackLayout SaleLInfo;
		StackLayout saleStack=new StackLayout{VerticalOptions=LayoutOptions.FillAndExpand};

		ScrollView sc=new ScrollView(){
			VerticalOptions=LayoutOptions.FillAndExpand
		};
		Button button=new Button(){
			TextColor=Color.White,
			BackgroundColor=Color.FromHex("0092de"),
			Text="确   认" ,
			FontAttributes=FontAttributes.Bold,
			FontSize=18,
			IsVisible=false
		};
		
		/// <summary>
		/// lableInfo may be null; then confirming only closes the page.
		/// </summary>
		public SelectSale (Label lableInfo=null)
		{
			showLabel.Text="选择业务员";
			SaleLable = new Label { TextColor = Color.FromHex("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold };
			SaleLInfo = new MR.Gestures.StackLayout{ IsVisible = false,BackgroundColor=Color.FromHex("FFDAB9"),WidthRequest=Common.GetWidth(),
				HorizontalOptions=LayoutOptions.CenterAndExpand,Children = {SaleLable}};
			
			stack.Children.Add(SaleLInfo);
			stack.Children.Add(Common.GetLine(1));
			sc.Content = getSaleList ();
			stack.Children.Add(new StackLayout{VerticalOptions = LayoutOptions.FillAndExpand,Children={sc}});
			button.Clicked+=(sender,e)=>{

				if (lableInfo != null) {
					lableInfo.Text=SaleLable.Text;
					lableInfo.StyleId=SaleLable.StyleId;
				}
				AllInterface.NavigationPage.PopPage();
			};
			stack.Children.Add(new StackLayout{Padding=new Thickness(10,0,10,5),Children={button}});
			Content = stack;

		}
	   StackLayout getSaleList ()
		{
			// Cleared before filling, because loadSale only appends rows.
			saleStack.Children.Clear ();

		
			var selist = new List<SaleModel> ();
			if (AllInterface.StorageCache.Get<List<SaleModel>> ("saleListView") != null) {
				selist = AllInterface.StorageCache.Get<List<SaleModel>> ("saleListView");

			} 

			var needFetch = true;
			// A null or empty cached list counts as missing and triggers a fetch.
			if (selist != null && selist.Count > 0) {
				needFetch = false;
				loadSale(selist);
			} 

			if (needFetch) {
				// Rows from the reply are added to saleStack, which is already placed in the
				// scroll view, so they appear when the callback runs.
				HttpClient.PostAsync<List<SaleModel>> (UrlBind.GetUserInSale, "token=" + CurrentUser.GetUser ().Token, (mList) => {


					// An empty reply adds no rows and is not cached, so the next open fetches
					// again.
					if (mList.Count > 0) {
						loadSale(mList);
						AllInterface.StorageCache.Set<List<SaleModel>> ("saleListView", mList);
					}

				});
			}

			return saleStack;

		}


		void loadSale(List<SaleModel> mList){
			foreach (var item in mList) {
				var info=new MR.Gestures.StackLayout{HeightRequest=35};
				var SaleName=new MR.Gestures.Label{TextColor=Color.FromHex("949494"),FontSize=14,HorizontalOptions=LayoutOptions.CenterAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand,
					Text=item.Nike,
					StyleId=item.Id.ToString(),
					FontAttributes=FontAttributes.Bold};
				info.Children.Add(SaleName);
				saleStack.Children.Add(info);
				saleStack.Children.Add(Common.GetLine(1));
				// StyleId carries the id as text; the confirm handler copies both name and id to
				// the caller's label.
				info.Tapped+=(sender,e)=>{

					SaleLable.Text=SaleName.Text.Trim();
					SaleLable.StyleId=SaleName.StyleId;
					SaleLInfo.IsVisible=true;
					button.IsVisible=true;
				};
			}
		}
    }
}
