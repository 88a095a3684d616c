/*
 * Builds a user-center tab page whose scrollable body, the field sl, is rebuilt on demand from
 * CurrentUser.GetUser(). reLoadUserLogin picks one of two layouts: an ordinary or merchant account
 * (BindUserLogin) or a salesman account (BindSaleLogin), and each shows a tap-to-login prompt when
 * no user is stored. Some labels are fields created once in the constructor and placed again on
 * every rebuild, so this page and code it hands them to can update their text in place. Row clicks
 * mostly push other pages through AllInterface.NavigationPage.
 */
using System;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{ 
    public class UserInfoView : LorsaliaTabContentPage
    {
        /// <summary>
        /// Body container. reLoadUserLogin and the Bind methods clear it and refill it, so it must
        /// exist before any of them run.
        /// </summary>
        StackLayout sl ;
        private LorsaliaImage txImg;
        /// <summary>
        /// Cached current account, refreshed on every rebuild. The click handlers read this field
        /// when they run, not when they are built, so later changes to it, such as SussIsAddress,
        /// take effect without a rebuild.
        /// </summary>
        private User user;
        public Label chckedLabel;
        public Label favorableGold;
        public Label Lebis;
        public StackLayout staVip;
        private Label indentity;
        private Label groupLab;
        /// <summary>
        /// 加载用户管理中心
        /// </summary>
        public UserInfoView()
        {
			// These labels are created before reLoadUserLogin because GetImg and GetStack insert
			// these same instances into the rows they build.
			chckedLabel = new Label (){
				Text = "签到",FontSize=14,TextColor = Color.Black
			};
			favorableGold = new Label(){TextColor = Color.FromHex("91959d"),FontSize =Common.GetTargetPlatform(11,14)};
			Lebis = new Label(){TextColor = Color.FromHex("91959d"),VerticalOptions = LayoutOptions.CenterAndExpand,FontSize=15};
			staVip = new StackLayout {
				Orientation =  StackOrientation.Horizontal,HorizontalOptions = LayoutOptions.StartAndExpand,
			};
			indentity = new Label(){TextColor = Color.FromHex("91959d"),VerticalOptions = LayoutOptions.CenterAndExpand,FontSize=15};
			groupLab = new Label(){TextColor = Color.FromHex("91959d"),FontSize =Common.GetTargetPlatform(11,14)};
			this.BackgroundColor = Color.FromHex("F3F2F3");
			sl = new StackLayout{
				Padding=new Thickness(0,0,0,0),
				Spacing=0
			};
			// This must come after sl is created and before Content is assigned, which places sl
			// inside the ScrollView.
			reLoadUserLogin();
            Content = new StackLayout{
				Children=
				{
					Common.GetHead("管理中心"),
					new ScrollView{
						Content=sl ,
						VerticalOptions=LayoutOptions.FillAndExpand
					}
				},
				Spacing=0
			};
			// On iOS a blank 50-unit strip is appended below the scroll view.
			if(Device.OS==TargetPlatform.iOS)
			{
				(Content as StackLayout).Children.Add(new StackLayout{
					HeightRequest=50
				});
			}
        }

		/// <summary>
		/// Builds the account header row: avatar, account name, the VIP strip, the name line and
		/// favorableGold, plus a check-in button on the right. It also binds the tap handlers for
		/// the header and the check-in button.
		/// </summary>
		private StackLayout GetImg()
		{
			var la = new Label(){TextColor = Color.FromHex("525a66"),FontSize =Common.GetTargetPlatform(13,16),Text = user.UserAccount};
			txImg =new LorsaliaImage(){HeightRequest=70,WidthRequest=70,IsCircle = true};
			if(!string.IsNullOrEmpty(user.Avatar) && user.Avatar.StartsWith("http://"))
			{
				txImg.Source = new UriImageSource(){Uri=new Uri(user.Avatar)};
			}else{
				txImg.Source = "iconfont_yonghutouxiang";
			}
			// Example: UserType 1 gives the nickname prefix plus Nike. Any other type gives the
			// merchant-name prefix plus Nike.
			groupLab.Text = (user.UserType == 1 ? "昵称：" :"商家名称：")+ user.Nike;
			var staToplin = new StackLayout{
				VerticalOptions = LayoutOptions.Start,
				Spacing = 5,Orientation=StackOrientation.Horizontal,
				Children=
				{
					new LorsaliaImage(){Source="iconfont_qiandao.png"},
					chckedLabel
				}
			};
			// For salesman accounts the check-in icon and label are removed. The empty staToplin
			// is still added to the row and still gets its tap binding below.
			if(user.IsSale)
			{
				staToplin.Children.Clear();
			}
			var sta = new StackLayout{
				BackgroundColor = Color.White,Padding = new Thickness(10,5,8,5),
				Orientation=StackOrientation.Horizontal,
				Children=
				{
					txImg,
					new StackLayout{
						VerticalOptions=LayoutOptions.CenterAndExpand,WidthRequest = Common.GetWidth() - 170,Spacing=5,
						Children=
						{
							la,
							staVip,
							groupLab,
							favorableGold
						}
					},
					staToplin
				}
			};
			// Tapping anywhere on the header opens the basic-information page.
			Common.BindCommand (sta,(e)=>{
				AllInterface.NavigationPage.PushPage(new BasicInformation());
			});
			Common.BindCommand (staToplin,(e)=>{
				// The body is sent as a form string, e.g. token=abc for a token of "abc".
				var puData = new {token =user.Token};
				var data = string.Format("token={0}",puData.token);
				HttpClient.PostAsync(UrlBind.QianDao,data,new Callback<PublicModel>((m)=>{
					AllInterface.Dialog.Toast(m.msg,2.5);
					// On status 1 the shared label switches to the signed-in text, and the page
					// and m.totalprice are passed to App.getUserMoney.
					if(m.status.Equals(1))
					{
						chckedLabel.Text = "已签到";
						App.getUserMoney(this, m.totalprice);
					}else if (m.status.Equals(0))
					{
						AllInterface.Dialog.Toast(m.msg,2.5);
					}
				}));
			});
			return sta;
		}

		/// <summary>
		/// Returns a 1-unit grey strip used as a row separator.
		/// </summary>
		private StackLayout GetLine()
		{
			var sta = new StackLayout{
				BackgroundColor = Color.FromHex("e5e7e6"),
				HeightRequest = 1
			};
			return sta;
		}

        /// <summary>
        /// When a user is stored, the argument is ignored and user.IsSale decides the layout. With
        /// no user, the argument alone chooses which login prompt appears, so the default false
        /// gives BindUserLogin's image prompt.
        /// </summary>
        public void reLoadUserLogin(bool isSalesman = false)
        {
            user = CurrentUser.GetUser();
            if (user != null)
            {
                isSalesman = user.IsSale;
            }
            if (isSalesman)
            {
                BindSaleLogin();
            }
            else
            {
                BindUserLogin();
            }
        }

        /// <summary>
        /// Layout for non-salesman accounts. The page is handed to App.getIsVip and
        /// App.getUserMoney (with 0) before the body is cleared and rebuilt.
        /// </summary>
        public void BindUserLogin()
		{
			App.getIsVip(this);
			App.getUserMoney(this, 0m);
            sl.Children.Clear();
			user = CurrentUser.GetUser();
			if(user == null)
			{
				var sta = new StackLayout{
					VerticalOptions = LayoutOptions.CenterAndExpand,
					HorizontalOptions=LayoutOptions.CenterAndExpand,
					Children=
					{
						new LorsaliaImage(){
							Source=ImageSource.FromFile("dianji_login.png"),
							HeightRequest =50,
							VerticalOptions = LayoutOptions.EndAndExpand,
						},
						new Label(){
							Text = "点击登录",VerticalOptions = LayoutOptions.StartAndExpand,
							HorizontalOptions = LayoutOptions.CenterAndExpand,
							TextColor =Color.FromHex("4e4e4e"),FontSize=18,
						}
					}
				};
				// The login page receives this page as its first argument.
				sta.OnClick(()=>{
					LoginPage lo = new LoginPage(this,null){OpenActivityMode = ModalPresentationStyle.Base};
				    AllInterface.NavigationPage.PushPage(lo);
			    });
				sl.Children.Add(sta);
			}else{
				sl.Children.Add(GetImg());
				sl.Children.Add(GetLine());
				sl.Children.Add(new StackLayout{HeightRequest=15});
				sl.Children.Add(GetLine());
				// Maps the certification state to the shared identity label. A value outside -1 to
				// 2 leaves the label with its previous text.
				switch (user.ComyzInfo)
				{
				case -1:
					indentity.Text = "认证未通过";
					break;
				case 0:
					indentity.Text = "未提交认证";
					break;
				case 1:
					indentity.Text = "已提交认证";
					break;
				case 2:
					indentity.Text = "认证已通过";
					break;
				default:
					break;
				}
				// The identity row uses the longer GetStack overload with isIndentity true, so it
				// shows the shared indentity label. It is added only when UserType is not 1.
				if (!user.UserType.Equals(1))
				{
					sl.Children.Add(GetStack("身份认证","icon_sfrz.png",(e)=>{
						AllInterface.NavigationPage.PushPage(new IdentityAuthentication(groupLab, indentity, 0));
					},23,false,true));
				}
				sl.Children.Add(GetLine());
				// A call with exactly three arguments binds to the three-parameter GetStack
				// overload, because C# prefers the candidate that needs no default values.
				sl.Children.Add(GetStack("我的消息","icon_xiaoxi.png",(e)=>{
					AllInterface.NavigationPage.PushPage(new UserMessagePage(0));
				}));
				sl.Children.Add(GetLine());
				// The four rows below appear only for accounts whose UserType is not 1 and whose
				// IsComyz is true. Each one refuses to proceed until IsAddress is true: it shows a
				// toast and opens BasicInformation instead.
				if (!user.UserType.Equals(1) && user.IsComyz)
				{
					// The isLebi flag makes this row show the shared Lebis label before the arrow.
					sl.Children.Add(GetStack("充值管理","icon_lebi.png",(e)=>{
                        if (!user.IsAddress)
						{
							AllInterface.Dialog.Toast("请填写详细地址后才能操作！", 2.5);
							AllInterface.NavigationPage.PushPage(new BasicInformation());
							return;
						}
						AllInterface.NavigationPage.PushPage(new LeBiPage(0));
					}, 23, true));
					sl.Children.Add(GetLine());
					sl.Children.Add(GetStack("我的圈子", "iconfontsheququanzi.png", (e) => {
						if (!user.IsAddress)
						{
							AllInterface.Dialog.Toast("请填写详细地址后才能操作！", 2.5);
							AllInterface.NavigationPage.PushPage(new BasicInformation());
							return;
						}
						AllInterface.NavigationPage.PushPage(new CircleBaseInfo());
					}));
					sl.Children.Add(GetLine());
					sl.Children.Add(GetStack("收到申请","iconfontshenqing.png",(e)=>{
						if (!user.IsAddress)
						{
							AllInterface.Dialog.Toast("请填写详细地址后才能操作！", 2.5);
							AllInterface.NavigationPage.PushPage(new BasicInformation());
							return;
						}
							AllInterface.NavigationPage.PushPage(new ApplyMessages());

					}));
					sl.Children.Add(GetLine());
					sl.Children.Add(GetStack("已审核的商品","iconfonticon19.png",(e)=>{
						if (!user.IsAddress)
						{
							AllInterface.Dialog.Toast("请填写详细地址后才能操作！", 2.5);
							AllInterface.NavigationPage.PushPage(new BasicInformation());
							return;
						}
						// UserType 2 opens one list, and types 3 or 4 open the factory list. Any
						// other type does nothing after the address check.
						if (user.UserType.Equals(2))
						{
							AllInterface.NavigationPage.PushPage(new ExaminedCommodityList());
						}
						else if (user.UserType.Equals(3) || user.UserType.Equals(4))
						{
							AllInterface.NavigationPage.PushPage(new ExaminedFactoryCommodityList());
						}

					}));
					sl.Children.Add(GetLine());
				}
				sl.Children.Add(GetStack("推荐好友","iconfont_yaoqing.png",(e)=>{
					AllInterface.NavigationPage.PushPage(new InvitePage());
				}));
				sl.Children.Add(GetLine());
				sl.Children.Add(new StackLayout{HeightRequest=15});
				sl.Children.Add(GetLine());
				sl.Children.Add(GetStack("修改密码","icon_mima.png",(e)=>{
					AllInterface.NavigationPage.PushPage(new EditPwd());

				}));
				sl.Children.Add(GetLine());
			}

		}

		/// <summary>
		/// Builds a tappable row of icon, title and arrow. isLebi takes precedence over
		/// isIndentity: the first adds the Lebis label and a square icon, the second adds the
		/// indentity label. Both shared labels are the field instances, not copies.
		/// </summary>
		private ExStackLayout GetStack(string labelText, string img,Action<object> action = null,double img_height = 23,bool isLebi = false,bool isIndentity = false)
		{
			var sta= new ExStackLayout{
				HeightRequest=35,
				Padding=new Thickness(10,5,10,5),
				BackgroundColor=Color.White,
				Orientation=StackOrientation.Horizontal
			};
			if(isLebi)
			{
				sta.Children.Add(new LorsaliaImage(){
					Source=img,
					HeightRequest=img_height,WidthRequest = img_height
				});
				sta.Children.Add(new Label(){
					Text =labelText,TextColor=Color.FromHex("333"),HorizontalOptions = LayoutOptions.StartAndExpand,
					VerticalOptions=LayoutOptions.CenterAndExpand,FontSize=15
				});
				sta.Children.Add(Lebis);
				sta.Children.Add(new LorsaliaImage(){Source="settingcell_arrow.png",HeightRequest=10,VerticalOptions=LayoutOptions.CenterAndExpand});
			}else if (isIndentity)
			{
				sta.Children.Add(new LorsaliaImage(){
					Source=img,
					HeightRequest=img_height
				});
				sta.Children.Add(new Label(){
					Text = labelText,TextColor=Color.FromHex("333"),HorizontalOptions=LayoutOptions.StartAndExpand,
					VerticalOptions=LayoutOptions.CenterAndExpand,FontSize=15
				});
				sta.Children.Add(indentity);
				sta.Children.Add(new LorsaliaImage(){Source="settingcell_arrow.png",HeightRequest=10,VerticalOptions=LayoutOptions.CenterAndExpand});
			}
			else
			{
				sta.Children.Add(new LorsaliaImage(){
					Source=img,
					HeightRequest=img_height
				});
				sta.Children.Add(new Label(){
					Text = labelText,TextColor=Color.FromHex("333"),HorizontalOptions=LayoutOptions.StartAndExpand,
					VerticalOptions=LayoutOptions.CenterAndExpand,FontSize=15
				});
				sta.Children.Add(new LorsaliaImage(){Source="settingcell_arrow.png",HeightRequest=10,VerticalOptions=LayoutOptions.CenterAndExpand});
			}
			if(action != null)
			{
				// The stored action is always invoked with null, so handlers must not rely on
				// their argument.
				sta.ClickAction = ()=>{
					action(null);
				};
			}
			return sta;
		}

		/// <summary>
		/// Salesman layout. With no user, a gesture layout about as tall as the screen, minus 30,
		/// acts as the login button. Otherwise GetInfo must run before BindUser so the header lands
		/// above the rows, since both only append to sl.
		/// </summary>
		public  void BindSaleLogin()
		{
			sl.Children.Clear();
			user = CurrentUser.GetUser();
			if(user == null)
			{
				var layout = new MR.Gestures.StackLayout{
					WidthRequest = Common.GetWidth(),HeightRequest = Common.GetHeight()-30,
					VerticalOptions = LayoutOptions.CenterAndExpand,
					HorizontalOptions = LayoutOptions.CenterAndExpand,
					Children=
					{
						new Label{
							Text = "点击登录", VerticalOptions = LayoutOptions.CenterAndExpand,HorizontalOptions = LayoutOptions.CenterAndExpand,
							TextColor = Color.Black, FontSize = 18
						}
					}
				};
				layout.Tapped += (sender,e)=>{
					LoginPage lo = new LoginPage(this,null){OpenActivityMode = ModalPresentationStyle.Base};
					AllInterface.NavigationPage.PushPage(lo);
				};
				sl.Children.Add(layout);
			}
			else
			{
				GetInfo();
				BindUser();
			}
		}

		/// <summary>
		/// Appends the salesman rows in two groups, each framed by Common.GetLine separators and
		/// split by a 15-unit spacer. These calls use the three-parameter GetStack overload.
		/// </summary>
		public void BindUser()
		{
			sl.Children.Add(new StackLayout{
				HeightRequest=15
			});
			sl.Children.Add(Common.GetLine(1));
			sl.Children.Add(GetStack("在线购物车","icon_lebi.png",(e)=>{
					AllInterface.NavigationPage.PushPage(new MyCartTabPage(0));
			}));
			sl.Children.Add(Common.GetLine(1));
			sl.Children.Add(GetStack("添加下线客户","iconfont_zidingyiyonghuzu.png",(e)=>{
			   	AllInterface.NavigationPage.PushPage(new CustomOffline2());
			}));
			sl.Children.Add(Common.GetLine(1));
			sl.Children.Add(new StackLayout{
				HeightRequest=15
			});
			sl.Children.Add(Common.GetLine(1));
			// In salesman mode the check-in row opens the sale-area page with 1 and null instead
			// of posting a check-in request.
			sl.Children.Add(GetStack("签到","iconfont_quanbudingdan.png",(e)=>{
				AllInterface.NavigationPage.PushPage(new SelectSaleAreaPage(1, null));
			}));
			sl.Children.Add(Common.GetLine(1));
		}

		private void GetInfo()
		{
			var la = new Label(){TextColor = Color.FromHex("525a66"),FontSize =Common.GetTargetPlatform(13,16),Text = user.Nike};
			var txImg =new LorsaliaImage(){HeightRequest = 70,WidthRequest = 70,IsCircle = true};
			if(!string.IsNullOrEmpty(user.Avatar) && user.Avatar.StartsWith("http://"))
			{
				txImg.Source = new UriImageSource(){Uri=new Uri(user.Avatar)};
			}
			var laType = new Label(){Text = "姓名："+user.SaleNike,TextColor = Color.FromHex("91959d"),FontSize =Common.GetTargetPlatform(11,14)};
			var sta = new StackLayout{
				BackgroundColor = Color.White,Padding = new Thickness(10,5,8,5),
				Orientation=StackOrientation.Horizontal,
				Children=
				{
					txImg,
					new StackLayout{
						VerticalOptions=LayoutOptions.CenterAndExpand,Spacing=5,
						Children=
						{
							la,
							laType
						}
					}
				}
			};
			sl.Children.Add(sta);
			sl.Children.Add(Common.GetLine(1));
		}
		/// <summary>  
		/// 业务员的头部
		/// </summary>  
		private void Head()
		{
			// Fixed 50-unit blue bar with a centered white title, appended to sl.
			var head = new StackLayout{
				HeightRequest = 50,
				BackgroundColor = Color.FromHex("4ca2ea"),
				Children=
				{
					new Label{Text="业务员",TextColor = Color.White,FontSize = 14,VerticalOptions = LayoutOptions.CenterAndExpand,HorizontalOptions = LayoutOptions.CenterAndExpand}
				}
			};
			sl.Children.Add(head);
		}

		/// <summary>
		/// Uses the same row styling as the longer overload but always with a 23-by-23 icon. C#
		/// picks it for every three-argument call.
		/// </summary>
		private ExStackLayout GetStack(string labelText, string imgStr,Action<object> action = null)
		{
			var sta= new ExStackLayout{
				HeightRequest=35,
				Padding=new Thickness(10,5,10,5)
			};
			sta.Children.Add(new LorsaliaImage(){
				Source=imgStr,
				HeightRequest=23,WidthRequest=23
			});
			sta.Children.Add(new Label(){
				Text = labelText,TextColor=Color.FromHex("333"),HorizontalOptions=LayoutOptions.StartAndExpand,
				VerticalOptions=LayoutOptions.CenterAndExpand,FontSize=15
			});
			sta.Children.Add(new LorsaliaImage(){Source="settingcell_arrow.png",HeightRequest=10,VerticalOptions=LayoutOptions.CenterAndExpand});
			sta.BackgroundColor = Color.White;
			sta.Orientation=StackOrientation.Horizontal;
			if(action != null)
			{
				sta.ClickAction = ()=>{
					action(null);
				};
			}
			return sta;
		}

		/// <summary>
		/// Marks the cached user as having an address, so the address guards in BindUserLogin's
		/// handlers pass on the next tap without rebuilding the page. It throws if no user is
		/// cached.
		/// </summary>
		public void SussIsAddress()
		{
			user.IsAddress = true;
		}
    }

}
