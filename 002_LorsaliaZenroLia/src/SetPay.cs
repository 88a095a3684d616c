/*
 * Builds a form page for setting the payment on one order: an editable amount, a read-only
 * customer balance, an editable amount of that balance to use, and a confirm button. The
 * constructor picks the title from type, adds the form built by GetPay, and only then calls Bind,
 * which fills the amount and balance entries from the server. On confirm, the three entry texts
 * are posted to one of two endpoints chosen by type. On success the handler updates the caller's
 * objects (the order dictionary, a list row, the pay-info label or the order model) and pops the
 * page; any other status shows the server message.
 */
using System;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
    public class SetPay : BasePage
    {
        /// <summary>
        /// Read-only customer balance entry. GetPay creates it, Bind's callback fills it, and its
        /// text is posted as the balance field.
        /// </summary>
        private ExtendedEntry payedMoney;

        /// <summary>
        /// Editable amount entry shared by GetPay, Bind's callback and the confirm handler. It
        /// stays null until GetPay runs.
        /// </summary>
        private ExtendedEntry payMoney;

        //type 1，交付款，2，交未付款
        public SetPay(int type, OrderTjModel orderModel,OrderGoodPage orderGoodPage, 
            Dictionary<string, StackLayout> orderDic, StackLayout nowSl, int showIndex, Label payInfo)
        {
            // Only types 1 and 2 set a title. Any other value leaves showLabel as the base page
            // set it, and the confirm button then posts nothing.
            switch (type)
            {
                case 1:
                    showLabel.Text = "已付款设置";
                    break;
                case 2:
                    showLabel.Text = "未付款设置";
                    break;

            }

            // GetPay must run before Bind, because Bind's callback writes into payMoney and
            // payedMoney, which GetPay creates.
            stack.Children.Add(GetPay(type, orderModel,orderGoodPage,orderDic,nowSl,showIndex,payInfo));
			Bind (orderModel.Id, type);
        }

		private void Bind(string id,int type){
			// Posts a form-encoded body of token, orderId and typeId. A null result leaves both
			// entries at their initial "0".
			HttpClient.PostAsync<OrderPayModel> (UrlBind.GetPayment, "token=" + CurrentUser.GetUser ().Token + "&orderId=" + id+"&typeId="+type,new Callback<OrderPayModel>(
				(OrderPayModel model)=>{
					if(model!=null){
                        payMoney.Text = model.Payment.ToString();
                        payedMoney.Text = model.Balance.ToString();
                        // Turns the balance text grey once a server value has replaced the
                        // default.
                        payedMoney.TextColor = Color.FromHex("666");
					}
			}));
		}
  
        /// <summary>
        /// Returns the whole form as one vertical StackLayout. As side effects it assigns the
        /// payMoney and payedMoney fields and wires the confirm handler, which captures every
        /// constructor argument for use after a successful post.
        /// </summary>
        private StackLayout GetPay(int type,OrderTjModel orderModel, OrderGoodPage orderGoodPage,
            Dictionary<string, StackLayout> orderDic,StackLayout nowSl,int showIndex,Label payInfo)
        {
            // Stays empty for any type other than 1 or 2, which gives the amount row a blank
            // caption.
            string moneyText = string.Empty;
            StackLayout stackPayMoney;
            switch (type)
            {
                case 1:
                    moneyText = "付款金额：";
                    break;
                
                case 2:
                    moneyText = "未付金额：";
                    break;

            }
            // Starts at "0", so a post made before Bind's callback arrives sends 0 instead of an
            // empty value.
            payMoney = new ExtendedEntry
            {
				Placeholder = "金 额",
				TextColor = Color.Black,
				BackgroundColor = Color.White,
				Keyboard = Keyboard.Numeric,
				HasBorder = false,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions=LayoutOptions.CenterAndExpand,
				Font = Font.SystemFontOfSize (16),
                Text="0"

            };

            // Each row is a horizontal StackLayout of full screen width and 40 units high. It
            // holds a caption on the left and, on the right, a padded entry that fills the
            // remaining width.
            stackPayMoney =new StackLayout
            {
							WidthRequest = Common.GetWidth(),
							HeightRequest = 40, Orientation = StackOrientation.Horizontal,
				Padding=new Thickness(10,0,10,0),
				Spacing=5, 
				
                Children={
								
								new StackLayout{
									Children={

										new Label{Text=moneyText,
											VerticalOptions=LayoutOptions.CenterAndExpand,
											HorizontalOptions=LayoutOptions.StartAndExpand,
											TextColor=Color.FromHex("03a9f4")
											
										}
										
									}
								},
								new StackLayout{
										Children = {payMoney}, Padding = new Thickness(10, 0, 0, 0),
									HorizontalOptions=LayoutOptions.FillAndExpand
										
                                        
								}
							}
            };

            // Disabled, so the user cannot edit it. Its text comes only from Bind, yet it is still
            // posted as the balance.
            payedMoney = new ExtendedEntry
            {
                TextColor = Color.Black,
                BackgroundColor = Color.FromHex("bebebe"),
                Keyboard = Keyboard.Numeric,
                HasBorder = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Font = Font.SystemFontOfSize(16),
                IsEnabled = false,
                Text = "0"
            };

           
            StackLayout stackPayRemain = new StackLayout
            {
                WidthRequest = Common.GetWidth(),
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 0, 10, 0),
                Spacing = 5,

                Children={

                                new StackLayout{
                                    Children={

                                        new Label{Text="客户余额：",
                                            VerticalOptions=LayoutOptions.CenterAndExpand,
                                            HorizontalOptions=LayoutOptions.StartAndExpand,
											TextColor=Color.FromHex("03a9f4")
                                            
                                        }
                                        
                                    }
                                },
                                new StackLayout{
                                        Children = {payedMoney}, Padding = new Thickness(10, 0, 0, 0),
                                    HorizontalOptions=LayoutOptions.FillAndExpand
                                        
                                        
                                }
                            }
            };


            // Only the confirm handler reads this entry, posting its text as useBalance. Bind
            // never sets it, so it starts at "0" until the user types.
            ExtendedEntry useMoney = new ExtendedEntry
            {
                Placeholder = "金 额",
                TextColor = Color.Black,
                BackgroundColor = Color.White,
                Keyboard = Keyboard.Numeric,
                HasBorder = false,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Font = Font.SystemFontOfSize(16),
                Text = "0"
            };

            StackLayout stackPayUse = new StackLayout
            {
                WidthRequest = Common.GetWidth(),
                HeightRequest = 40,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 0, 10, 0),
                Spacing = 5,

                Children={

                                new StackLayout{
                                    Children={

                                        new Label{Text="使用客户余额：",
                                            VerticalOptions=LayoutOptions.CenterAndExpand,
                                            HorizontalOptions=LayoutOptions.StartAndExpand,
											TextColor=Color.FromHex("03a9f4")
                                        }
                                        
                                    }
                                },
                                new StackLayout{
                                        Children = {useMoney}, Padding = new Thickness(10, 0, 0, 0),
                                    HorizontalOptions=LayoutOptions.FillAndExpand
                                        
                                        
                                }
                            }
            };
			 

            Button verifyButton = new Button
            {
				TextColor = Color.White,
				BackgroundColor = Color.FromHex ("0092de"), Text = "确   认",
				FontAttributes = FontAttributes.Bold,
				FontSize = 18

            };
            // Both branches post the same five fields, taken from the entries' current Text as
            // typed, with no parsing or trimming. They differ only in the endpoint and in what
            // they update on success.
            verifyButton.Clicked += (sender, e) => 
            {
               if(type.Equals(1))
                {
                    HttpClient.PostAsync<PublicModel>(UrlBind.AreadyPayment, string.Format("token={0}&orderId={1}&payment={2}&balance={3}&useBalance={4}",
                     CurrentUser.GetUser().Token, orderModel.Id, payMoney.Text, payedMoney.Text,useMoney.Text), new Callback<PublicModel>(
                    (PublicModel m) =>
                        {
                            // Status 1 means success. Any other value shows m.msg and leaves the
                            // page open.
                            if (m.status.Equals(1))
                            {
                                AllInterface.Dialog.Toast("设置成功", 2.5);
                                // The guard keeps the indexer from throwing KeyNotFoundException
                                // when the order id is absent. When the id is present, the row is
                                // hidden before its entry is removed from the dictionary.
                                if (orderDic.ContainsKey(orderModel.Id))
                                {
                                    orderDic[orderModel.Id].IsVisible = false;
                                    orderDic.Remove(orderModel.Id);
                                }

                                // showIndex is treated as 1-based here. With showIndex 3,
                                // Children[2] is hidden, while the unadjusted 3 is passed to
                                // reMoveList.
                                nowSl.Children[showIndex - 1].IsVisible = false;
                                orderGoodPage.reMoveList(showIndex);

                                // The page is popped only after the caller's views have been
                                // updated.
                                AllInterface.NavigationPage.PopPage();
                            }
                            else
                                AllInterface.Dialog.Toast(m.msg, 2.5);
                        }));
                }
                else if (type.Equals(2))
                {
                    HttpClient.PostAsync<PublicModel>(UrlBind.NuPayment, string.Format("token={0}&orderId={1}&payment={2}&balance={3}&useBalance={4}",
                    CurrentUser.GetUser().Token, orderModel.Id, payMoney.Text, payedMoney.Text,useMoney.Text), new Callback<PublicModel>(
                   (PublicModel m) =>
                       {
                           if (m.status.Equals(1))
                           {
                               AllInterface.Dialog.Toast("设置成功", 2.5);

                               // For type 2 the order stays in the list. The server's new pay text
                               // is written to the caller's label and to the order model, and
                               // upList then receives that model.
                               payInfo.Text = m.payInfo;
                               orderModel.PayInfo = m.payInfo;
                               orderGoodPage.upList(orderModel);
                               AllInterface.NavigationPage.PopPage();

                           }
                           else
                               AllInterface.Dialog.Toast(m.msg, 2.5);
                       }));

                }

            };

			// Rows stack top to bottom: amount, balance, use-balance, then the padded confirm
			// button.
			return new StackLayout
			{
                Spacing = 10,
				BackgroundColor = Color.White,
				Children =
				{
					stackPayMoney,
					stackPayRemain,
					stackPayUse,
                    new StackLayout{
						Padding = new Thickness(10, 10, 10, 10),
                        Children={verifyButton}}
				}
			};
        }
    }
}
