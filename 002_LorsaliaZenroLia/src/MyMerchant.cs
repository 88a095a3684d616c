/*
 * Shows a scrolling list of user records fetched from the server one page at a time, with an
 * optional city filter and a search bar that fades in and out. The constructor builds the header
 * rows, the search toggle and an overlay layout, then calls Bind once for page 1. Scrolling to the
 * bottom calls Bind with the next page number, and the search icon resets to page 1 and clears the
 * list first. Bind posts the page, keyword, token and optional city, then appends one GetCell row
 * plus a separator for each returned record. Each row can change the record's type, delete it, set
 * its balance or open its details page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TwinTechsForms;
using TwinTechs.Tools;
using XLabs.Forms.Controls;
using XLabs.Forms;
using TwinTechs.Imports.Json;

namespace Lorsalia.ZenroLia {
	public class MyMerchant : BasePage {

		/// <summary>
		/// Guards paging: it is cleared before a next-page request and set again by Bind's reply,
		/// so repeated bottom hits while a request is pending do not skip page numbers.
		/// </summary>
		private bool ispage = true;

		private ExScrollView sc;

		private StackLayout slContent = new StackLayout();

		/// <summary>
		/// Bind reads this label's StyleId as the city filter; the label is handed to the city
		/// picker page.
		/// </summary>
		private Label addRess = new Label () {
			Text = "选择查询地区",
			TextColor = Color.FromHex("949494"),
			FontSize = 14,
			HorizontalOptions = LayoutOptions.End,
			VerticalOptions = LayoutOptions.CenterAndExpand,
			FontAttributes = FontAttributes.Bold,
		};

		/// <summary>
		/// Page number sent to the server; it starts at 1, the bottom-scroll command increments it,
		/// and a search resets it to 1.
		/// </summary>
		public int page = 1;

		private ExtendedEntry searchTxt = new XLabs.Forms.Controls.ExtendedEntry () {
			BackgroundColor = Color.White,
			HasBorder = true,
			TextColor=Color.FromHex("333"),
			HorizontalOptions = LayoutOptions.FillAndExpand,
			VerticalOptions =  LayoutOptions.CenterAndExpand
		};

		private LorsaliaImage searchImg = new LorsaliaImage () {

			Source = ImageSource.FromFile ("icon_sousuo.png"),
			HeightRequest = 25,
			WidthRequest = 25,
			VerticalOptions = LayoutOptions.CenterAndExpand
		};

		/// <summary>
		/// Read once when the page is created, so every request made from this page sends this
		/// user's token.
		/// </summary>
		private User mUser = CurrentUser.GetUser();

		public MyMerchant()
		{
            base.BackgroundColor = Color.White;

			showLabel.Text = "我的商家";

			stack.Children.Add(GetLine());
			// The location row only appears when the user has a province, since the picker page
			// needs that id.
			if (mUser.ProvinceId.HasValue) {
				stack.Children.Add(GetContent("查询地区", addRess, e => {
					AllInterface.NavigationPage.PushPage(new SelectCityByProvice(mUser.ProvinceId.Value, addRess, this, null));
				}));
			}
			stack.Children.Add(GetLine());

			sc = new ExScrollView () {
				BackgroundColor = Color.White,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Content = slContent
			};
            MR.Gestures.StackLayout srLy = new MR.Gestures.StackLayout()
            {
                WidthRequest = 50,
                HeightRequest = 50,
                Children ={
                         new LorsaliaImage () {
                            Source = ImageSource.FromFile ("icon_sousuo.png"),
            				HeightRequest = 25,
            				WidthRequest = 25,
            				VerticalOptions = LayoutOptions.CenterAndExpand
            			}
                    }
            };

			var sreachLy = GetSreach();

            srLy.Tapped += (sender, e) =>
            {
                // Hiding fades opacity from 1 to 0 over 250 ms and sets IsVisible false only when
                // the fade finishes. Showing sets IsVisible true first so the fade-in from 0 to 1
                // can be seen.
                if (sreachLy.IsVisible)
                {
                    srLy.BackgroundColor = Color.Transparent;
                    this.Animate("sreachhide", d => sreachLy.Opacity = d, 1, 0, length: 250, finished: (d, b) =>
                    {
                        sreachLy.IsVisible = false;
                    });
                }
                else
                {
                    srLy.BackgroundColor = Color.FromHex("096dc0");
                    sreachLy.IsVisible = true;
                    this.Animate("sreachshow", d => sreachLy.Opacity = d, 0, 1, length: 250);
                }

            };




			// Loads page 1 without clearing, since the list is still empty at this point.
			Bind (false);

            rightSl.Children.Add(srLy);

            RelativeLayout rLayout = new RelativeLayout() {
				VerticalOptions = LayoutOptions.FillAndExpand,
			};
            // The scroll view fills the whole layout, and the search bar added next is placed at
            // the same origin with a height of 80. The bar therefore overlays the top of the list
            // instead of pushing it down.
            rLayout.Children.Add(
                new StackLayout { Spacing = 0, Children = { sc } }, Constraint.Constant(0), Constraint.Constant(0),
                Constraint.RelativeToParent((RelativeLayout p) => p.Width),
                Constraint.RelativeToParent((RelativeLayout p) =>p.Height));

            rLayout.Children.Add(
                sreachLy, Constraint.Constant(0), Constraint.Constant(0),
                Constraint.RelativeToParent((RelativeLayout p) => p.Width),
                Constraint.RelativeToParent((RelativeLayout p) =>80));

            stack.Children.Add(rLayout);
			this.Content = stack;

			// Appends the next page without clearing. Example: with page at 1 and ispage true,
			// reaching the bottom sets ispage false and requests page 2, and further bottom hits
			// do nothing until the reply arrives.
			sc.BottomCommand = new Command (e => {
				if (!ispage) return;
				ispage = false;
				page++;
				Bind ();
			});

			// A search starts over: page goes back to 1, the list is cleared, and the bar fades
			// out as in the toggle above. Because Bind's reply sets ispage from the row count, a
			// search also restarts paging after an earlier empty page.
			LorsaliaExpand.OnClick (searchImg, () => {
				page = 1;
				Bind (true);

                    srLy.BackgroundColor = Color.Transparent;
                    this.Animate("sreachhide", d => sreachLy.Opacity = d, 1, 0, length: 250, finished: (d, b) =>
                    {
                        sreachLy.IsVisible = false;
                    });

            });

		}

		public void Bind(bool isclear = false) {

			if (isclear) {
				slContent.Children.Clear ();
			}

			// The search text is URL-encoded into the form body, so an '&' or '=' typed in the
			// search box stays part of the key.
			var parma = $"page={page}&tid=1&key={Uri.EscapeDataString(searchTxt.Text ?? string.Empty)}&token={mUser.Token}";

			// Adds the city only when StyleId holds a value, so with no city chosen the query is
			// not filtered by area.
			if (!string.IsNullOrEmpty (addRess.StyleId)) {
				parma += "&city=" + addRess.StyleId;
			}

			HttpClient.PostAsync<List<circleUser>> (UrlBind.MyRegUser, parma, new Callback<List<circleUser>> (mlist => {
                // ispage is set back to true only when the reply holds rows, so scrolling to the
                // bottom stops requesting pages after the server has returned an empty list.
                ispage = mlist.Count > 0;
                for (int i = 0; i < mlist.Count; i++) {
					slContent.Children.Add (GetCell (mlist [i],i));
					slContent.Children.Add (Common.GetLine (1));
				}
			}))
			;
		}

		/// <summary>
		/// The bar starts hidden and holds the shared search entry and search icon fields, which
		/// the constructor's click handler also uses.
		/// </summary>
		private StackLayout GetSreach() {

            StackLayout stack = new StackLayout()
            {
                BackgroundColor = Color.FromHex("e5e5e5"),
                HeightRequest = 80,
                Spacing = 10,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 0, 10, 0),
				IsVisible=false

            };

			

			stack.Children.Add(searchTxt);

            stack.Children.Add(searchImg);

            return stack;


        }


		/// <summary>
		/// The index argument is not read in this method.
		/// </summary>
		private StackLayout GetCell(circleUser m,int index) {
			var sl = new MR.Gestures.StackLayout () {
				Padding=new Thickness(5,0,0,5),
				Orientation=StackOrientation.Horizontal,
				BackgroundColor=Color.White
			};

			var btn = new Button {
				TextColor = Color.White,
				BackgroundColor = Color.FromHex ("0092de"),
				Text = "修  改",
				HeightRequest = 30,
				FontAttributes = FontAttributes.Bold,
				FontSize = 10,
				BorderRadius = 2
			};
			// On iOS only, the button gets a fixed width of 45.
			if (Device.OS == TargetPlatform.iOS) {
				btn.WidthRequest = 45;
			}

			var img = new LorsaliaImage () {
				HeightRequest = 50,
				WidthRequest = 50,
				Source = m.Avatar,
				IsCircle=true
			};

			var nikename = new MR.Gestures.Label () {
				TextColor = Color.FromHex ("535151"),
				FontSize = 17,
				Text = m.Nike,
			};

			var addressLab = new Label () {
				TextColor = Color.FromHex ("a8a8a8"),
				FontSize = 14,
				Text = m.address,
			};

			var balanceLab = new Label {
				TextColor = Color.Red,
				FontSize = 12,
				Text = "余额："+m.UserBalance
			};

			var agentCode = new Label {
				TextColor = Color.Red,
				FontSize = 12
			};

			// Only type ids 1 to 3 get a text; any other value leaves the label empty.
			switch (m.TypeId) {
			case 1:
				agentCode.Text = "分销用户";
				break;
			case 2:
				agentCode.Text = "商超用户";
				break;
			case 3:
				agentCode.Text = "流通用户";
				break;
			}

			//fengan
			sl.Children.Add (new StackLayout {
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Children = {
					img,

				}
			});

			//fengzhon
			sl.Children.Add (new StackLayout {
				Padding=new Thickness(0,2,2,0),
				Children = {
					new StackLayout() {
						// Example: with Common.GetWidth() returning 360, the text column is 360 /
						// 1.2 - 30 = 270 wide.
						Children = {
							nikename,
							addressLab,
							new StackLayout{
								Orientation = StackOrientation.Horizontal,
								Spacing = 20,
								Children = {agentCode,balanceLab}
							}

						},
						WidthRequest = Common.GetWidth () / 1.2 - 30
					}

				}
			});
			//fengyou
			sl.Children.Add (new StackLayout {
				Padding=new Thickness(0,10,2,0),
				Children = {
					btn
				}
			});

			// The dictionary keys double as type ids. The selected key is posted as hzid, and on
			// status 1 the same key looks up the new label text, so the row updates without
			// reloading the list.
			btn.Clicked += (sender, e) => {
				Dictionary<string, string> dicStr = new Dictionary<string,string>();
				dicStr.Add("1","分销用户");
				dicStr.Add("2","商超用户");
				dicStr.Add("3","流通用户");

				AllInterface.Dialog.ActionSheet("修改我的商家级别",
				                                dicStr,
				                                str => {


					var parma = string.Format("uid={0}&hzid={1}&token={2}",m.Id,str,mUser.Token);

					HttpClient.PostAsync<PublicModel>(UrlBind.UpdateHz, parma, new Callback<PublicModel>(o => {
						if(o.status.Equals(1)){
							agentCode.Text = dicStr[str].ToString();
							AllInterface.Dialog.Toast("操作成功",2.5);
						}else{
							AllInterface.Dialog.Toast(o.msg, 2.5);
						}
					}));

				},
				                                "取消", null);
			};

			// A long press offers delete or set balance. Delete asks for confirmation first, and
			// on success it only hides this row; the separator Bind added after it stays in place.
			sl.LongPressing += (sender, e) => {

				AllInterface.Dialog.ActionSheet("选择操作",new[]{"删除","设置余额"},str => {

					if(str=="删除"){

						AllInterface.Dialog.Confirm("本条数据删除后，与该用户的所有订单信息，将全部删除，请慎重！",() => {

							var parma = string.Format("userId={0}&token={1}", m.Id, mUser.Token);

							HttpClient.PostAsync<PublicModel>(UrlBind.DeleteHeZuo, parma, new Callback<PublicModel>(o => {
								if (o.status.Equals(1)) {
									sl.IsVisible= false;
									AllInterface.Dialog.Toast("操作成功", 2.5);
								} else {
									AllInterface.Dialog.Toast(o.msg, 2.5);
								}
							}));


						}, ()=>{},"提示","确定","取消");
					}
					else{
						// The balance label is passed to the next page along with the record id.
						AllInterface.NavigationPage.PushPage(new SetUserBalance(m.Id, balanceLab));
					}
					
				},"取消",null,Color.Red, Color.Blue);
			};

			// Tapping the name or the avatar opens the same details page for this record.
			nikename.Tapped += (sender, e) => {
				AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id,m.Nike));
			};

			LorsaliaExpand.OnClick (img, () => {
				AllInterface.NavigationPage.PushPage (new BasicInformationShow (m.Id,m.Nike));
			});

			return sl;
		}

		/// <summary>
		/// Builds a tappable row with a caption on the left and the given value label plus an arrow
		/// on the right. The tap command is only attached when action is not null.
		/// </summary>
		private View GetContent(string nameLab,Label tlab,Action<Object> action){
			StackLayout layout = new StackLayout()
			{
				HeightRequest = 80,
				Padding = new Thickness(10, 0, 0, 0),
				Children ={
					new Label()
					{
						Text = nameLab,
						TextColor = Color.FromHex("6d6d6d"),
						FontSize = 14,
						HorizontalOptions = LayoutOptions.StartAndExpand,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						FontAttributes = FontAttributes.Bold
					}
				},
				HorizontalOptions = LayoutOptions.StartAndExpand,
				
			};

			LorsaliaImage img = new LorsaliaImage()
			{
				Source = ImageSource.FromFile("settingcell_arrow.png"),
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.EndAndExpand
			};

			// On Android only, the arrow's height is fixed at 14.
			if (Device.OS == TargetPlatform.Android) {
				img.HeightRequest = 14;
			}

			


			var rightSl = new StackLayout () {
				Padding=new Thickness(0,8,10,8),
				Children = {
					tlab,

					new StackLayout(){
						Children ={
							img
						},
						Padding=new Thickness(5,0,0,0)
					}
				},
				Orientation=StackOrientation.Horizontal,
				Spacing=5,
				HorizontalOptions=LayoutOptions.EndAndExpand
			};

			StackLayout sl = new StackLayout()
			{
				Children ={
					layout,rightSl
				},
				BackgroundColor = Color.FromHex("B0C4DE"),
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 40
			};

			if(action!=null)
			sl.GestureRecognizers.Add(new TapGestureRecognizer{ Command = new Command(action)});

			return sl;
		}

		//画线
		private View GetLine()
		{
			// A 1-unit-high grey strip used as a row separator.
			StackLayout layout = new StackLayout()
			{
				HeightRequest = 1,
				BackgroundColor = Color.FromHex("d6d3d3"),
				Spacing = 0
			};
			return layout;
		}

	}
}
