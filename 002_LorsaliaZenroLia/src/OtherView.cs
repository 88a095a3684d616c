/*
 * Builds an info and settings tab page as a scrollable list: fixed link rows, an update check, a
 * download image, and two row groups whose visibility depends on the current user. The constructor
 * reads the user once to set each group's first visibility, and ReLoad reads it again and applies
 * the same rules. Logging out calls ReLoad after App.Logout so the page matches the new state.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MR.Gestures;
using Label = Xamarin.Forms.Label;
using TwinTechs;

namespace Lorsalia.ZenroLia
{
	public class OtherView : LorsaliaTabContentPage
	{
		/// <summary>
		/// Logout group: visible whenever a user is stored.
		/// </summary>
		Xamarin.Forms.StackLayout logoutSly;
		/// <summary>
		/// Feedback group: visible only for a stored user who is not a salesperson.
		/// </summary>
		Xamarin.Forms.StackLayout yijianSly;
		/// <summary>
		/// Cached result of CurrentUser.GetUser; only the constructor and ReLoad set it.
		/// </summary>
		User user;
		public OtherView ()
		{
			this.BackgroundColor = Color.FromHex ("F3F2F3");
			Xamarin.Forms.StackLayout sly = new Xamarin.Forms.StackLayout {
				Padding=new Thickness(0,0,0,0),
				Spacing=0,
				Children={
					GetLine(),
					GetStack("关于我们","icon_gywm.png",(e) => {
						AllInterface.NavigationPage.PushPage(new AboutUsPage("关于我们", "gywm"));
					}),
					GetLine(),
					GetStack("招商加盟","icon_zhaoshang.png",(e) => {
						AllInterface.NavigationPage.PushPage(new AboutUsPage("招商加盟", "zsjm"));
					}),
					GetLine(),
					GetStack("使用说明","icon_shangwu.png",(e) => {
						AllInterface.NavigationPage.PushPage(new AboutUsPage("使用说明", "swhz"));
					}),
					GetLine()
				}
			};
			user = CurrentUser.GetUser ();
			// Created hidden and revealed just below, by the same test ReLoad uses.
			yijianSly = new Xamarin.Forms.StackLayout{
				Spacing=0,
				IsVisible=false,
				Children={
					GetStack("意见反馈","icon_yijian.png",(e) => {
						AllInterface.NavigationPage.PushPage(new FeedbackPage());
					}),
					GetLine(),
				}
			};
			sly.Children.Add (yijianSly);
			if (user != null&&!user.IsSale) {
				yijianSly.IsVisible = true;
			}

			sly.Children.Add (GetStack("检查更新","icon_gengxin.png",(e) => {
				App.CheckUpdate (true);
			}));
			sly.Children.Add (GetLine());

			logoutSly = new Xamarin.Forms.StackLayout {
				Spacing=0,
				IsVisible = false,
				Children={
					new Xamarin.Forms.StackLayout{HeightRequest=15},
					GetLine(),
					GetStack("退出登录","iconfont_qiehuan.png",(e) => {
						// On confirm, LoginPage is pushed with OpenActivityMode 1 before
						// App.Logout(false), and ReLoad runs last so it sees the user state the
						// logout leaves behind. Cancel does nothing.
						AllInterface.Dialog.Confirm("确定要退出登录吗？",() => {
							var lc = new LoginPage(null,null);
							lc.OpenActivityMode=1;
							AllInterface.NavigationPage.PushPage(lc);
							App.Logout(false);
							ReLoad();
						},() => {
						},"提示","确定","取消");
					}),
					GetLine(),
				}
			};
			sly.Children.Add (logoutSly);
			if (user != null) {
				logoutSly.IsVisible = true;
			}
			var ddlel = new Xamarin.Forms.StackLayout{
				Padding=new Thickness(10,15,10,10),
				Children={
					new Label{ Text = "扫一扫下载：",FontSize=16,TextColor=Color.Black	},
					new LorsaliaImage{ Source="ddler.png" },
				},
			};			
			sly.Children.Add (ddlel);
			// On iOS a 50-unit spacer ends the scrolling content.
			if(Device.OS == TargetPlatform.iOS){
				sly.Children.Add (new Xamarin.Forms.StackLayout () { 
					HeightRequest=50,
				});
			}
			Content = new Xamarin.Forms.StackLayout () {
				Children = {
					Common.GetHead("订得乐"),
					new Xamarin.Forms.ScrollView{
						Content=sly,
						VerticalOptions=LayoutOptions.FillAndExpand,
					},
				}
			};
		}
		/// <summary>
		/// Three outcomes: no user hides both groups, a salesperson sees only logout, and any other
		/// user sees both.
		/// </summary>
		public void ReLoad(){
			user = CurrentUser.GetUser ();
			if (user==null) {
				logoutSly.IsVisible = false;
				yijianSly.IsVisible = false;
			} else {
				logoutSly.IsVisible = true;
				if (!user.IsSale) {
					yijianSly.IsVisible = true;
				} else {
					yijianSly.IsVisible = false;
				}
			}
		}
		/// <summary>
		/// A 40-unit-high white row with icon, expanding label and arrow; ClickAction is set only
		/// when action is given, and it passes null.
		/// </summary>
		ExStackLayout GetStack(string labelText,string img,Action<object> action = null){
			var stack = new ExStackLayout {
				HeightRequest=40,
				Padding=new Thickness(10,5,10,5),
				Children = {
					new LorsaliaImage{ 
						Source=img,
						HeightRequest=23,
						WidthRequest=23
					},
					new Label {
						Text = labelText,
						TextColor = Color.FromHex ("333"),
						HorizontalOptions = LayoutOptions.StartAndExpand,
						VerticalOptions=LayoutOptions.CenterAndExpand,
						FontSize = 15,
					},
					new LorsaliaImage{ 
						Source="settingcell_arrow.png",
						HeightRequest=10,
						VerticalOptions=LayoutOptions.CenterAndExpand
					},
				},
				Orientation = StackOrientation.Horizontal,
				BackgroundColor=Color.White,
			};
			if (action != null) {
				stack.ClickAction = () => {
					action ( null);
				}; 
			}
			return stack;
		}
		/// <summary>
		/// A 1-unit separator placed between rows.
		/// </summary>
		Xamarin.Forms.StackLayout GetLine(){
			return new Xamarin.Forms.StackLayout { 
				BackgroundColor = Color.FromHex ("e5e7e6"), 
				HeightRequest = 1, 
			};
		}

	}
}
