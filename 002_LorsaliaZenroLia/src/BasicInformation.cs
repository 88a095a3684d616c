/*
 * Shows the signed-in user's profile as a scrollable list of labelled rows, filled in from a
 * server request that carries the stored token. The constructor sets the page title and
 * background, starts the request, then sets the page content to the inherited `stack`. The
 * response callback creates the value labels, builds the row sections and appends a ScrollView to
 * that `stack`, so the label fields stay null until the callback has run. Rows are built with the
 * `GetContent` overloads, `GetContent2` and `GetLine`. Tapping an editable row pushes an edit page
 * and passes it the row's label.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
	public class BasicInformation : BasePage
	{
		public BasicInformation ()
		{
			showLabel.Text = "个人资料";
			this.BackgroundColor = Color.FromHex ("F0F0F0");
			getUserInfo ();
			// `stack` becomes the content before any profile data is shown; `getUserInfo` adds the
			// rows to it later, from its callback.
			Content = stack;
		}

		#region 基本信息

		/// <summary>
		/// 修改(名称.....)
		/// </summary>
		Label cName;

		/// <summary>
		/// 手机（账号）
		/// </summary>
		Label userPhone;

		/// <summary>
		/// 电话 
		/// </summary>
		Label userPhoneInfo;

		/// <summary>
		/// QQ
		/// </summary>
		Label userQQ;

		/// <summary>
		/// 地区
		/// </summary>
		Label addRess;

		/// <summary>
		/// 详细地址
		/// </summary>
		Label addRessInfo;

		// 简介
		Label SynopsisInfo;
		// 配送
		Label DeliveryInfo;

		#endregion

		#region "内容"

		/// <summary>
		/// 获取换行（用户）
		/// </summary>
		/// <returns>The content.</returns>
		View GetContent(string nameLab, Label tlab,Action<object> action,bool isFalg=true)
		{
			// Left column with the bold caption. Only this overload fixes the caption width at
			// 100, so values line up across rows.
			StackLayout tLeft = new StackLayout {
				Padding=new Thickness(10,0,0,0),
				Children = {
					new Label { 
						Text = nameLab,
						TextColor=Color.FromHex("6d6d6d"),
						FontSize=14, 
						WidthRequest=100,
						HorizontalOptions = LayoutOptions.StartAndExpand ,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						FontAttributes=FontAttributes.Bold
					}

				},
				HorizontalOptions = LayoutOptions.StartAndExpand 
			};



			// Arrow marking a tappable row. On Android its height is pinned to 14 so the 35-high
			// row keeps its size.
			LorsaliaImage image = new LorsaliaImage () {
				Source = "settingcell_arrow.png",
				VerticalOptions=LayoutOptions.CenterAndExpand,
				HorizontalOptions=LayoutOptions.EndAndExpand
			};
			if (Device.OS == TargetPlatform.Android) {
				image.HeightRequest = 14;
			}

			StackLayout tRight = new StackLayout {
				Padding=new Thickness(0,0,10,0),
				Children = {
					tlab,
					new StackLayout{ Children = { image }, Padding = new Thickness (5, 0, 0, 0) }
				},
				Orientation = StackOrientation.Horizontal,
				Spacing=5,
				HorizontalOptions=LayoutOptions.EndAndExpand
			};

			StackLayout bottom = new StackLayout {
				BackgroundColor = Color.White,
				Orientation = StackOrientation.Horizontal,
				VerticalOptions =  LayoutOptions.FillAndExpand ,
				HeightRequest=35
			};

			// With isFalg true the row shows caption, value and arrow. With false it shows caption
			// and the bare label, and the row's own right padding of 10 replaces the padding
			// tRight would have given.
			if (isFalg) {
				bottom.Children.Add (tLeft);
				bottom.Children.Add (tRight);
			} else {
				bottom.Padding = new Thickness (0, 0, 10, 0);
				bottom.Children.Add (tLeft);
				bottom.Children.Add (tlab);
			}
		

			// A null action leaves the row with no tap handler. Callers that pass an empty lambda
			// still get a tap recognizer that does nothing.
			if(action!=null)
			bottom.GestureRecognizers.Add(new TapGestureRecognizer{Command=new Command(action)});

			return bottom;



		}

		/// <summary>
		/// 获取换行（用户）
		/// </summary>
		/// <returns>The content.</returns>
		View GetContent(string nameLab,LorsaliaImage tlab,Action<object> action)
		{
			// Same row layout, but it shows an image in place of the value label. The caption has
			// no fixed width, and the arrow is always shown.
			StackLayout tLeft = new StackLayout {
				Padding=new Thickness(10,0,0,0),
				Children = {
					new Label { 
						Text = nameLab,
						TextColor=Color.FromHex("6d6d6d"),
						FontSize=14, 
						HorizontalOptions = LayoutOptions.StartAndExpand ,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						FontAttributes=FontAttributes.Bold
					}

				},
				HorizontalOptions = LayoutOptions.StartAndExpand 
			};



			LorsaliaImage image = new LorsaliaImage () {
				Source = "settingcell_arrow.png",
				VerticalOptions=LayoutOptions.CenterAndExpand,
				HorizontalOptions=LayoutOptions.EndAndExpand
			};
			if (Device.OS == TargetPlatform.Android) {
				image.HeightRequest = 14;
			}

			StackLayout tRight = new StackLayout {
				Padding=new Thickness(0,0,10,0),
				Children = {
					tlab,
					new StackLayout{ Children = { image }, Padding = new Thickness (5, 0, 0, 0) }
				},
				Orientation = StackOrientation.Horizontal,
				Spacing=5,
				HorizontalOptions=LayoutOptions.EndAndExpand
			};

			var top = new StackLayout {
				Children = {
					tLeft,
					tRight
				},
				BackgroundColor = Color.White,
				Orientation = StackOrientation.Horizontal,
				VerticalOptions =  LayoutOptions.FillAndExpand ,
				HeightRequest=35
			};


			if(action!=null)
				top.GestureRecognizers.Add(new TapGestureRecognizer{Command=new Command(action)});

			return top;



		}

		/// <summary>
		/// 获取内容(简介....)
		/// </summary>
		/// <returns>The content.</returns>
		View GetContent2(string nameLab,Label tlab,Action<object> action)
		{
			// The caption sits above the value, because StackLayout stacks vertically by default.
			// There is no fixed height, so long text such as the synopsis can take several lines.
			StackLayout tLeft = new StackLayout
			{
				Padding = new Thickness(5,0,0,0),
				Children = {
					new Label { 
						Text = nameLab,
						TextColor=Color.FromHex("6d6d6d"),
						FontSize=14, 
						HorizontalOptions = LayoutOptions.StartAndExpand ,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						FontAttributes=FontAttributes.Bold
					}

				},
				HorizontalOptions = LayoutOptions.StartAndExpand 
			};

			var top = new StackLayout {
				Padding=new Thickness(0,0,5,0),
				Children = {
					tLeft,
					new StackLayout {
						Padding=new Thickness(5,0,5,5),
						Children={tlab},
						HorizontalOptions=LayoutOptions.StartAndExpand
					}
				},
				BackgroundColor = Color.White,
				VerticalOptions =  LayoutOptions.FillAndExpand ,
			};

			if(action!=null)
				top.GestureRecognizers.Add(new TapGestureRecognizer{Command=new Command(action)});

			return top;
		}


		/// <summary>
		/// 获取线条
		/// </summary>
		/// <returns>The line.</returns>
		View GetLine()
		{
			// A 1-unit-high grey stack used as a divider between rows and around each section.
			StackLayout stackLayout=new StackLayout{
				HeightRequest=1,
				BackgroundColor=Color.FromHex("d6d3d3"),
				Spacing=0
			};

			return stackLayout;
		}
		#endregion

		/// <summary>
		/// 获取顶部区域
		/// </summary>
		/// <returns>The top layout.</returns>
		View GetTopLayout()
		{
			// Header bar with a close icon in column 0 and the centred title in column 1. On iOS,
			// 20 units of top padding push it below the status bar.
			var mLayout=new Grid{
				BackgroundColor = Color.FromHex ("0092de"),
				RowSpacing=0,
				ColumnSpacing=0 
			};
			if(Device.OS==TargetPlatform.iOS)
				mLayout.Padding=new Thickness(0,20,0,0);
			// The star widths split the width 30:40:30. On a 320-wide screen that gives columns of
			// 96, 128 and 96.
			mLayout.ColumnDefinitions.Add (new ColumnDefinition { Width =new GridLength(30,GridUnitType.Star)});
			mLayout.ColumnDefinitions.Add (new ColumnDefinition { Width =new GridLength(40,GridUnitType.Star) });
			mLayout.ColumnDefinitions.Add (new ColumnDefinition { Width =new GridLength(30,GridUnitType.Star) });
			mLayout.RowDefinitions.Add (new RowDefinition { Height = new GridLength(40,GridUnitType.Absolute) });
			mLayout.Children.Add (new StackLayout{Children={new LorsaliaImage{Source="top_navigation_close.png",}},Padding=new Thickness(5,0,0,0),VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.StartAndExpand},0,0);
			mLayout.Children.Add (new StackLayout{Children={new Label{Text="个人资料",FontSize=18,TextColor=Color.White,HorizontalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold}},Padding=new Thickness(5,0,0,0),VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.FillAndExpand},1,0);
			return mLayout;
		}

		/// <summary>
		/// 获取个人信息
		/// </summary>
		void getUserInfo()
		{
			// Posts "token=<stored token>" and receives a parsed UserInformation in the callback.
			// A null result leaves the page with no rows.
			User user = CurrentUser.GetUser ();
			HttpClient.PostAsync<UserInformation> (UrlBind.UserInfo, "token=" + user.Token, new Callback<UserInformation> (mUser => {
				if(mUser!=null)
				{
					// Reads the cached user again inside the callback, so the flag update below
					// works on a fresh copy.
					User muser=CurrentUser.GetUser();
					if(muser!=null)
					{
						// This runs only for users who are not sales, have UserType above 1 and
						// are not yet flagged. If the server returns a non-blank detailed address,
						// IsAddress is set and the "userkey" cache entry is deleted and written
						// again with the updated user.
						if(!muser.IsSale&&muser.UserType>1&&!muser.IsAddress)
						{
							if(!string.IsNullOrWhiteSpace(mUser.ShouAddress))
							{
								muser.IsAddress=true;
								AllInterface.StorageCache.Delete("userkey");
								AllInterface.StorageCache.Set<User> ("userkey", muser);
							}
						}
					}

					// The labels are created here, not in the constructor, because they are passed
					// to the row builders and the edit pages below.
					cName=new Label{TextColor=Color.FromHex("949494"),FontSize=14,HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold};
					userPhone=new Label{TextColor=Color.FromHex("949494"),FontSize=14,HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold};
					userPhoneInfo=new Label{TextColor=Color.FromHex("949494"),FontSize=14,HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold};

					// Sections are 10 apart. Inside a section the rows touch, with a divider above
					// and below each row.
					StackLayout scLayout=new StackLayout{
						VerticalOptions=LayoutOptions.FillAndExpand,
						Spacing=10,
						Children={
							new StackLayout{Children={
									GetLine(),
									GetContent("名称",cName,e=>{
										
										// Only UserType 1 can edit the name. The same condition is
										// passed as isFalg, so the arrow appears only when tapping
										// does something.
										if(mUser.UserType.Equals(1))
											AllInterface.NavigationPage.PushPage(new UpdateBasicInformation(cName,"修改用户名称",6));
									},mUser.UserType.Equals(1)),
									GetLine()
								}, Spacing = 0},
							//分割
							mUser.UserType.Equals(1)?
								new StackLayout{Children={
									GetLine(),
									GetContent("手机（账号）",userPhone,e=>{},false),
									GetLine()
								}, Spacing = 0}
							:new StackLayout{Children={
									GetLine(),
									GetContent("手机（账号）",userPhone,e=>{},false),
									GetLine(),
									GetContent("电话",userPhoneInfo,e=>{
										//跳转修改
										AllInterface.NavigationPage.PushPage(new UpdateBasicInformation(userPhoneInfo,"修改用户电话",1));
									}),
									GetLine()

								}, Spacing = 0},
							//分割
							new StackLayout{Children={
									GetLine(),
									GetContent("QQ／微信",userQQ=new Label{TextColor=Color.FromHex("949494"),FontSize=14,HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold},e=>{
										//跳转修改
										AllInterface.NavigationPage.PushPage(new UpdateBasicInformation(userQQ,"修改QQ／微信",2));
									}),
									GetLine(),
								}, Spacing = 0},
							//分割
							new StackLayout{Children={
									GetLine(),
									GetContent("地区",addRess=new Label{TextColor=Color.FromHex("949494"),FontSize=14,HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold},e=>{
										// As with the name row, the region picker opens and the
										// arrow shows only for UserType 1.
										if(mUser.UserType.Equals(1))
											AllInterface.NavigationPage.PushPage(new SelectAddRess(addRess,true));
									},mUser.UserType.Equals(1)),
									GetLine(),
									GetContent("详细地址",addRessInfo=new Label{TextColor=Color.FromHex("949494"),FontSize=14,HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold},e=>{
										//跳转修改
										AllInterface.NavigationPage.PushPage(new UpdateBasicInformation(addRessInfo,"修改地址信息",3));
									}),
									GetLine()
								}, Spacing = 0}
						}
					};

					#region 加载非学员的信息

					// Users whose UserType is not 1 also get a synopsis section that opens its own
					// edit page.
					if(mUser.UserType!=1)
					{
						SynopsisInfo=new Label{TextColor=Color.FromHex("949494"),FontSize=14,HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold};
						DeliveryInfo=new Label{TextColor=Color.FromHex("949494"),FontSize=14,HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold};
						scLayout.Children.Add(new StackLayout{Children={
								GetLine(),
								GetContent2("简 介",SynopsisInfo,e=>{
									//跳转修改
									AllInterface.NavigationPage.PushPage(new UpdateBasicInformation(SynopsisInfo,"修改地址信息",4,true));
								}),
								GetLine()
							}, Spacing = 0});
					}

					#endregion

					// Pops this page off the navigation stack.
					Button backButton=new Button{TextColor=Color.White,BackgroundColor = Color.FromHex ("0092de"),Text="返  回",FontAttributes=FontAttributes.Bold,FontSize=16};
					scLayout.Children.Add(new StackLayout{Children={backButton},Padding=new Thickness(10,20,10,10)});
					backButton.Clicked+=(sender,e)=>{
						AllInterface.NavigationPage.PopPage();
					};

					// Wrapping the list in a ScrollView keeps rows below the screen's height
					// reachable.
					ScrollView sView=new ScrollView{Content=scLayout,VerticalOptions=LayoutOptions.FillAndExpand};

					(stack as StackLayout).Children.Add(sView);

					// The texts are set after the layout is built, on the same label instances
					// that the edit pages received.
					cName.Text=mUser.Nike;
					userPhone.Text=mUser.Phone;
					userPhoneInfo.Text=mUser.Tel;
					userQQ.Text=mUser.QQ;
					// For example, province "P", city "C", area "A" and no CircleId give "P,C,A".
					// With a CircleId and CircleName "X" the result is "P,C,A,X". A null name
					// leaves an empty segment, as in "P,,A".
					addRess.Text=(mUser.ProvinceName+","+mUser.CityName+","+mUser.AreaName+(mUser.CircleId.HasValue?","+mUser.CircleName:string.Empty));
					addRessInfo.Text=mUser.ShouAddress;

					// This uses the same condition under which SynopsisInfo was created, so the
					// label is not null here.
					if(mUser.UserType!=1)
						SynopsisInfo.Text=mUser.CompInfo;

					// UserType 2 is a case of UserType not being 1, so DeliveryInfo was created
					// above.
					if(mUser.UserType==2)
						DeliveryInfo.Text=mUser.PeiSong;


				}
			}), null, 25);
		}


	}
}
