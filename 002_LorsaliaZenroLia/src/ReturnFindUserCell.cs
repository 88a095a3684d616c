/*
 * Builds the row view for one UserInformation record in the customer list. Each row has a circular
 * avatar, the name, and a one-line address, with a separator line below. The cell rebuilds its
 * whole view from the bound item through SetViewAction. Tapping the avatar opens
 * BasicInformationShow for that record's Id.
 */
using TwinTechs.Controls;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public partial class ReturnFindUserCell : ExFastCell
    {
        public ReturnFindUserCell()
        {
            // The view is rebuilt from scratch each time the cell gets an item, not updated in
            // place.
            SetViewAction = (o) =>
            {
                var item = o as UserInformation;
                View = GetContent(item);
            };  
        }

        StackLayout GetContent(UserInformation u)
        {
            StackLayout layout = new StackLayout {
                Padding = new Thickness(5, 5, 0, 5),
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 50
            };

            var ksceaterImage = new LorsaliaImage()
            {
                HeightRequest = 50,
                WidthRequest = 50,
                Source = u.Avatar,
                IsCircle = true,
            };

            var pefermetamber = new LorsaliaLabel()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = u.Nike,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Lines = 1
            };

            var cinemaposition = new LorsaliaLabel()
            {
                TextColor = Color.FromHex("a8a8a8"),
                FontSize = 14,
                Text = u.ProvinceName + u.CityName + u.AreaName + u.CircleName+ u.ShouAddress,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Lines = 1
            };


            layout.Children.Add(ksceaterImage);

            var stauts = new StackLayout();  
            stauts.VerticalOptions = stauts.HorizontalOptions = LayoutOptions.FillAndExpand;

            // The distance is truncated to an int. A negative value puts the name straight into
            // the column. Otherwise the name is placed in a horizontal row with 5 units of right
            // padding.
            var distance = (int)AllInterface.MapLocation.GetDistance(u.Longitude, u.Latitude); 
          
            if (distance < 0) {
                stauts.Children.Add(pefermetamber);
            } else {
                stauts.Children.Add(new StackLayout {
                    Spacing = 2,
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(0, 0, 5, 0),
                    Children = { pefermetamber, }
                });
            }

            stauts.Children.Add(cinemaposition);

            layout.Children.Add(stauts);

            // Only the avatar opens the detail page. A tap elsewhere on the row goes to the list's
            // ItemTapped handler.
            ksceaterImage.OnClick(() => { 
				AllInterface.NavigationPage.PushPage(new BasicInformationShow(u.Id, string.Empty));
            });

            // Zero spacing keeps the 1-unit line from Common.GetLine directly under the row.
            return new StackLayout { 
                Spacing = 0,
                Children = { 
                    layout,    
                    Common.GetLine(1), 
                }
            };
        }
    }
}
