/*
 * Shows a page whose header label takes the given string and whose body is a scrolling vertical
 * list filled from a request that posts the given id.
 */
using TwinTechs;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using Newtonsoft.Json;

namespace Lorsalia.ZenroLia
{
	public class AboutUsPage : BasePage
	{
		public AboutUsPage (string str, string id)
		{
			showLabel.Text = str;

			var sl = new StackLayout{ Padding = new Thickness (0, 10, 0, 10), Spacing = 0 };

			// The body is "id=" plus the id. The callback adds one horizontal row with a grey
			// label showing the response text m. It runs after sl is already in the page.
			HttpClient.PostAsync (UrlBind.GetComInfo, "id=" + id, new Callback<string> (    
				(m) =>{
					sl.Children.Add(new StackLayout
					{ 
						Orientation = StackOrientation.Horizontal,
						Padding = new Thickness(5, 5, 5, 5),
						Children = 
						{ new Label{ Text = m, TextColor = Color.FromHex("555"), HorizontalOptions = LayoutOptions.Start ,VerticalOptions = LayoutOptions.StartAndExpand ,FontSize = 14} }
					});
				}
			), false, null);

			var scroll = new ExScrollView{ VerticalOptions = LayoutOptions.FillAndExpand };

			scroll.Content = sl;

			stack.Children.Add (scroll);
		}
	}
}
