/*
 * Builds a form page for adding a subordinate customer and posts it to the server. The constructor
 * sets the title and background, calls getUserInfo to assemble the rows, starts location tracking,
 * and then shows the shared stack container that getUserInfo has already filled. Each row comes
 * from GetContent, with GetLine separators around it. Tapping a row opens an editor page or an
 * action sheet, and that page or sheet is handed the row's value label. The confirm handler later
 * reads those labels' Text and StyleId, plus the current location and user token, to build a
 * form-encoded request.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Lorsalia.ZenroLia
{
    public class CustomOffline2 : BasePage
    {
        /// <summary>
        /// getUserInfo must run before Content is set, because it is what adds the scroll view into
        /// stack. The coordinates are only read when the confirm button is tapped, so location work
        /// starts here, well before that read.
        /// </summary>
        public CustomOffline2()
        {
            showLabel.Text = "添加下线客户";
            BackgroundColor = Color.FromHex("F0F0F0");//F0F0F0
            getUserInfo();
            AllInterface.MapLocation.Start();//定位
            Content = stack;

        }
 
         
        /// <summary>
        /// Builds one 35-unit row. The bold caption sits on the left at a fixed 100 width. The
        /// given value label sits on the right, followed by a disclosure arrow. A tap anywhere on
        /// the row runs action through a Command. With a null action the row is display-only, as it
        /// is for the role row.
        /// </summary>
        View GetContent(string nameLab,Label tlab,Action<object> action=null) {
			StackLayout center = new StackLayout{
					Padding=new Thickness(10,0,0,0),
					Children={
					new Label{
							Text=nameLab,
							TextColor= Color.FromHex("6d6d6d"), 
							FontSize=14,
							WidthRequest=100,
							HorizontalOptions=LayoutOptions.StartAndExpand,
							VerticalOptions=LayoutOptions.CenterAndExpand,
							FontAttributes =FontAttributes.Bold
						}
					},
					HorizontalOptions=LayoutOptions.StartAndExpand,
				};
				//箭头图标
				var customerarrow  = new LorsaliaImage
				{
					Source = "settingcell_arrow.png",
					VerticalOptions=LayoutOptions.CenterAndExpand,
					HorizontalOptions=LayoutOptions.EndAndExpand
				};
				// Only on Android is the arrow height pinned to 14. Other platforms keep the
				// image's own size.
				if (Device.OS == TargetPlatform.Android) {
					customerarrow.HeightRequest = 14;
				}
				var tlabStk=new StackLayout{
					Padding=new Thickness(0,0,10,0),
					Children={ tlab,
					new StackLayout{
					Padding=new Thickness(5,0,0,0),
					Children={
					   customerarrow,
					}}},
					Orientation=StackOrientation.Horizontal,
					Spacing=5, 
					HorizontalOptions=LayoutOptions.EndAndExpand
				};
				var sbody = new StackLayout
				{
					BackgroundColor = Color.White,
					Orientation = StackOrientation.Horizontal,
					VerticalOptions = LayoutOptions.FillAndExpand,
					HeightRequest=35,
					
					Children = {
					center,tlabStk
					}
				};
				if (action!=null)
				{
					sbody.GestureRecognizers.Add(new TapGestureRecognizer
						{
							Command = new Command(action)
						});
					
				}
			return sbody;
		}
		/// <summary>
		/// This variant takes a whole StackLayout as the value. The row has no fixed height and
		/// gets 5 units of top and bottom padding instead, and the arrow has a fixed 15 by 152 size
		/// request.
		/// </summary>
		View GetContent(string nameLab,StackLayout tlab,Action<object> action=null) { 
		        StackLayout center = new StackLayout{
					Padding=new Thickness(10,0,0,0),
					Children={
					new Label{
							Text=nameLab,
							TextColor= Color.FromHex("6d6d6d"), 
							FontSize=14,
							HorizontalOptions=LayoutOptions.StartAndExpand,
							WidthRequest=100,
							VerticalOptions=LayoutOptions.StartAndExpand,
							FontAttributes =FontAttributes.Bold
						}
					},
					HorizontalOptions=LayoutOptions.StartAndExpand,
				};
				//箭头图标
				var customerarrow  = new LorsaliaImage
				{
					Source = "settingcell_arrow.png",
					HeightRequest = 15,
					WidthRequest =152,
					VerticalOptions=LayoutOptions.CenterAndExpand,
					HorizontalOptions=LayoutOptions.EndAndExpand
				};
				var tlabStk=new StackLayout{
					Padding=new Thickness(0,0,10,0),
					Children={ tlab,
					new StackLayout{
					Padding=new Thickness(5,0,0,0),
					Children={
					   customerarrow,
					}}},
					Orientation=StackOrientation.Horizontal,
					Spacing=5,
					HorizontalOptions=LayoutOptions.EndAndExpand
				};
				var sbody = new StackLayout
				{
					Padding = new Thickness(0,5,0,5),
					BackgroundColor = Color.White,
					Orientation = StackOrientation.Horizontal,
					VerticalOptions = LayoutOptions.FillAndExpand,
					Children = {
					center,tlabStk
					}
				};
				
				if (action!=null)
				{
					sbody.GestureRecognizers.Add(new TapGestureRecognizer
						{
							Command = new Command(action)
						});
					
				}
			return sbody;
		}
		/// <summary>
		/// This variant has a 50-unit row height and wider padding around the value. The caption
		/// has no width request.
		/// </summary>
		View GetContent2(string nameLab,Label tlab,Action<object> action) {
			StackLayout center = new StackLayout{
					Padding=new Thickness(10,0,0,0),
					Children={
					new Label{
							Text=nameLab,
							TextColor= Color.FromHex("6d6d6d"), 
							FontSize=14,
							HorizontalOptions=LayoutOptions.StartAndExpand,
							VerticalOptions=LayoutOptions.StartAndExpand,
							FontAttributes =FontAttributes.Bold
						}
					},
					HorizontalOptions=LayoutOptions.StartAndExpand,
				};
				//箭头图标
				var customerarrow  = new LorsaliaImage
				{
					Source = "settingcell_arrow.png",
					VerticalOptions=LayoutOptions.CenterAndExpand,
					HorizontalOptions=LayoutOptions.EndAndExpand
				};
				if (Device.OS == TargetPlatform.Android) {
					customerarrow.HeightRequest = 14;
				}
				var tlabStk=new StackLayout{
					Padding=new Thickness(10,5,5,5),
					Children={ tlab,
					new StackLayout{
					Padding=new Thickness(5,0,0,0),
					Children={
					   customerarrow,
					}}},
					Orientation=StackOrientation.Horizontal,
					Spacing=5,
					HorizontalOptions=LayoutOptions.EndAndExpand
				};
				var sbody = new StackLayout
				{
					BackgroundColor = Color.White,
					Orientation = StackOrientation.Horizontal,
					VerticalOptions = LayoutOptions.FillAndExpand,
					HeightRequest=50,
					Children = {
					   center,tlabStk
					}
				};
				
				if (action!=null)
				{
					 sbody.GestureRecognizers.Add(new TapGestureRecognizer(){Command = new Command(action)});
				}
			return sbody;
		}
		/// <summary>
		/// Makes a 1-unit grey strip used as a separator. A fresh view is made on each call because
		/// a Forms view can have only one parent.
		/// </summary>
		View GetLine() { 
		var line = new StackLayout
				{
					HeightRequest=1,
					BackgroundColor = Color.FromHex("d6d3d3"),
					Spacing=0
				};
			return line;

		}
		/// <summary>
		/// 获取用户信息
		/// </summary>
		void getUserInfo() {

			// The user is read once here, and the role label and the type options below use this
			// snapshot. The token sent at submit time is read again from CurrentUser.
			User user=CurrentUser.GetUser();

			// UserType 3 shows the merchant role, and every other type shows the agent role.
			var userType=new Label{
				TextColor= Color.FromHex("949494"), 
								Text =user.UserType==3?"商家":"代理商" ,
							FontSize=14,
							HorizontalOptions=LayoutOptions.End,
							VerticalOptions=LayoutOptions.CenterAndExpand,
										                         FontAttributes =FontAttributes.Bold
						};
			// The phone, company, region and type labels start empty and hold the form's state.
			// Their Text is what the confirm handler checks and sends. The addRess and classify
			// labels also carry ids in StyleId.
			var userPhone=new Label{
				TextColor= Color.FromHex("949494"), 
							FontSize=14,
							HorizontalOptions=LayoutOptions.End,
							VerticalOptions=LayoutOptions.CenterAndExpand,
				FontAttributes =FontAttributes.Bold
						};
			var company=new Label{                       
				TextColor= Color.FromHex("949494"), 
							FontSize=14,
							HorizontalOptions=LayoutOptions.End,
							VerticalOptions=LayoutOptions.CenterAndExpand,
				FontAttributes =FontAttributes.Bold
						};
			var addRess=new Label{
				TextColor= Color.FromHex("949494"), 
							FontSize=14,
							HorizontalOptions=LayoutOptions.End,
							VerticalOptions=LayoutOptions.CenterAndExpand,
				FontAttributes =FontAttributes.Bold
						};
			var classify=new Label{
				TextColor= Color.FromHex("949494"), 
							FontSize=14,
							HorizontalOptions=LayoutOptions.End,
							VerticalOptions=LayoutOptions.CenterAndExpand,
				                      FontAttributes =FontAttributes.Bold
						};

			var okButton = new Button{
												TextColor=Color.White,
												BackgroundColor= Color.FromHex("0092de"), 
												Text="确   认",
												FontAttributes =FontAttributes.Bold,
												FontSize=18
											};
			// The checks run in a fixed order: company, region, phone, type. The first empty field
			// shows a toast and stops the handler, so only one problem is reported per tap.
			okButton.Clicked += (sender,e)=>{
                                                	if (string.IsNullOrEmpty(company.Text))
                                                	{
                                                		AllInterface.Dialog.Toast("公司名称不能为空");
                                                		return;
                                                	}
													if (string.IsNullOrEmpty(addRess.Text))
                                                	{
                                                		AllInterface.Dialog.Toast("请选择所在区域");
                                                		return;
                                                	}
													if (string.IsNullOrEmpty(userPhone.Text))
                                                	{
                                                		AllInterface.Dialog.Toast("手机号码不能为空");
                                                		return;
                                                	}
													if (string.IsNullOrEmpty(classify.Text))
                                                	{
                                                		AllInterface.Dialog.Toast("请选择下级类型");
                                                		return;
                                                	}
                                                    
													// Names and ids are parallel comma-separated lists
													// read by position. Names 0 to 2 and ids 0 to 3 are
													// used, so the address label must hold at least
													// three names and four ids. For example, Text
													// "A,B,C" with StyleId "11,22,33,44" gives
													// ProvinceId=11, ProvinceName=A, CityId=22,
													// CityName=B, AreaId=33, AreaName=C and circleId=44.
													var of=addRess.Text.Split(',');
													var styleIds=addRess.StyleId.Split(',');
													// The company name and phone are URL-encoded, so an
													// "&" or "=" in them cannot split into extra fields
													// on the server side.
													var param = "CompanyName=" + Uri.EscapeDataString(company.Text.Trim())
														    +"&ProvinceId=" +styleIds[0] +
                                                    		"&ProvinceName=" + of[0] +
                                                    		"&CityId=" + styleIds[1] +
                                                    		"&CityName=" + of[1] +
                                                    		"&AreaId=" + styleIds[2] +
                                                    		"&AreaName=" +of[2] +
															"&circleId=" + styleIds[3] +
                                                    		"&token=" + CurrentUser.GetUser().Token +
															"&hztype=" + classify.StyleId +
															"&Phone="+Uri.EscapeDataString(userPhone.Text.Trim())+
															"&lng="+AllInterface.MapLocation.Lng+
															"&lat="+AllInterface.MapLocation.Lat;
													// Posts the form-encoded body to the registration
													// URL; the callback receives the parsed PublicModel.
													HttpClient.PostAsync<PublicModel>(UrlBind.CustromRegister,
                                                    	  param, m =>
                                                        {
																	// Status 1 counts as success: the server message is
																	// toasted and this page is popped. Any other status
																	// only toasts the message, leaving the filled form
																	// in place for another try.
																	if (m.status.Equals(1))
                                                    		{
                                                    			AllInterface.Dialog.Toast(m.msg);
                                                                AllInterface.NavigationPage.PopPage();
                                                    		}
                                                    		else
                                                    		{
                                                    			AllInterface.Dialog.Toast(m.msg);
                                                    		}  
                                                        }
												     );
												};

          StackLayout body=new StackLayout{

				VerticalOptions=LayoutOptions.FillAndExpand,
				Spacing=10,
				Children={
					new StackLayout{
						Spacing=0,
						Children={
							GetLine(),
							GetContent("角色名称",userType,null),
							GetLine()
						}
					},
						new StackLayout{
						Spacing=0,
						Children={
							GetLine(),
							GetContent("手机号码",userPhone,(e)=>{
								// The label itself is passed to the editor page, and the submit
								// handler reads its Text afterwards.
								AllInterface.NavigationPage.PushPage(new SetUserInfo(userPhone,"填写手机号码",false));
							}),
							GetLine()
						}
					},
						new StackLayout{
						Spacing=0,
						Children={
							GetLine(),
							GetContent("公司名称",company,(e)=>{
								AllInterface.NavigationPage.PushPage(new SetUserInfo(company,"填写公司名称",false));
							}),
							GetLine()
						}
					},
					   //选择所在地区
					new StackLayout{
						Spacing=0,
						Children={
							GetLine(),
							GetContent("所在区域",addRess,(e)=>{
								// The region picker also gets the addRess label. The submit code
								// expects its Text to hold the names and its StyleId the matching
								// ids.
								AllInterface.NavigationPage.PushPage(new SelectAddRess(addRess,false));
							}),
							GetLine()
						}
					},
					
						new StackLayout{
						Spacing=0,
						Children={
							GetLine(),
							GetContent("下级类型",classify,(e)=>{
								// A new dictionary is built on each tap. The keys are 1 to 3 in
								// both branches. UserType 4 gets direct-sale and agent-tier
								// labels, and any other type gets user-channel labels, so the same
								// key means a different thing for each role.
								Dictionary<string,string> dicStr= new Dictionary<string, string>();
								if (user.UserType==4)
								{
									dicStr.Add("1","直营");
									dicStr.Add("2","一级代理");
									dicStr.Add("3","二级代理"); 
								}else{ 
									dicStr.Add("1","分销用户");
									dicStr.Add("2","商超用户");
									dicStr.Add("3","流通用户"); 
								}
								AllInterface.Dialog.ActionSheet("选择下级类型",dicStr,(str)=>{
									// The chosen key is stored in StyleId and sent as hztype,
									// while Text shows its label. For example, key 2 for UserType
									// 4 shows the first-tier agent label and sends hztype=2.
									classify.Text=dicStr[str].ToString();
									classify.StyleId=str;
								});
							})
						}
					},
					
					new StackLayout{
						     Padding= new Thickness(10,0,10,5),
							Children={
										okButton
										}
					}
				
				}
			};
            // The body is wrapped in a ScrollView so the form can scroll when it is taller than
            // the screen. It is added to stack before the constructor assigns stack as Content.
            stack.Children.Add(new ScrollView { Content = body,VerticalOptions=LayoutOptions.FillAndExpand });
		}
	}
}
