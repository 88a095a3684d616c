/*
 * Builds one merchant's group in the shopping cart: a header with a selection checkbox and the
 * merchant name, one row per cart item with quantity and delete controls, an optional
 * home-delivery section, and a footer with the group total. The cell adds its checkboxes to lists
 * owned by the parent cart view and takes them out again when the whole group goes, leaving the
 * removal of the cell itself to the parent's DleteUser. Quantity edits and item deletes post to
 * the server, and the decimal in each reply becomes the new group total, which refreshes the
 * footer label and the delivery message through SetDelivery.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TwinTechs.Controls;
using XLabs.Forms.Controls;
using XLabs.Forms;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
	public partial class ShopCartCell : ContentView
	{
		/// <summary>
		/// Parent cart view; it owns CheckBoxList and VlyCheckBoxList and removes whole groups
		/// through DleteUser.
		/// </summary>
		MyShopCartView _myCartPage;
		/// <summary>
		/// Footer total label; Bind sets it from a local sum, and later server replies overwrite
		/// it.
		/// </summary>
		LorsaliaLabel _priceLab;
		ShopCartModel model;
		/// <summary>
		/// Merchant id copied from the model in Bind; a value of zero or less makes the group
		/// delete do nothing.
		/// </summary>
		int _userId;
		ExCheckBox cbox;
		/// <summary>
		/// The delivery controls below stay null when the model has no Delivery, so SetDelivery
		/// returns at once and the delete handlers skip vlyCheck.
		/// </summary>
		Label smgzLab;
		StackLayout smgzSly;
		ExCheckBox vlyCheck;
		/// <summary>
		/// The model and parent are stored before Bind because Bind reads both, and Bind runs after
		/// InitializeComponent because it fills layouts declared in XAML.
		/// </summary>
		public ShopCartCell (MyShopCartView  myCartPage,ShopCartModel cmodel)
		{
			model=cmodel;
			_myCartPage = myCartPage;
			InitializeComponent ();
			Bind ();
		}

		/// <summary>
		/// Picks the delivery message from the distance and the given total. A negative distance or
		/// one past DeliveryRange hides the checkbox row and unchecks it; otherwise the row shows.
		/// Example: range 3000, minimum 50, distance 1200: a total of 40 shows the service-fee
		/// notice, and a total of 60 shows the 1200 m distance.
		/// </summary>
		void SetDelivery(decimal totalPrice){
			if (smgzLab == null) {
				return;
			}
			// The int cast drops the fraction, so 1200.7 becomes 1200.
			int dis = (int)AllInterface.MapLocation.GetDistance (model.Lng, model.Lat);
			if (dis < 0) {
				smgzLab.Text = "无法获取您与商家的距离";
				smgzSly.IsVisible = false;
				vlyCheck.Checked = false;
			} else if (dis > model.Delivery.DeliveryRange) {
				smgzLab.Text = "您与商家的距离大于" + model.Delivery.DeliveryRange + "米，无法配送";
				smgzSly.IsVisible = false;
				vlyCheck.Checked = false;
			} else {
				smgzSly.IsVisible = true;
				if (model.Delivery.MinDeliveryPrice > totalPrice) {
					smgzLab.Text = "您的订单金额未达到最小配送金额，配送将会收取" + model.Delivery.ServicePrice.ToString ("G0") + "元服务费";
				} else {
					smgzLab.Text = "您距离商家" + dis + "米";
				}
			}
		}

		void Bind ()
		{
			userNameLab.Text = model.GoodsUserNike;
			// Starts checked; Value holds the merchant id as a string.
			cbox = new ExCheckBox {HeightRequest=20,WidthRequest=20,Value=model.GoodsUserId.ToString(),VerticalOptions=LayoutOptions.Center,Checked=true};
			_myCartPage.CheckBoxList.Add(cbox);
			mheaderSly.Children.Insert (0, cbox);
			_userId = model.GoodsUserId;
			// Only the first total is summed locally, for example 2 × 15 + 1 × 20 = 50; later
			// totals come from the server.
			decimal totalprice = 0;
			foreach (var item in model.CartGoods) {
				totalprice += item.Price * item.GoodNum;
				goodsSly.Children.Add (GetGoodsItem (item, model.GoodsUserId));
			}
			userNameLab.OnClick (()=>{
				cbox.Checked=!cbox.Checked;
			});

			_priceLab = new LorsaliaLabel { Text = "￥ " + totalprice.ToString("G0"), TextColor = Color.Black, FontSize = 14,HorizontalOptions=LayoutOptions.EndAndExpand };

			var btn1 = new Label { Text = "继续购物 >>", TextColor = Color.Black, FontSize = 14,VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.Start };
			btn1.OnClick (() => {
				AllInterface.NavigationPage.PushPage (new MerchantGoodsPage (model.GoodsUserId,model.GoodsUserNike));
			});
			if (model.Delivery != null) {
				_priceLab.HorizontalOptions = LayoutOptions.EndAndExpand;
				_priceLab.VerticalOptions = LayoutOptions.CenterAndExpand;
				smgzSly = new StackLayout{Spacing=3,Orientation=StackOrientation.Horizontal,HeightRequest=20,VerticalOptions=LayoutOptions.Center};
				smgzLab = new LorsaliaLabel{Text=string.Empty,TextColor=Color.FromHex("F13"),FontSize=12,VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.Start,WidthRequest=AllInterface.Common.DeviceWidth-60-10-20-5};
				var smgz= new LorsaliaLabel {Text="送货上门", TextColor = Color.Black, FontSize = 12,VerticalOptions=LayoutOptions.CenterAndExpand,HorizontalOptions=LayoutOptions.Start,WidthRequest=60};

				// StyleId holds the merchant id for this delivery checkbox.
				vlyCheck = new ExCheckBox {HeightRequest=20,WidthRequest=20,TextColor=Color.Black,MinimumWidthRequest=60,StyleId=model.GoodsUserId.ToString()};
				_myCartPage.VlyCheckBoxList.Add(vlyCheck);

				smgzSly.Children.Add(vlyCheck);
				smgzSly.Children.Add (smgz);
				this.goodsSly.Children.Add (new StackLayout{Orientation=StackOrientation.Horizontal,Padding=new Thickness(0,0,10,0),Spacing=10,Children={smgzSly,smgzLab}});
				smgz.OnClick(()=>{
					vlyCheck.Checked=!vlyCheck.Checked;
				});

				goodsSly.Children.Add(new Label {Text="上门规则：配送"+model.Delivery.DeliveryRange+"米以内。最低配送金额"+model.Delivery.MinDeliveryPrice+"元，少于收取配送服务费"+model.Delivery.ServicePrice+"元。", TextColor = Color.FromHex("555"), FontSize = 12});
				goodsSly.Children.Add (new Separator{ HeightRequest = 0.5, Color = Color.FromHex ("d6d3d3") });

				// Runs only after smgzLab and its siblings exist; before that, SetDelivery would
				// return without doing anything.
				SetDelivery(totalprice);
			}
			this.goodsSly.Children.Add (new StackLayout{
				Padding=new Thickness(10,0),Orientation=StackOrientation.Horizontal,Children={ btn1,this._priceLab}
			});
		}

		/// <summary>
		/// Asks for confirmation, then disables the sending button and posts the token and merchant
		/// id. Both callbacks enable the button again. An error code of 404 shows a network message
		/// and any other code a generic failure.
		/// </summary>
		protected void DleteUser_Click (object sender, EventArgs e)
		{
			if (_userId <= 0)
				return;
			AllInterface.Dialog.Confirm ("确定要删除吗？",()=>{
				var btn=sender as ExButton;
				Dictionary<string, string> args = new Dictionary<string, string> { { "token", CurrentUser.User.Token },{ "userId", _userId.ToString () } };
				btn.IsEnabled=false;
				HttpClient.PostAsync (UrlBind.DeleteShopCartApi, args, new Callback<ServiceBaseModel> ((ServiceBaseModel result) => {
					btn.IsEnabled=true;
					if (!result.IsSuccess) {
						AllInterface.Dialog.Toast(result.Error);
						return;
					}
					// The checkboxes are taken out of the parent's lists before the parent removes
					// this cell, so the lists hold no controls from a removed group.
					_myCartPage.CheckBoxList.Remove(cbox);
					if (vlyCheck != null)
						_myCartPage.VlyCheckBoxList.Remove(vlyCheck);
					_myCartPage.DleteUser(_userId,this);
				}), (int error) => {
					btn.IsEnabled=true;
					if(error==404){
						AllInterface.Dialog.Toast("请检查网络连接是否可用");
					}else{
						AllInterface.Dialog.Toast("删除失败");
					}
				});
			},()=>{

			},"提示","确定","取消");
		}
		/// <summary>
		/// The parameter model hides the field of the same name, so inside this method model is the
		/// cart item and not the merchant group. The image takes 0–100 on both axes, the text
		/// column starts at x 110, and a separator sits at y 108.
		/// </summary>
		AbsoluteLayout GetGoodsItem(ShopCartGoodsModel model,int userId){
			var abLy = new AbsoluteLayout ();
			LorsaliaLabel price=new LorsaliaLabel{ TextColor = Color.Red, FontSize = 13 ,Text="￥ "+model.Price.ToString("G0")};
			var guige = string.Format("<font color=\"#555\">品牌:</font><font>{0}</font>&nbsp;&nbsp;<font color=\"#555\">规格:</font><font>{1}</font>",model.PinPai,model.GuiGe);
			if (!string.IsNullOrWhiteSpace (model.Attribte))
				guige += "&nbsp;&nbsp;<font>"+model.Attribte+"</font>";
			LorsaliaLabel guigeLab=new LorsaliaLabel{ TextColor = Color.Gray, FontSize =12,Html=guige,Lines=2};
			Image image=new LorsaliaImage{BackgroundColor=Color.FromHex("eeeff0"),Source=model.Image,Aspect=Aspect.AspectFill,WidthRequest=100,HeightRequest=100};
			abLy.Children.Add(image,new Rectangle(0,0,100,100));
			image.OnClick (()=>{
				AllInterface.NavigationPage.PushPage (new GoodPage(model.GoodsId));
			});

			LorsaliaLabel photoTitle=new LorsaliaLabel{Text=model.Title,TextColor=Color.Black,Lines=1,FontSize=13 };

			var rightSly = new StackLayout{
				Children={photoTitle,guigeLab}
			};
			photoTitle.OnClick (()=>{
				AllInterface.NavigationPage.PushPage (new GoodPage(model.GoodsId));
			});
			// The coupon line appears only for a positive Quan.
			if (model.Quan > 0) {
				rightSly.Children.Add (new LorsaliaLabel {
					TextColor = Color.Red,  FontSize = 12,Text="优惠券："+"￥ " + model.Quan.ToString("G0")
				});
			}

			rightSly.Children.Add (price);
			abLy.Children.Add(rightSly,new Rectangle(110,0,AllInterface.Common.DeviceWidth-110,100));
			abLy.Children.Add (new Separator{ HeightRequest = 0.5, WidthRequest = AllInterface.Common.DeviceWidth - 20, Color = Color.FromHex ("d6d3d3") }, new Point (0, 108));


			// XProportional makes x 0.98 a fraction of the width while y stays absolute; -1
			// size means auto-size.
			abLy.Children.Add (GetEdit (model.GoodNum, model.Id,abLy,userId), new Rectangle (0.98, 70, -1, 25), AbsoluteLayoutFlags.XProportional);
			return abLy;
		}

		/// <summary>
		/// Lays out plus, count, minus, a 10-wide spacer and delete. abLy is passed in so that a
		/// delete can take this item's row out of its parent.
		/// </summary>
		StackLayout GetEdit(int num,int Id,AbsoluteLayout abLy,int userId){
			var numLab = new Label {Text=num.ToString(), TextColor = Color.FromHex ("949494"), FontSize = 10,WidthRequest=25,HorizontalTextAlignment=TextAlignment.Center,VerticalOptions=LayoutOptions.CenterAndExpand };
			var jia = new ExButton { Text = "+",BorderRadius=0, BackgroundColor = Color.FromHex ("dedfde"), TextColor = Color.FromHex ("df4a4a"),WidthRequest=25,HeightRequest=25 };
			var jian = new ExButton { Text = "-",BorderRadius=0, BackgroundColor = Color.FromHex ("dedfde"), TextColor = Color.FromHex ("df4a4a"),WidthRequest=25,HeightRequest=25 ,FontSize=14,FontAttributes=FontAttributes.Bold};
			var delbtn = new ExButton { Text = "×",BorderColor=Color.FromHex("D40014"),BorderWidth=1, TextColor = Color.FromHex ("D40014"), BackgroundColor = Color.White, FontSize=14,HeightRequest=24,WidthRequest=24,BorderRadius=12 };
			var sly=new StackLayout{Orientation=StackOrientation.Horizontal,Spacing=2,Children={
					jia, numLab, 
					jian,new StackLayout{WidthRequest=10},
					delbtn
				}
			};
			delbtn.Clicked += (object sender, EventArgs e) => {
				AllInterface.Dialog.Confirm ("确定要删除吗？",()=>{
					Dictionary<string, string> args = new Dictionary<string, string> { { "token", CurrentUser.User.Token },{ "Id", Id.ToString () } };
					delbtn.IsEnabled=false;
					// The reply's Data is used as the merchant's remaining total.
					HttpClient.PostAsync (UrlBind.DeleteShopCartGoodsApi, args, new Callback<ServiceBaseModel<decimal>> ((ServiceBaseModel<decimal> result) => {
						delbtn.IsEnabled=true;
						if (!result.IsSuccess) {
							AllInterface.Dialog.Toast(result.Error);
							return;
						}
						// abLy's parent is the goodsSly stack that GetGoodsItem's row was added
						// to.
						var s=abLy.Parent as StackLayout;
						// A total of zero or less means no items remain, for example after
						// deleting the last one, so the whole group is removed instead of one row.
						if(result.Data<=0){
							_myCartPage.CheckBoxList.Remove(cbox);
							if (vlyCheck != null)
								_myCartPage.VlyCheckBoxList.Remove(vlyCheck);
							_myCartPage.DleteUser(model.GoodsUserId,this);
						}else{
							s.Children.Remove(abLy);
							_priceLab.Text = "￥ " + result.Data.ToString("G0");
							SetDelivery(result.Data);
						}
					}), (int error) => {
						delbtn.IsEnabled=true;
						if(error==404){
							AllInterface.Dialog.Toast("请检查网络连接是否可用");
						}else{
							AllInterface.Dialog.Toast("删除失败");
						}
					});
				},()=>{

				},"提示","确定","取消");
			};
			jia.Clicked += (object sender, EventArgs e) => {
				// The next count comes from the label text. The label changes only after the
				// server accepts, so a failed request leaves the old count: 3 becomes a request
				// for 4.
				var num1=Convert.ToInt32(numLab.Text)+1;
				UpdateGoodsNum(num1,Id,numLab,jia,jian);
			};
			jian.Clicked += (object sender, EventArgs e) => {
				// From 1 this gives 0, which UpdateGoodsNum rejects with a toast and sends no
				// request.
				var num1=Convert.ToInt32(numLab.Text)-1;
				UpdateGoodsNum(num1,Id,numLab,jian,jia);
			};
			numLab.OnClick (()=>{
				AllInterface.Dialog.Prompt("请输入数量",string.Empty,(string str)=>{
					var num1=0;
					// Text that is not a number is ignored without a message.
					if(int.TryParse(str,out num1)){
						UpdateGoodsNum(num1,Id,numLab,jian,jia);
					}
				},null,false,2);
			});
			return sly;
		}

		/// <summary>
		/// Counts of zero or less stop here. Both buttons are disabled until a callback runs, which
		/// blocks overlapping edits. On success the label shows num, and the returned total updates
		/// the footer and the delivery message.
		/// </summary>
		void UpdateGoodsNum(int num,int goodsId,Label label,ExButton btn,ExButton btn2){
			if (num <= 0) {
				AllInterface.Dialog.Toast("数量不正确！");
				return;
			}
			Dictionary<string, string> args = new Dictionary<string, string> { { "token", CurrentUser.User.Token },{ "num", num.ToString() },{ "Id", goodsId.ToString () } };
			btn.IsEnabled=false;
			if (btn2 != null)
				btn2.IsEnabled = false;
			HttpClient.PostAsync (UrlBind.EditShopCartNumApi, args, new Callback<ServiceBaseModel<decimal>> ((ServiceBaseModel<decimal> result) => {
				btn.IsEnabled=true;
				if (btn2 != null)
					btn2.IsEnabled = true;
				if (!result.IsSuccess) {
					AllInterface.Dialog.Toast(result.Error);
					return;
				}
				label.Text = num.ToString();
				_priceLab.Text = "￥ " + result.Data.ToString("G0")+" ";
				SetDelivery(result.Data);
			}), (int error) => {
				btn.IsEnabled=true;
				if (btn2 != null)
					btn2.IsEnabled = true;
				if(error==404){
					AllInterface.Dialog.Toast("请检查网络连接是否可用");
				}else{
					AllInterface.Dialog.Toast("修改数量失败");
				}
			});
		}
	}
}
