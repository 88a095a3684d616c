/*
 * Lets the user edit one text value, in a single-line entry or a multi-line editor. On confirm it
 * writes the trimmed result straight back into the Label passed in and closes the page. The
 * isEditor flag decides both which control is shown and which control's text is read on confirm.
 * Nothing is sent anywhere, so the caller sees the change only through its own label.
 */
using System;
using Xamarin.Forms;
using XLabs.Forms.Controls;
namespace Lorsalia.ZenroLia
{
    public class SetUserInfo : BasePage
    {
        /// <summary>
        /// Both controls start with the label's current text, but only the one that isEditor picks
        /// is placed on the page.
        /// </summary>
        public SetUserInfo(Label userInfo, string title, bool isEditor = false)
        {
            showLabel.Text = title;
            // A one-unit line from Common.GetLine sits above the input box, and another one is
            // added below it before the button.
            stack.Children.Add(Common.GetLine(1));
            ExtendedEntry entry = new ExtendedEntry()
            {
                Text = userInfo.Text,
                TextColor = Color.FromHex("6d6d6d"),
                PlaceholderTextColor = Color.FromHex("6d6d6d"),
                Font = Font.SystemFontOfSize(16),
                HasBorder = false,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            ExEditor editor = new ExEditor()
            {
                Text = userInfo.Text,
                TextColor = Color.FromHex("6d6d6d"),
                HeightRequest = 100,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            // The editor box is 100 high for longer text; the single-line row is 53.
            if (isEditor)
            {
                stack.Children.Add(new StackLayout()
                {
                    BackgroundColor = Color.White,
                    HeightRequest = 100,
                    Children = { editor },
                    Padding = new Thickness(2, 0, 0, 0),
                });
            }
            else
            {
                stack.Children.Add(new StackLayout()
                {
                    BackgroundColor = Color.White,
                    HeightRequest = 53,
                    Children = { entry },
                    Padding = new Thickness(2, 0, 0, 0),
                });
            }
            Button btn = new Button()
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "确   认",
                FontAttributes = FontAttributes.Bold,
                FontSize = 18,
            };
            btn.Clicked += (sender, e) =>
                {
                    if (isEditor)
                    {
                        // Trim removes leading and trailing spaces, so "  abc " is stored as
                        // "abc".
                        userInfo.Text = editor.Text.Trim();
                    }
                    else
                    {
                        userInfo.Text = entry.Text.Trim();
                    }
                    // Closing right after the write returns to the page that owns the label, which
                    // already shows the new text.
                    AllInterface.NavigationPage.PopPage();
                };
            stack.Children.Add(Common.GetLine(1));
            stack.Children.Add(new StackLayout()
            {
                Padding = new Thickness(10, 40, 10, 10),
                Children = { btn }
            });
            Content = stack;
        }
        /// <summary>
        /// Builds a 40-unit-high blue header split 30/40/30 by star widths. A close image goes in
        /// column 0, the bold title is centred in column 1, and column 2 stays empty.
        /// </summary>
        private View GetTopLayout(string txt)
        {
            Grid grid = new Grid() { BackgroundColor = Color.FromHex("0092de"), RowSpacing = 0, ColumnSpacing = 0 };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(30, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(40, GridUnitType.Absolute) });
            grid.Children.Add(new StackLayout()
            {
                Children =
                    {
                        new LorsaliaImage()
                           {
                               Source= "top_navigation_close.png",
                           }
                    },
                Padding = new Thickness(5, 0, 0, 0),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            }, 0, 0);
            grid.Children.Add(new StackLayout()
            {
                Children =
                    {
                        new Label()
                        {
                            Text=txt,
                            FontSize = 18,
                            TextColor=Color.White,
                            HorizontalOptions = LayoutOptions.CenterAndExpand ,
                            FontAttributes=FontAttributes.Bold
                        }
                    },
                Padding = new Thickness(5, 0, 0, 0),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            }, 1, 0);
            return grid;
        }
    }
}
