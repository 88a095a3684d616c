/*
 * Page titled for VIP top-up that shows a monthly and a yearly price row. The constructor adds the
 * container returned by GetCZ to the base page's stack; GetCZ returns an empty StackLayout at once
 * and fills it from the callback of a POST carrying the user's token.
 */
namespace Lorsalia.ZenroLia
{
	using Xamarin.Forms;
	public class VipCz : BasePage
	{
		public VipCz ()
		{
			showLabel.Text = "Vip充值";
			stack.Children.Add (GetCZ ());

		}
		StackLayout GetCZ(){
			StackLayout sl = new StackLayout{ Spacing=0,Padding= new Thickness (0,10,0,10)  };
			// Rows are added only when the callback runs, so until then the container stays empty;
			// price text comes straight from the model, e.g. a MonthPrice of 30 shows "充值30元".
			HttpClient.PostAsync<VipModel> (UrlBind.PackageMonthly, "token=" + CurrentUser.GetUser ().Token, (m) => {
				// One-pixel grey strips separate the rows: above, between and below.
				sl.Children.Add (new StackLayout { BackgroundColor = Color.FromHex ("e5e7e6"), HeightRequest = 1 });
				sl.Children.Add (new StackLayout { Orientation = StackOrientation.Horizontal, HeightRequest = 40, BackgroundColor = Color.White, Padding = new Thickness (10, 5, 8, 5), Children = {
						new Label { Text="包月：", TextColor = Color.FromHex ("555"), WidthRequest = 50, HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.CenterAndExpand, FontSize = 14 },
						new MR.Gestures.Button { Text="充值"+m.MonthPrice+"元", FontSize=13, WidthRequest= 150, TextColor = Color.White, BackgroundColor = Color.FromHex ("096dc0") ,TappedCommand=new Command(()=>{
								
							})}
					}
				});
				sl.Children.Add (new StackLayout{ BackgroundColor = Color.FromHex ("e5e7e6"), HeightRequest = 1 });

				sl.Children.Add (new StackLayout { Orientation = StackOrientation.Horizontal, HeightRequest = 40, BackgroundColor = Color.White, Padding = new Thickness (10, 5, 8, 5), Children = {
						new Label { Text="包年：", TextColor = Color.FromHex ("555"), WidthRequest = 50, HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.CenterAndExpand, FontSize = 14 },
						new MR.Gestures.Button { Text="充值"+m.YearPrice+"元", FontSize=13, TextColor = Color.White, WidthRequest= 150, BackgroundColor = Color.FromHex ("096dc0"),TappedCommand=new Command(()=>{

							
							})}
					}});
				sl.Children.Add (new StackLayout{ BackgroundColor = Color.FromHex ("e5e7e6"), HeightRequest = 1 });

			});
			return sl;
		}

	}

}
