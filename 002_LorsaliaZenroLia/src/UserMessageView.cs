/*
 * Builds a scrolling list of three identical message cards, each a rounded white bordered frame.
 * Each card stacks a title, a thin divider, a timestamp and a body label. The timestamp and body
 * use the smaller font pair, 10/12, from Common.GetFontSizeTargetPlatform.
 */
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
	public class UserMessageView : ScrollView
	{
		public UserMessageView ()
		{
			VerticalOptions = LayoutOptions.FillAndExpand;

			IsClippedToBounds = true;

			var topLayout = new StackLayout{ Padding = new Thickness(10) };

			// The count is fixed at three, and every card gets the same literal texts.
			for(int i = 0; i < 3; i++)
			{
				var frame = new ExFrame{ BackgroundColor = Color.White, BorderRadius = 25, OutlineColor = Color.FromHex("999"),
					Padding = new Thickness(10), BorderWidth = 1 };
				var frameLayout = new StackLayout();
				var labTit = new Label{ TextColor = Color.Black, Text = "这是信息的标题" , Font = Common.GetFontSizeTargetPlatform(12, 14) };

				var labTime = new Label
				{ 
					Text = "2014-05-06 12:25:54",
					TextColor = Color.FromHex("545556"),
					Font = Common.GetFontSizeTargetPlatform(10, 12)
				};

				var labContent = new Label
				{
					TextColor = Color.Black, 
					Text = "这里是内容，这里是内容，这里是内容，这里是内容，这里是内容。",
					Font = Common.GetFontSizeTargetPlatform(10, 12)
				};

				frameLayout.Children.Add(labTit);
				// A one-unit-tall coloured StackLayout is the divider line between the title and
				// the timestamp.
				frameLayout.Children.Add(new StackLayout{ HeightRequest = 1, BackgroundColor = Color.FromHex("e5e7e6") });
				frameLayout.Children.Add(labTime);
				frameLayout.Children.Add(labContent);

				frame.Content = frameLayout;

				topLayout.Children.Add(frame);
			}

			Content = topLayout;
		}
	}
}
