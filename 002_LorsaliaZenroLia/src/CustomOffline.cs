/*
 * Builds a form for registering a subordinate customer and posts it to the server. getUserInfo
 * assembles tappable rows from GetContent and GetLine. Each row's value label is filled by a
 * pushed editor page or an action sheet, and the confirm button later reads those same labels. On
 * confirm, the values are checked in a fixed order and joined into a URL-encoded form body. The
 * address label's Text and StyleId are split into names and ids. A response with status 1 shows
 * its message and pops the page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using XLabs.Platform.Services.IO;
namespace Lorsalia.ZenroLia
{
	public class CustomOffline:BasePage
	{
		/// <summary>
		/// getUserInfo must run before Content is set, because it adds the scroll view to the
		/// inherited stack that becomes the page content.
		/// </summary>
		public CustomOffline()
		{
			showLabel.Text = "添加下线客户";
			BackgroundColor = Color.FromHex ("F0F0F0");
			getUserInfo ();
			Content = stack; 
		}
		/// <summary>
		/// Builds one 35-unit white row with a bold 100-wide caption on the left and, on the right,
		/// the caller's value label followed by an arrow image; the caller keeps the label
		/// reference to read or update it later.
		/// </summary>
		View GetContent(String nameLab,Label tlab,Action<object> action)
		{
			var arrow=new LorsaliaImage{
				Source="settingcell_arrow.png",VerticalOptions=LayoutOptions.CenterAndExpand, 
				HorizontalOptions=LayoutOptions.EndAndExpand
			};
			// Only Android gets an explicit arrow height of 14; other platforms use the image's
			// own size.
			if(Device.OS==TargetPlatform.Android)
				arrow.HeightRequest=14;
			var layout=new StackLayout{
				Orientation=StackOrientation.Horizontal,VerticalOptions=LayoutOptions.FillAndExpand,HeightRequest=35,BackgroundColor=Color.White,
				Children={
					new StackLayout{
						Padding=new Thickness(10,0,0,0),
						Children={
							new Label{
								Text=nameLab,TextColor=Color.FromHex("6d6d6d"),FontSize=14,WidthRequest=100, 
								HorizontalOptions=LayoutOptions.StartAndExpand,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold}
						},
						HorizontalOptions=LayoutOptions.StartAndExpand
					}, 
					new StackLayout{
						Orientation=StackOrientation.Horizontal,Spacing=5,HorizontalOptions=LayoutOptions.EndAndExpand,
						Padding=new Thickness(0,0,10,0),
						Children={tlab,new StackLayout{
								Padding=new Thickness(5,0,0,0),
								Children={arrow}
							}}
					} 
				}
			};
			// With a null action the row is display-only, because no tap recognizer is attached.
			if(action!=null)
				layout.GestureRecognizers.Add(new TapGestureRecognizer{Command=new Command(action)});
			return layout;
		}
		/// <summary>
		/// Same row as GetContent but 50 units high, with a top-aligned caption of no fixed width
		/// and extra padding around the value side.
		/// </summary>
		View GetContent2(String nameLab,Label tlab,Action<object> action)
		{
			var arrow=new LorsaliaImage{
				Source="settingcell_arrow.png",VerticalOptions=LayoutOptions.CenterAndExpand,
				HorizontalOptions=LayoutOptions.EndAndExpand
			};
			if(Device.OS==TargetPlatform.Android)
				arrow.HeightRequest=14;
			var layout=new StackLayout{
				Orientation=StackOrientation.Horizontal,VerticalOptions=LayoutOptions.FillAndExpand,HeightRequest=50,BackgroundColor=Color.White,
				Children={
					new StackLayout{
						Padding=new Thickness(10,0,0,0),
						Children={new Label{Text=nameLab,TextColor=Color.FromHex("6d6d6d"),FontSize=14,
							    HorizontalOptions=LayoutOptions.StartAndExpand,VerticalOptions=LayoutOptions.StartAndExpand,
								FontAttributes=FontAttributes.Bold}},
						HorizontalOptions=LayoutOptions.StartAndExpand
					}, 
					new StackLayout{
						Orientation=StackOrientation.Horizontal,Spacing=5,HorizontalOptions=LayoutOptions.EndAndExpand,
						Padding=new Thickness(10,5,5,5),
						Children={tlab,new StackLayout{
								Padding=new Thickness(5,0,0,0),
								Children={arrow}
							}}
					} 
				}
			};
			if(action!=null)
				layout.GestureRecognizers.Add(new TapGestureRecognizer{Command=new Command(action)});
			return layout;
		}
		/// <summary>
		/// A 1-unit grey strip used as a separator above and below each row.
		/// </summary>
		View GetLine()
		{
			return new StackLayout(){HeightRequest=1,Spacing=0,BackgroundColor=Color.FromHex("d6d3d3")};
		}
		/// <summary>
		/// The five labels created here are the form's only state; the row actions write into them
		/// and the confirm command validates and sends their Text and StyleId.
		/// </summary>
		private void getUserInfo()
		{
			// cName starts with preset text, unlike the other labels, which start empty.
			Label cName=new Label(){TextColor=Color.FromHex("949494"),Text="商家",FontSize=14,
						HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold};	
			Label userPhone=new Label(){TextColor=Color.FromHex("949494"),FontSize=14,
				 HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold};	
			Label company=new Label(){TextColor=Color.FromHex("949494"),FontSize=14,
					HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold};
			Label addRess=new Label(){TextColor=Color.FromHex("949494"),FontSize=14,
				HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold};
			Label classify=new Label(){TextColor=Color.FromHex("949494"),FontSize=14,
				HorizontalOptions=LayoutOptions.End,VerticalOptions=LayoutOptions.CenterAndExpand,FontAttributes=FontAttributes.Bold};	
			StackLayout vLayout=new StackLayout
				{
					VerticalOptions=LayoutOptions.FillAndExpand,Spacing=10,
					Children={new StackLayout{
							// Each row sits in a zero-spacing stack between two separator lines,
							// and the outer Spacing of 10 separates the groups.
							Spacing=0,Children={GetLine(),GetContent("角色名称",cName,(obj)=>{
							AllInterface.NavigationPage.PushPage(new SetUserInfo(cName,"填写用户名称",false));
							}),GetLine()}
						},
						new StackLayout{
						Spacing=0,Children={GetLine(),GetContent("手机号码",userPhone,(obj)=>{
							AllInterface.NavigationPage.PushPage(new SetUserInfo(userPhone,"填写手机号码",false));
						}),GetLine()}
					},
						new StackLayout{
						Spacing=0,Children={GetLine(),GetContent("公司名称",company,(obj)=>{
							AllInterface.NavigationPage.PushPage(new SetUserInfo(company,"填写公司名称",false));
						 }),GetLine()}
					},
						new StackLayout{
						Spacing=0,Children={GetLine(),GetContent("所在区域",addRess,(obj)=>{
							 // The region row pushes SelectAddRess instead of SetUserInfo. The
							 // confirm step parses addRess.Text and addRess.StyleId as parallel
							 // comma-separated lists.
							 AllInterface.NavigationPage.PushPage(new SelectAddRess(addRess,false));
						 }),GetLine()}
					},
						new StackLayout{
						Spacing=0,Children={GetLine(),GetContent("下级类型",classify,(obj)=>{
							// The dictionary is rebuilt on every tap. Its keys are the type codes
							// sent to the server, and its values are the texts shown in the sheet.
							Dictionary<string,string> dicStr=new Dictionary<string, string>();
							dicStr.Add("1","分销用户");dicStr.Add("2","商超用户");dicStr.Add("3","流通用户");
							AllInterface.Dialog.ActionSheet("选择下级类型",dicStr,(str)=>{
							// The callback receives a key. Picking key "2" sets the label text to
							// dicStr["2"] and StyleId to "2", which is later sent as hztype=2.
							classify.Text=dicStr[str].ToString();classify.StyleId=str;
							},"取消",null,null);
						  })}
					},new StackLayout{
						Padding=new Thickness(10,0,10,5),
						Children={new MR.Gestures.Button{
							TextColor= Color.White,BackgroundColor=Color.FromHex("0092de"), 
								  Text="确   认",FontAttributes=FontAttributes.Bold,FontSize=18,
								  TappedCommand=new Command(()=>{
								 // Checks run in this order: company, region, phone, then type.
								 // Only the first failure shows a 2.5-second toast before
								 // returning, so nothing is posted.
								 if(string.IsNullOrEmpty(company.Text))
								{
									AllInterface.Dialog.Toast("公司名称不能为空", 2.5);
									return;
								 }
								 if(string.IsNullOrEmpty(addRess.Text))
								 {
									AllInterface.Dialog.Toast("请选择所在区域", 2.5);
									return;
								 } 
								 if(string.IsNullOrEmpty(userPhone.Text))
								{
									AllInterface.Dialog.Toast("手机号码不能为空", 2.5);
									return;
								 }
								if(string.IsNullOrEmpty(classify.Text))
								{
									AllInterface.Dialog.Toast("请选择下级类型", 2.5);
									return;
								 }
								// Names and ids are read by position, so index i of strAddRess
								// pairs with index i of strStyleId.
								string[] strAddRess = addRess.Text.Split(','); 
								string[] strStyleId=addRess.StyleId.Split(',');
								string parameter="CompanyName="+Uri.EscapeDataString(company.Text.Trim());
								// If the third name is empty, the first two entries are treated as
								// city and area. For example, Text "A,B," with ids "5,9,x" yields
								// ProvinceId=-1&CityId=5&CityName=A&AreaId=9&AreaName=B. Otherwise
								// the three entries map to province, city and area.
								if(string.IsNullOrEmpty(strAddRess[2]))
								{
									parameter+="&ProvinceId=-1&CityId="+strStyleId[0]+"&CityName="+strAddRess[0]+"&AreaId="+strStyleId[1]+"&AreaName="+strAddRess[1];
								}else{
									parameter+="&ProvinceId="+strStyleId[0]+"&ProvinceName="+strAddRess[0]+"&CityId="+strStyleId[1]+"&CityName="+strAddRess[1]+"&AreaId="+strStyleId[2]+"&AreaName="+strAddRess[2];
								}
								// The company name and phone are URL encoded before they are
								// joined into the form body.
								parameter+="&token="+CurrentUser.GetUser().Token+"&hztype="+classify.StyleId+"&Phone="+Uri.EscapeDataString(userPhone.Text.Trim());
								// Success and failure both toast the server's msg; only status 1
								// also pops back to the previous page.
								HttpClient.PostAsync<PublicModel>(UrlBind.CustromRegister,parameter,new Callback<PublicModel>((m)=>{
								    if(m.status.Equals(1))
									{
										AllInterface.Dialog.Toast(m.msg, 2.5);
										AllInterface.NavigationPage.PopPage();
									}else{
										AllInterface.Dialog.Toast(m.msg, 2.5);
									}
								 }));
							  })
						 }}
					}
				}
			}; 
			// Wrapping the form in a ScrollView keeps the confirm button reachable when the rows
			// are taller than the screen.
			stack.Children.Add(new ScrollView(){Content=vLayout,VerticalOptions=LayoutOptions.FillAndExpand});
		}
	} 
}
