/*
 * Sends an invitation made of a phone number and a message to the server with the current user's
 * token. The submit handler checks the phone field first and then the content, and stops at the
 * first empty one with an alert. A loading dialog covers the request. On success the page pops
 * itself off the navigation stack; on failure it shows the server's message, or a fallback when no
 * model came back.
 */
using System;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
	public class InvitePage : BasePage
	{
		User user;
		public InvitePage ()
		{
			showLabel.Text = "推荐好友";
			StackLayout layout = new StackLayout () {
				Padding = new Thickness{ Left = 0,Right =0,Top=10,Bottom=10},
				Spacing = 0
			};
			// The user is read once at construction, and its Token is added to the post.
			user = CurrentUser.GetUser ();
			// The numeric keyboard is only an input hint; the only check made on the phone text is
			// that it is not empty.
			var nameEntry = new XLabs.Forms.Controls.ExtendedEntry () {
				TextColor = Color.Black,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				BackgroundColor = Color.White,
				Placeholder = "输入手机号",
				Font = Font.SystemFontOfSize (14),
				PlaceholderTextColor = Color.FromHex ("999"),
				HorizontalOptions = LayoutOptions.FillAndExpand, 
				HasBorder = false,
				Keyboard = Keyboard.Numeric
			};
			layout.Children.Add (new StackLayout () {
					BackgroundColor = Color.FromHex("e5e7e6"),
					HeightRequest =1
				});
			layout.Children.Add (new StackLayout () {
				Orientation = StackOrientation.Horizontal,
				HeightRequest = 40,
				BackgroundColor = Color.White,
				Padding = new Thickness{ Left = 10, Right = 8, Top = 5, Bottom = 5 },
				Children={
					new Label(){ Text = "手机号：",TextColor= Color.FromHex("555"),WidthRequest=60,HorizontalOptions = LayoutOptions.Start,VerticalOptions = LayoutOptions.CenterAndExpand,FontSize = 14},
					nameEntry
				}
			});
			layout.Children.Add(Common.GetLine(1));
			var editer = new ExEditor { VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand,HeightRequest = 100 };
			layout.Children.Add (new StackLayout () {
				Orientation = StackOrientation.Horizontal,
				BackgroundColor = Color.White,
				Padding = new Thickness{ Left = 10, Right = 8, Top = 5, Bottom = 5 },
				Children={
					new Label(){ Text = "内容：",TextColor= Color.FromHex("555"),WidthRequest=60,HorizontalOptions = LayoutOptions.Start,VerticalOptions = LayoutOptions.StartAndExpand,FontSize = 14},
					editer
				}
			});
			layout.Children.Add (Common.GetLine(1));
			var btn = new Button () {
				Text = "提 交",
				TextColor = Color.White,
				BackgroundColor = Color.FromHex ("096dc0")
			};
			layout.Children.Add (new StackLayout () {
				Padding = new Thickness{ Left=10,Right=10,Top=20,Bottom=10},
				Children={btn}
			});
			stack.Children.Add (layout);
			btn.Clicked += ((object sender, System.EventArgs e) => {
				if(string.IsNullOrEmpty(nameEntry.Text)){
					AllInterface.Dialog.Alert("手机号不能为空！","提示","确定");
					return;
				}
				if(string.IsNullOrEmpty(editer.Text)){
					AllInterface.Dialog.Alert("内容不能为空！","提示","确定");
					return;
				}
				AllInterface.Dialog.Loadding ("提交中...");
				// The phone number and the content are URL-encoded into the form body, so they
				// arrive exactly as entered.
				HttpClient.PostAsync<PublicModel> (UrlBind.YaoQing, "Phone="+Uri.EscapeDataString(nameEntry.Text)+"&yContent=" + Uri.EscapeDataString(editer.Text) + "&token=" + user.Token, 
					new Callback<PublicModel> ((PublicModel model) => {
						// The loading dialog is closed before either outcome is shown, so an alert
						// never appears under it.
						AllInterface.Dialog.ClosedLoadding ();
						if(model==null || model.status==0) AllInterface.Dialog.Alert (model==null?"提交失败！":model.msg, "提示","确定");
						else{
							AllInterface.Dialog.Toast ("提交成功！",2.5);
							// On success the page removes itself and returns to the previous page.
							AllInterface.NavigationPage.PopPage ();
						}
					}), null, 25);
			});
		}
	}
}
