/*
 * Lets a logged-in user change their password. The page has three password entries built by
 * GetRowEntry and laid out by GetPwdLy. The click handler checks that all three are filled, that
 * the new and repeated values match, and that the device is online. It then posts the old and new
 * passwords with the user's token. A status of 1 pops the page; anything else shows the server's
 * message or a default failure text.
 */
using System;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
	public class EditPwd:BasePage
	{
		public EditPwd()
		{
			User user = CurrentUser.GetUser ();
			// With no current user, an alert is shown and a pop of this page is requested.
			if (user == null) 
			{
				AllInterface.Dialog.Alert ("请登录！", "提示", "确定");
				AllInterface.NavigationPage.PopPage ();
			}
			showLabel.Text = "修改密码";
			Entry ypwd = GetRowEntry ("请输入原密码");
			Entry xpwd = GetRowEntry ("请输入新密码");
			Entry rpwd = GetRowEntry ("请输入重复密码");
			var viewLayout=new StackLayout
				{
					Padding=new Thickness(0,10.0,0,10.0),Spacing=0,
					Children={
							GetPwdLy(ypwd,"原密码："),GetLine(),
							GetPwdLy(xpwd,"新密码："),GetLine(),
							GetPwdLy(rpwd,"重复密码："),GetLine()
					}
				}; 
			stack.Children.Add (viewLayout);
			var sumitButton=new Button{Text="确定修改",BorderColor=Color.FromHex("3f4651"),TextColor=Color.White,
				BackgroundColor=Color.FromHex("0092de"),BorderRadius=2};
			stack.Children.Add (new StackLayout {
					Children =  { sumitButton  } ,
					Padding = new Thickness (20, 10,20,10)
				});
			Content = stack; 
			sumitButton.Clicked+=(sender, e) => {
				// The checks run in sequence, so an empty field is reported before a mismatch. The
				// comparison is ordinal, so a trailing space or a case difference counts as a
				// mismatch.
				if(string.IsNullOrEmpty(ypwd.Text)||string.IsNullOrEmpty(xpwd.Text)||string.IsNullOrEmpty(rpwd.Text))
				{
					AllInterface.Dialog.Alert("密码不能为空！","提示","确定");
				} 
				else if(xpwd.Text!=rpwd.Text) 
				{ 
				    AllInterface.Dialog.Alert("密码不一致！","提示","确定"); 
				} 
				else
			  	{
					// The network check comes before the loading dialog is shown, so returning
					// here leaves no dialog open.
					if (!AllInterface.Common.IsNetworking ()) {
						AllInterface.Dialog.Alert ("请检查是否连接互联网！", "提示", "确定");
						return;
					}
					AllInterface.Dialog.Loadding("修改中...");
					// The passwords are percent-encoded before being concatenated into the body.
					HttpClient.PostAsync<PublicModel> (UrlBind.EditPwd, "ypwd="+Uri.EscapeDataString(ypwd.Text)+"&xpwd="+Uri.EscapeDataString(xpwd.Text)+"&token=" + user.Token, (model) => {
						// The loading dialog is closed first on every response path, including a
						// null model.
						AllInterface.Dialog.ClosedLoadding();
						if (model != null && model.status == 1) 
						{ 
							AllInterface.Dialog.Toast ("密码修改成功！", 2.5); 
							AllInterface.NavigationPage.PopPage(); 
						}else{
							AllInterface.Dialog.Alert (model==null?"密码修改失败！":model.msg, "提示", "确定");
						}
					});
				}
			};
		}
		/// <summary>
		/// Returns a 40-unit white row with a 70-wide caption and the entry beside it.
		/// Common.GetTargetPlatform picks the per-platform font size, 13 or 14.
		/// </summary>
		StackLayout GetPwdLy(Entry entry,String labTitle)
		{
			return new StackLayout{
				Orientation=StackOrientation.Horizontal,
				HeightRequest=40,
				BackgroundColor=Color.White,
				Padding=new Thickness(10,5,8,5),
				Children={new Label{
							Text=labTitle,TextColor=Color.FromHex("555"),
							WidthRequest=Common.GetTargetPlatform<double>(70,70),
							HorizontalOptions=LayoutOptions.Start,VerticalOptions=LayoutOptions.CenterAndExpand,
					        FontSize=Common.GetTargetPlatform<double>(13,14)},entry}
			};
		}
		/// <summary>
		/// Every field is a borderless, masked ExtendedEntry that fills the rest of the row, with
		/// the hint text as its placeholder.
		/// </summary>
		protected Entry GetRowEntry(string holder)
		{
			return new ExtendedEntry()
				{
					HorizontalOptions = LayoutOptions.FillAndExpand,
					TextColor = Color.FromHex ("333"),
					Placeholder = holder,
					IsPassword = true,
					Font=Font.SystemFontOfSize(14),VerticalOptions=LayoutOptions.CenterAndExpand,HasBorder=false
				};
		}
		StackLayout GetLine()
		{
			return new StackLayout() {  
				BackgroundColor = Color.FromHex("e5e7e6"),
				HeightRequest=1
			}; 
		}
	}
}
