/*
 * Collects free-text feedback in an ExEditor and posts it with the current user's token. The user
 * is read once when the page is built and reused when the button is tapped. A loading dialog
 * covers the request. A null model or status 0 reports failure; any other status toasts success
 * and pops the page.
 */
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
	public class FeedbackPage:BasePage
	{
		User user;
		public FeedbackPage()
		{
			showLabel.Text = "意见反馈";
			var viewLayout=new StackLayout
				{
					Padding=new Thickness(0,10.0,0,10.0),Spacing=0
				}; 
			// Read once here, so the token sent is the one current when the page was created.
			user=CurrentUser.GetUser();
			viewLayout.Children.Add (Common. GetLine(1));
			ExEditor editor=new ExEditor(){VerticalOptions=LayoutOptions.CenterAndExpand,
											HorizontalOptions=LayoutOptions.FillAndExpand,HeightRequest=100
			                            };
			viewLayout.Children.Add (new StackLayout{
				Orientation=StackOrientation.Horizontal,
				BackgroundColor=Color.White,
				Padding=new Thickness(10,5,8,5),
				Children={new Label{
						Text="反馈：",TextColor=Color.FromHex("555"), WidthRequest=60,
						HorizontalOptions=LayoutOptions.Start,VerticalOptions=LayoutOptions.StartAndExpand,
						FontSize=14},editor}
			});
			viewLayout.Children.Add (Common.GetLine(1));
			var sumitButton=new Button{Text="提 交",TextColor=Color.White,
				BackgroundColor=Color.FromHex("096dc0")};
			viewLayout.Children.Add (new StackLayout {
					Children =  { sumitButton  } ,
					Padding = new Thickness (10, 20,10,10)
				});
			stack.Children.Add (viewLayout);
			sumitButton.Clicked+=(sender, e) => {
				// Only null or empty text is rejected; text made only of spaces or line breaks is
				// still submitted.
				if(string.IsNullOrEmpty(editor.Text))
				{
					AllInterface.Dialog.Alert("反馈内容不能为空！","提示","确定");
				}
				else
			  	{
					AllInterface.Dialog.Loadding("提交中...");
					// The text is encoded before it goes into the body, so an '&' in the feedback
					// stays part of the content.
					HttpClient.PostAsync<PublicModel> (UrlBind.Feedback, "Content="+System.Uri.EscapeDataString(editor.Text)+"&token=" + user.Token, (model) => {
						AllInterface.Dialog.ClosedLoadding();
						// Failure is tested only as null or status 0, so a model with status 2
						// takes the success branch and pops the page.
						if (model==null||model.status==0) 
						{ 
							AllInterface.Dialog.Alert (model==null?"反馈失败！":model.msg, "提示", "确定");
						}else{
							AllInterface.Dialog.Toast ("反馈成功！", 2.5);
							AllInterface.NavigationPage.PopPage(); 
						}
					});
				} 
			};
		} 
	}
}
