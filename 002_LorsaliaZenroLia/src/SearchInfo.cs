/*
 * Lets the user search customers by name and pick one, loading results page by page from the
 * sales-user API. The constructor builds the search bar, a separator and a scrolling list, then
 * loads page 1. Tapping the search icon resets to page 1 and clears the list, while reaching the
 * bottom of the scroll view appends the next page. Both paths share slAll and pageNum. In each
 * row, the avatar opens the customer's details and the text opens an order page for that customer.
 */
using System;
using System.Collections.Generic;
using XLabs.Ioc;
using Xamarin.Forms;
using XLabs.Platform.Device;
using XLabs.Forms.Controls;
using XLabs.Forms.Behaviors;

namespace Lorsalia.ZenroLia
{
	/// <summary>
	/// 搜索
	/// </summary>
	public class SearchInfo : BasePage
	{
		/// <summary>
		/// Its Text is read on every load, so it must be assigned before the first ListBind call.
		/// </summary>
		private ExtendedEntry searchTxt;
		MR.Gestures.StackLayout slAll= new MR.Gestures.StackLayout();
		/// <summary>
		/// Page number sent to the server, starting at 1. A new search resets it to 1, and each
		/// load-more raises it by one.
		/// </summary>
		private int pageNum = 1;
		private int _srid;
		/// <summary>
		/// 创建实例
		/// </summary>
		public SearchInfo(int srid=0)
		{
			showLabel.Text = "选择客户";
			// Kept for every request, where it is sent as the sid parameter; it defaults to 0.
			_srid=srid;
			searchTxt = new ExtendedEntry
			{
				Placeholder = "客户名",
				TextColor = Color.Black,
				BackgroundColor = Color.White,
				HasBorder = false,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Font = Font.SystemFontOfSize(14),
				Text = string.Empty
			};
            stack.Children.Add(getSearchText(searchTxt));
            stack.Children.Add(new StackLayout(){
                Padding = new Thickness(0,5,0,5),
                Children={
                    Common.GetLine()
                }
            });
			// This runs after searchTxt exists because the query reads its text. slAll is a field
			// initializer, so results can be appended before the scroll view is attached.
			ListBind();
			ExScrollView sv = new ExScrollView
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.White,
			};
			sv.Content = slAll;
			stack.Children.Add(new StackLayout
			{
			    HeightRequest=Common.GetHeight(),
				Children = { sv }
			});
			this.Content = stack;
			var isFirst = true;
			//加载更多事件
			sv.BottomCommand = new Command((t) =>
			{
				isFirst = false;
				// Results are appended rather than cleared, so page 2 rows land under page 1 rows.
				pageNum++;
				ListBind();
				isFirst = true;
			});
		}
		private void ListBind()
		{
			var u = CurrentUser.GetUser();
			// The text is trimmed and then escaped, so an entry of " a b " is sent as key=a%20b.
			var url = string.Format("?token={0}&page={1}&key={2}&sid={3}",u.Token,pageNum,Uri.EscapeDataString(searchTxt.Text.Trim()),_srid);
			// The callback runs when the response arrives and appends to whatever slAll holds
			// then. Each user adds two children: its row and a separator line.
			HttpClient.GetAsync<ServiceBaseModel<List<UserInformation>>>(UrlBind.SelectUserSalesApi +url, mlist =>
			{
				foreach (var item in mlist.Data)
				{
					slAll.Children.Add(GetContent (item));	
					slAll.Children.Add(Common.GetLine());	
				}
			});
		}
		private StackLayout getSearchText(ExtendedEntry searchTxt)
		{
			var searchImg = new LorsaliaImage ()
			{
				Source="iconfont_sousou.png",
				HeightRequest=25,
				WidthRequest=25,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				IsRadius =true
			};
			// A new search must clear old rows and restart at page 1. Otherwise the new results
			// would be appended after the previous query's pages.
			LorsaliaExpand.OnClick(searchImg, ()=>{
				pageNum = 1;
				slAll.Children.Clear();
				ListBind();
			});
			var sl = new StackLayout()
			{
                Padding=new Thickness(20,5,20,0),
                HeightRequest=35,
				Children = {
				new Frame
				{
					 BackgroundColor = Color.White,
					 HeightRequest =40,
					 Padding =  new Thickness (2, 2, 2, 2),
					 HasShadow=false,
					 Content = new StackLayout{
					 Orientation = StackOrientation.Horizontal,
					   Children = {
							 new StackLayout{
								// The entry width is the screen width divided by 1.3, so 390
								// becomes 300, which leaves room for the icon beside it.
								Children={searchTxt},
								WidthRequest=Common.GetWidth()/1.3
							 },
							 new StackLayout{
								Children = {
                                    searchImg
								}
							}
						}}
					}
				}
			};
			return sl;
		}
		private StackLayout GetContent(UserInformation u)
		{
			var avatar = new LorsaliaImage()
			{
				HeightRequest=50,
				WidthRequest=50,
				Source=u.Avatar,
				IsCircle=true
			};
			// Shows the name above an address built by joining ProvinceName, CityName, AreaName
			// and ShouAddress with no separators.
			var info = new MR.Gestures.StackLayout{
                Children={
                    new StackLayout{
                        Children={new Label{TextColor=Color.FromHex ("535151"),FontSize=17,Text=u.Nike}}
                    },
                    new StackLayout{
                        WidthRequest=Common.GetWidth()/1.2,
                        VerticalOptions=LayoutOptions.StartAndExpand,
                        HorizontalOptions=LayoutOptions.FillAndExpand,
                        Children={new Label{TextColor=Color.FromHex ("a8a8a8"),FontSize=14,Text=u.ProvinceName+u.CityName+u.AreaName+u.ShouAddress}}
                    }
                }
            };
			var content = new MR.Gestures.StackLayout
            {
                Orientation=StackOrientation.Horizontal,
                BackgroundColor=Color.White,
                Padding=new Thickness(5,0,0,5),
                Children={
                    new StackLayout{
                        VerticalOptions=LayoutOptions.CenterAndExpand,
                        Children={
                            avatar
                        }
                    },
                    info
                }
            };
            // The avatar and the text area have separate targets. The avatar opens the information
            // page, while the text opens an order page for the same Id.
            Common.BindCommand(avatar,(e)=>{
                AllInterface.NavigationPage.PushPage( new BasicInformationShow(u.Id, string.Empty));
            });
			info.Tapped+=(sender, e) =>
            {
                AllInterface.NavigationPage.PushPage(new PlaceOrderPage(u.Id));
            };
			return content;
		}
	}
}
