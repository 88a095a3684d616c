/*
 * Builds the salesperson home screen as one vertical stack. The constructor calls Head, then
 * GetInfo, then BindUser, so the header bar, the profile card and the menu rows appear in that
 * order. GetStack builds each tappable menu row.
 */
using System;
using Xamarin.Forms;
using Column = Xamarin.Forms.ColumnDefinition;
using Row = Xamarin.Forms.RowDefinition;
using Newtonsoft.Json;

namespace Lorsalia.ZenroLia
{
	public class SaleIndex : ExContentPage
	{
		protected StackLayout stack;
		User user;
		public SaleIndex()
		{
			// The cached current user supplies the nickname, SaleNike and avatar shown in the
			// profile card.
			user = CurrentUser.GetUser();
			stack = new StackLayout{ Spacing = 0 };
			BackgroundColor = Color.FromHex("F3F2F3");
			// On iOS only, the content starts 20 units lower.
			if (Device.OS == TargetPlatform.iOS)
			{
				Padding = new Thickness(0, 20, 0, 0);
			}
			Head();
			GetInfo();
			BindUser();

			Content = stack;
			
		}
		public void BindUser()
		{

			stack.Children.Add(new StackLayout{ HeightRequest = 15 });
			stack.Children.Add(Common.GetLine(1));
			stack.Children.Add(GetStack("我要下单", "icon_xiaoxi.png", (e) =>
			                            {
				AllInterface.NavigationPage.PushPage(new SearchInfo(0));
			}));
			stack.Children.Add(Common.GetLine(1));

			stack.Children.Add(GetStack("购物车", "icon_lebi.png", (e) =>
			                            {
				AllInterface.NavigationPage.PushPage(new SaleCart());
			}));
			stack.Children.Add(new StackLayout{ HeightRequest = 15 });
			stack.Children.Add(Common.GetLine(1));
			stack.Children.Add(GetStack("退出登录", "iconfont_qiehuan.png", (e) =>
			                            {
				// The login page is pushed with NewActivity mode before App.Logout runs.
				var p = new LoginPage(null,null) { OpenActivityMode = Lorsalia.ZenroLia.OpenActivityMode.NewActivity };
				AllInterface.NavigationPage.PushPage(p);
				App.Logout();
			}));
			stack.Children.Add(Common.GetLine(1));

			
		}
		void GetInfo()
		{
			var nike = new Label
			{
				TextColor = Color.FromHex("525a66"),
				FontSize = Common.GetTargetPlatform(13, 16),
				Text = user.Nike
			};
			var img = new LorsaliaImage
			{ HeightRequest = 70, WidthRequest = 70, IsRadius = true };

			if (!string.IsNullOrEmpty(user.Avatar) && user.Avatar.StartsWith("http://"))
				img.Source = new UriImageSource { Uri = new Uri(user.Avatar) };

			var lzy = new Label
			{
				Text = "姓名：" + user.SaleNike,
				TextColor = Color.FromHex("91959d"),
				FontSize = Common.GetTargetPlatform(11, 14),
			};

			var l = new StackLayout
			{
				BackgroundColor = Color.White,
				Padding = new Thickness(10, 5, 8, 5),
				Orientation = StackOrientation.Horizontal,
				Children = 
				{ img 
					,new StackLayout
					{ VerticalOptions=LayoutOptions.CenterAndExpand,
						Children={ 
						nike,
							lzy
						},
						Spacing=5
					}
				}
			};
			stack.Children.Add(l);


			stack.Children.Add(Common.GetLine(1));
		}
		void Head()
		{
			var l = new StackLayout
			{
				HeightRequest = 50,
				BackgroundColor = Color.FromHex("4ca2ea")
			};
			l.Children.Add(new Label{ Text = "业务员",
				TextColor = Color.White,
				FontSize = 14,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
			});
			stack.Children.Add(l);

		}
		/// <summary>
		/// Builds a row with an icon, a label and an arrow. A tap and a long press both call action
		/// with null, and without an action the row does nothing. The local stack hides the field
		/// of the same name.
		/// </summary>
		StackLayout GetStack(string labelText, string imgStr, Action<object> action = null)
		{
			
			var stack = new MrStackLayout
			{
				HeightRequest = 40,
				Padding = new Thickness(10, 5, 10, 5),
				Children = 
				{
					new LorsaliaImage{ Source = imgStr, HeightRequest = 23 },
					new Label 
					{	Text = labelText,
						TextColor = Color.FromHex("333"),
						HorizontalOptions=LayoutOptions.StartAndExpand,
						VerticalOptions=LayoutOptions.CenterAndExpand,
						FontSize=15,
					} ,
					new LorsaliaImage{ Source = "settingcell_arrow.png", HeightRequest = 10,VerticalOptions=LayoutOptions.CenterAndExpand}
					
				},
				BackgroundColor = Color.White,
				Orientation = StackOrientation.Horizontal ,
				
				
				
			};
			if (action != null)
			{
				stack.Tapped += (sender, e) => action(null);
				stack.LongPressed += (sender, e) => action(null);
			}
			return stack;
		}

		
	}
}
