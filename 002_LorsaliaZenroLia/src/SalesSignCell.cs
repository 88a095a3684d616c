/*
 * Builds each row of the sign-in list from a UserInformation item: a horizontal row with a round
 * avatar beside the name and a status line, followed by a separator line. Signed users get a green
 * name and their stay time; others get a red name and a not-signed-in label. Tapping the avatar
 * opens a basic information page for that user's Id.
 */
using TwinTechs.Controls;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class SalesSignCell:ExFastCell
    {
        public SalesSignCell()
        {
            // Each call builds a completely new view from the item rather than updating existing
            // labels.
            this.SetViewAction = o =>
            {
                var u = o as UserInformation;
                this.View = GetContent(u);
            };
        }
        StackLayout GetContent(UserInformation u)
        {
            var sly = new StackLayout()
            {
                Padding = new Thickness(5, 5, 0, 5),
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 50
            };

            var img = new LorsaliaImage()
            {
                HeightRequest = 50,
                WidthRequest =50,
                Source = u.Avatar,
                IsCircle = true
            };
            var imgL = new StackLayout
            {
                Children = { img }
            };
            var nameLab = new Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = u.Nike
            };
            var timeLab = new Label()
            {
                TextColor = Color.FromHex("a8a8a8"),
                FontSize = 14,
                Text = string.Empty
            };
            // IsSign chooses both the name colour and the second line; for signed users SignTime
            // is appended as given, after the prefix.
            if (u.IsSign)
            {
                timeLab.Text = "停留时间：" + u.SignTime;
                nameLab.TextColor = Color.FromHex("1ab394");
            }
            else {
                timeLab.Text = "未签到";
                nameLab.TextColor = Color.Red;
            }
            sly.Children.Add(imgL);
            var nameSly = new StackLayout
            {
                Children = { nameLab, timeLab }
            };
            sly.Children.Add(nameSly);
            imgL.OnClick(() => 
            {
                AllInterface.NavigationPage.PushPage(new BasicInformationShow(u.Id,string.Empty));
            });
            var sl = new StackLayout
            {
                Spacing = 0,
                Children = 
                {
                    sly,
                    Common.GetLine()
                }
            };
            return sl;
        }
    }
}
