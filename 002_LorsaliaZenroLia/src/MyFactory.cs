/*
 * Builds a page that loads a list of users from the server one page at a time and shows each user
 * as a row in a scroll view. A search bar sits over the top of the list and can be shown or
 * hidden. The fields page, ispage, slContent and searchTxt are shared by the constructor, Bind and
 * the scroll and search handlers. Bind always appends rows, so a new search clears the list and
 * resets the page first. In each row, tapping the avatar or name opens a detail page, the button
 * opens an order page, and a long press posts a delete request.
 */
using System;
using System.Collections.Generic;
using MR.Gestures;
using Xamarin.Forms;
using StackLayout = MR.Gestures.StackLayout;
using Label = MR.Gestures.Label;

namespace Lorsalia.ZenroLia
{
	public class MyFactory:BasePage
	{
		/// <summary>
		/// True when another page may be requested. It is cleared as soon as a page request starts,
		/// and Bind's reply sets it again.
		/// </summary>
		private bool ispage=true;
		ExScrollView sc;
		Xamarin.Forms.StackLayout slContent = new Xamarin.Forms.StackLayout();
		Xamarin.Forms.Label addRess = new Xamarin.Forms.Label(){
			Text = "选择查询地区",
			TextColor = Color.FromHex("949494"),
			FontSize = 14,
			HorizontalOptions = LayoutOptions.End,
			VerticalOptions = LayoutOptions.CenterAndExpand,
			FontAttributes = FontAttributes.Bold
		};
		/// <summary>
		/// Page number sent to the server, starting at 1. Scrolling to the bottom raises it, and a
		/// search sets it back to 1.
		/// </summary>
		int page = 1;
		XLabs.Forms.Controls.ExtendedEntry searchTxt = new XLabs.Forms.Controls.ExtendedEntry(){
			BackgroundColor=Color.White,
			HasBorder=true,
			TextColor = Color.FromHex("333"),
			HorizontalOptions = LayoutOptions.FillAndExpand,
			VerticalOptions = LayoutOptions.CenterAndExpand

		};
		LorsaliaImage searchImg = new LorsaliaImage
		{
			Source = "icon_sousuo.png",
			HeightRequest = 25,
			WidthRequest = 25,
			VerticalOptions = LayoutOptions.CenterAndExpand
		};
		User mUser;
		public MyFactory()
		{
			mUser = CurrentUser.GetUser();
			this.BackgroundColor = Color.White;
			showLabel.Text = "我的厂家";
			this.stack.Children.Add(GetLine());
			sc = new ExScrollView {BackgroundColor = Color.White, VerticalOptions = LayoutOptions.FillAndExpand};
			sc.Content = slContent;
			// Header button that shows or hides the search bar. Its background is highlighted
			// while the bar is open.
			var srLy = new StackLayout {
				Children = {
						new LorsaliaImage
						{
							Source = "icon_sousuo.png",
							HeightRequest = 25,
							WidthRequest = 25,
							VerticalOptions = LayoutOptions.CenterAndExpand
						}
				},
				WidthRequest = 50,
				HeightRequest = 50
			};
			var sreachLy = GetSreach();
			srLy.Tapped += (object sender, TapEventArgs e) =>
			{
				if (sreachLy.IsVisible)
				{
					srLy.BackgroundColor = Color.Transparent;
				// IsVisible is cleared only in the finished callback, so the bar stays laid out
				// while it fades out over 250 ms.
				this.Animate("sreachhide",d => sreachLy.Opacity = d,1,0,length:(uint)250,finished:(d, b) => sreachLy.IsVisible = false);
				}
				else
				{
					srLy.BackgroundColor = Color.FromHex("096dc0");
					// The bar must be visible before the fade-in starts, or the opacity change
					// from 0 to 1 would not show.
					sreachLy.IsVisible = true;
						this.Animate("sreachshow", d => sreachLy.Opacity = d, 0, 1, length: (uint)250);
				}
			};
			// Requests the first page right away. Its rows arrive asynchronously and are appended
			// to slContent.
			Bind();
			rightSl.Children.Add(srLy);
				// Both children start at the origin, so the 80-unit search bar covers the first
				// rows of the list instead of pushing them down.
				var layout = new Xamarin.Forms.RelativeLayout
				{
					Children = {
						{new Xamarin.Forms.StackLayout{
							Spacing = 0,
							Children = {
								sc
							}
						},
							Constraint.Constant(0),Constraint.Constant(0),
							Constraint.RelativeToParent( p => p.Width ),
							Constraint.RelativeToParent( p => p.Height )
						},
						{
							sreachLy,Constraint.Constant(0),Constraint.Constant(0),
							Constraint.RelativeToParent( p => p.Width ),
							Constraint.RelativeToParent( p => 80 )
						}
					},
					VerticalOptions = LayoutOptions.FillAndExpand,

				};
			this.stack.Children.Add(layout);
			this.Content = stack;

			sc.BottomCommand = new Command(e =>
			{
				// Ignores repeated bottom-of-scroll events while a request is pending or after an
				// empty page. For example, with page 2 in flight, further scrolling does nothing
				// until the reply sets ispage again.
				if (!ispage)
				{
					return;
				}
				ispage = false;
				page++;
				Bind();
			});
			searchImg.OnClick(()=>{
				// Without the reset and clear, filtered results would be appended below the old
				// list and page would keep its old value.
				page = 1;
				this.slContent.Children.Clear();
				Bind();
				srLy.BackgroundColor = Color.Transparent;
				this.Animate("sreachhide",d => sreachLy.Opacity = d,1,0,length:(uint)250,finished:(d, b) => sreachLy.IsVisible = false);
			});
			
			 
		}

		/// <summary>
		/// Posts one page request and appends every returned user as a cell followed by a divider.
		/// It never clears slContent; that is the caller's job.
		/// </summary>
		private void Bind()
		{
		   // Each request asks for one page of results filtered by whatever is in the search box.
		   // The text is URL-encoded, so the keyword arrives as typed.
		   string vars = "page=" + page + "&tid=2&key=" + Uri.EscapeDataString(searchTxt.Text ?? string.Empty) + "&token=" + mUser.Token;
		  HttpClient.PostAsync<List<circleUser>>(UrlBind.MyRegUser, vars, mlist =>
		  {
			  // The flag is set back to true only when the reply holds rows, so scrolling to the
			  // bottom stops asking for pages after an empty page comes back.
			  ispage = mlist.Count > 0;
		   for (int i = 0; i < mlist.Count; i++)
		   {
			   this.slContent.Children.Add(GetCell(mlist[i],i));
			   this.slContent.Children.Add(Common.GetLine(1));
		   }
					
					 
		  });
		}


		/// <summary>
		/// Builds the search bar, hidden at first. It holds the shared searchTxt field, which Bind
		/// reads for the keyword, and searchImg, which starts a search.
		/// </summary>
		Xamarin.Forms.StackLayout GetSreach()
		{
			var ly = new Xamarin.Forms.StackLayout
			{
				BackgroundColor = Color.FromHex("e5e5e5"),
				HeightRequest = 80,
				Spacing = 10,
				Orientation = StackOrientation.Horizontal,
				Padding = new Thickness(10,0,10,0),
				IsVisible = false
				
			};
			ly.Children.Add(searchTxt);
				ly.Children.Add(searchImg);
			return ly;
		}
		/// <summary>
		/// Builds one user row with avatar, name and address, plus an order button. All handlers
		/// capture m, so each row acts on its own user id.
		/// </summary>
		private Xamarin.Forms.StackLayout GetCell(circleUser m,int index)
		{
			var ly = new StackLayout
			{
				Padding = new Thickness(5, 0, 0, 5),
				Orientation = StackOrientation.Horizontal,
				BackgroundColor=Color.White
			};
			var downBtn = new Xamarin.Forms.Button {TextColor = Color.White, BackgroundColor = Color.FromHex("0092de"), Text = "下 单",HeightRequest = 30,FontAttributes = FontAttributes.Bold,FontSize=10,BorderRadius = 2};
			// The button gets a fixed width only on iOS. On other platforms its width follows its
			// text.
			if (Device.OS == TargetPlatform.iOS)
			{
				downBtn.WidthRequest = 45;
			}
			LorsaliaImage img = new LorsaliaImage()
			{
				HeightRequest = 50,
				WidthRequest=50,
				Source = m.Avatar,
				IsCircle = true
			};
			var nameLab = new Label
			{ 
				TextColor = Color.FromHex("535151"), 
				FontSize = 17, 
				Text = m.Nike
			};
			var jieshao = new Xamarin.Forms.Label
			{ 
				TextColor = Color.FromHex("a8a8a8"), 
				FontSize = 14, 
				Text = m.address
			};
			ly.Children.Add(new Xamarin.Forms.StackLayout
			{
				VerticalOptions=LayoutOptions.CenterAndExpand,
				Children =
				{
					img
				}
			});
			ly.Children.Add(new Xamarin.Forms.StackLayout
			{
				Padding= new Thickness(0, 2, 2, 0),
				Children =
				{
					new Xamarin.Forms.StackLayout
					{
						Children =
						{
							nameLab,
							jieshao
						},
						WidthRequest = Common.GetWidth()/1.2 - 30

					}
				}
			});
			ly.Children.Add(new Xamarin.Forms.StackLayout{
						Padding= new Thickness(0, 10, 2, 0),
						Children =
						{
							downBtn
						}
					});

			img.OnClick(()=>{
				 AllInterface.NavigationPage.PushPage( new BasicInformationShow(m.Id,m.Nike));
			});

			downBtn.Clicked += (sender, e) =>
			{
				AllInterface.NavigationPage.PushPage( new  PlaceOrderPage(m.Id));
			};
			// Sends the row's user id with the current token. A status of 1 hides this row in
			// place; it stays in slContent, and its divider stays visible.
			ly.LongPressed += (sender, e) => {
				var vars = string.Format("userId={0}&token={1}",m.Id,mUser.Token);
				HttpClient.PostAsync<PublicModel>(UrlBind.DeleteHeZuo, vars,o =>{
					if(o.status.Equals(1)){
						ly.IsVisible = false;
						AllInterface.Dialog.Toast("操作成功", 2.5);
					}
					else
					{
						AllInterface.Dialog.Toast(o.msg, 2.5);
					}
				});
			};

			nameLab.Tapped += (sender, e) => {
				AllInterface.NavigationPage.PushPage( new  BasicInformationShow(m.Id,m.Nike));
			};
			return ly;
		}
		/// <summary>
		/// Builds a 40-unit-high row with a bold caption on the left and tlab plus an arrow on the
		/// right. The tap command is added only when action is not null.
		/// </summary>
		Xamarin.Forms.View GetContent(string nameLab, Xamarin.Forms.Label tlab, Action<object> action)
		{
			var cxStack = new Xamarin.Forms.StackLayout
			{
				Padding = new Thickness(10, 0, 0, 0),
				Children =
					{
						new Xamarin.Forms.Label
						{
							Text = nameLab,
							TextColor = Color.FromHex("6d6d6d"),
							FontSize = 14,
							HorizontalOptions = LayoutOptions.StartAndExpand,
							VerticalOptions = LayoutOptions.CenterAndExpand,
							FontAttributes = FontAttributes.Bold
						}
					},
				HorizontalOptions = LayoutOptions.StartAndExpand

			};

			var cxImage = new LorsaliaImage
			{
				Source = "settingcell_arrow.png",
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.EndAndExpand
			};
			// The arrow's height is set only on Android. On other platforms it keeps the image's
			// own size.
			if (Device.OS == TargetPlatform.Android)
			{
				cxImage.HeightRequest = 14;
			}

			var speed = new Xamarin.Forms.StackLayout
			{
				Padding = new Thickness(0, 0, 10, 0),
				Children =
					{
						tlab,
						new Xamarin.Forms.StackLayout
						{
							Children =
							{
								cxImage
							},
							Padding = new Thickness(5,0,0,0)
						}
					},
				Orientation = StackOrientation.Horizontal,
				Spacing = 5,
				HorizontalOptions = LayoutOptions.EndAndExpand

			};

			var result = new Xamarin.Forms.StackLayout
			{
				Children = {
					cxStack,
					speed
				},
				BackgroundColor = Color.FromHex("B0C4DE"),
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 40
			};


			if(action != null)
			result.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(action)});

			return result;
		}
		/// <summary>
		/// Returns a one-unit-high grey divider. The constructor places it under the page header.
		/// </summary>
		Xamarin.Forms.View GetLine()
		{
			return new Xamarin.Forms.StackLayout
				{
					HeightRequest = 1,
					BackgroundColor = Color.FromHex("d6d3d3"),
					Spacing = 0
				};
		}
	}
}
