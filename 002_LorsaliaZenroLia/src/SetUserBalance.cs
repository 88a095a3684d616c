/*
 * Shows an editable customer-balance field for one user, prefilled from the server by Bind, and
 * posts the trimmed value on confirm. On success it writes that value into the caller's label and
 * pops the page; on failure it shows the server message, or a fallback when there is no response.
 */
using System;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
    public class SetUserBalance : BasePage
    {

        /// <summary>
        /// Editable balance entry, written by Bind's callback and read by the confirm handler.
        /// </summary>
        private ExtendedEntry payedMoney;

        public SetUserBalance(int userId,Label label)
		{

            showLabel.Text = "设置客户余额";

			Bind (userId);

			// Has no children, so it only adds an empty 40-unit row above the balance row.
			StackLayout stackTop = new StackLayout
			{
				WidthRequest = Common.GetWidth(),
				HeightRequest = 40, Orientation = StackOrientation.Horizontal,
				Padding=new Thickness(10,0,10,0),
				Spacing=5
			};

            payedMoney = new ExtendedEntry
            {
				TextColor = Color.Black,
				BackgroundColor = Color.White,
				Keyboard = Keyboard.Numeric,
				HasBorder = false,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Font = Font.SystemFontOfSize(16),
				Text="0"
            };

			StackLayout stackPayedMoney =new StackLayout
			{
				WidthRequest = Common.GetWidth(),
				HeightRequest = 40, Orientation = StackOrientation.Horizontal,
				Padding=new Thickness(10,0,10,0),
				Spacing=5, 

				Children={
					
					new StackLayout{
						Children={
							
							new Label{Text="客户余额：",
								VerticalOptions=LayoutOptions.CenterAndExpand,
								HorizontalOptions=LayoutOptions.StartAndExpand,
								
							}
							
						}
					},
					new StackLayout{
						Children = {payedMoney}, Padding = new Thickness(10, 0, 0, 0),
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
			verifyButton.Clicked += (sender, e) => 
			{
				// Trimmed once, so the same string is both posted and shown in the label. For
				// example, " 120 " is sent and displayed as "120".
				string blance=payedMoney.Text.Trim();

               
				HttpClient.PostAsync<PublicModel>(UrlBind.SetUserBalance, string.Format("token={0}&userId={1}&balance={2}",
					CurrentUser.GetUser().Token, userId, blance), new Callback<PublicModel>(
						(PublicModel m) =>
						{
							// A null response falls to the else branch, which then shows a fixed
							// fallback message instead of m.msg.
							if (m != null && m.status.Equals(1))
							{
								AllInterface.Dialog.Toast("设置成功", 2.5);
								// The label shows the locally entered value, not a value read back
								// from the server.
								label.Text = "余额："+blance;
                                AllInterface.NavigationPage.PopPage();
							}
							else
								AllInterface.Dialog.Toast(m != null ? m.msg : "设置失败", 2.5);
						}));

			

			};
            stack.Children.Add(new StackLayout
			{
				Spacing = 10,
				BackgroundColor = Color.White,
				Children =
				{
					stackTop,
					stackPayedMoney,
					new StackLayout{
						Padding = new Thickness(10, 10, 10, 10),
						Children={verifyButton}}
				}
			});
		}

		private void Bind(int id){
			HttpClient.PostAsync<PublicModel> (UrlBind.GetUserBalance, "token=" + CurrentUser.GetUser ().Token + "&userId=" + id,new Callback<PublicModel>(
				(PublicModel model)=>{
					if(model!=null){

                        // The response's totalprice field carries the balance. "G0" formats it
                        // with the default general precision for its type.
                        payedMoney.Text = model.totalprice.ToString("G0");
					}
			}));
		}

  
    }

}
