/*
 * Edits one user field the same way SetUserInfo's page does, but also saves it to the server. On
 * confirm the label shows the trimmed new text at once, updateInfo posts it with type as the field
 * id, and the page closes without waiting for the reply. If the server refuses the value or the
 * request fails, the callback puts the old text back into the label. A successful save of type 3
 * also marks the cached user as having an address.
 */
using System;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
    public class UpdateBasicInformation : BasePage
    {
        /// <summary>
        /// type is sent as typeId and also selects the type-3 address handling; it defaults to 0.
        /// </summary>
        public UpdateBasicInformation(Label userInfo, string title,int type=0, bool isEditor = false)
        {
            showLabel.Text = title;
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
                // Saved before the label changes so that the rollback lambda can restore it. For
                // example, the label shows "New" at once, and "Old" comes back if the save fails.
                string oldText = userInfo.Text;
                if (isEditor)
                {
                    // The label updates at once, before the server replies, and is put back if the
                    // request fails. A field that was never set has no text.
                    userInfo.Text = (editor.Text ?? string.Empty).Trim();
                }
                else
                {
                    userInfo.Text = (entry.Text ?? string.Empty).Trim();
                }
                // The request is started before the page pops; its callbacks act on the caller's
                // label, which outlives this page.
                updateInfo(type, userInfo.Text, () => userInfo.Text = oldText);
                AllInterface.NavigationPage.PopPage();
            };
            // The lower separator line is added only for type 0.
            if (type.Equals(0)) {
                stack.Children.Add(Common.GetLine(1));
            }
            stack.Children.Add(new StackLayout()
            {
                Padding = new Thickness(10, 40, 10, 10),
                Children = { btn }
            });
            Content = stack;
        }
        /// <summary>
        /// Builds a 40-high blue header in three star columns (30/40/30): a close image in the
        /// first, the bold title centred in the middle, and the last column empty.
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
        /// <summary>
        /// Posts typeId, value and token as a form string, the value URL-encoded; failed runs when
        /// the server refuses the value or cannot be reached.
        /// </summary>
        private void updateInfo(int type,string txt, Action failed) {
            User model = CurrentUser.GetUser();
            // Escaping keeps characters such as & or = in the value from splitting the form, so
            // "a&b" is sent as "a%26b". Type and token are inserted as they are.
            string str = string.Format("typeId={0}&value={1}&token={2}",type, Uri.EscapeDataString(txt),model.Token);
            HttpClient.PostAsync<PublicModel>(UrlBind.EditUserInfo, str, new Callback<PublicModel>((u) => {
                // When status is not 1 the label is put back and the server's message shown.
                if (u.status.Equals(1)) {
                    // For type 3, the user object is changed only when IsAddress is still false.
                    // In that case the user view is updated and the cached "userkey" entry is
                    // deleted and set again, so the stored user carries the flag.
                    if (type == 3) {
                        User model1 = CurrentUser.GetUser();
                        if (!model1.IsAddress) {
                            model1.IsAddress = true;
                            App.GetUserInfoView().SussIsAddress();
                            AllInterface.StorageCache.Delete("userkey");
                            AllInterface.StorageCache.Set<User>("userkey", model1);
                        }
                    }
                    // The server's own message is shown on success as well.
                    AllInterface.Dialog.Toast(u.msg, 2.5);
                }
                else {
                    failed();
                    AllInterface.Dialog.Toast(u.msg, 2.5);
                }
            }),(code) => {
                // On a network error the label is rolled back, and a fixed network-error text is
                // shown instead of a server message.
                failed();
                AllInterface.Dialog.Toast(HttpClient.NerworkError, 2.5);
            },timeOut:25);
        }
    }
}
