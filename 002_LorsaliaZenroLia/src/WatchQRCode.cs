/*
 * Shows a QR code image built from an id under a custom header, with a back button that checks the
 * id with the server before navigating. The constructor creates the label and the stack before
 * calling Head, which needs both: Head sets the label's text and puts the header first in the
 * stack, so the image and button appear below it. On click, status 1 calls PopAppointPage(2) and
 * then opens MyShopOrderPage; any other status simply pops this page.
 */
using System;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using XLabs;
using StackLayout = Xamarin.Forms.StackLayout;

namespace Lorsalia.ZenroLia
{
    public class WatchQRCode : ExContentPage
    {
        protected StackLayout stack;
        private StackLayout header;
        protected Label showLabel;
        protected bool isClikc;
		public StackLayout rightSl;
		public WatchQRCode (string id){
			showLabel = new Label {
				FontSize = Common.GetTargetPlatform (13, 15),
				VerticalOptions = LayoutOptions.CenterAndExpand
			};

            stack = new StackLayout { Spacing = 0 };

			// Only iOS gets the 20-unit top inset; other platforms start at the top edge.
			BackgroundColor = Color.FromHex ("F3F2F3");
			if (Device.OS == TargetPlatform.iOS) {
				Padding = new Thickness (0, 20, 0, 0);
			}

			Head ();
            Content = this.stack;


            // ErWeiMa receives the id text unchanged, and the image is fixed at 300 by 300.
            var qrCodeImg = new ExImage()
            {
				ErWeiMa = id.ToString(),
				WidthRequest=300,
				HeightRequest=300
            };

            stack.Children.Add(new StackLayout { Children = { qrCodeImg }, Padding = new Thickness(5, 10, 5, 5) });

            Button save = new Button
            {
				TextColor = Color.White,
				BackgroundColor = Color.FromHex ("0092de"), Text = "返  回",
				FontAttributes = FontAttributes.Bold,
				FontSize = 16

            };
            save.Clicked += (sender, e) =>
            {
                // The same id shown in the code is posted with the user's token. Navigation
                // happens only inside the callback, so the page stays open until the reply
                // arrives.
                HttpClient.PostAsync<PublicModel>(UrlBind.isDealOrder, "id=" + id + "&token=" +
                    CurrentUser.GetUser().Token, new Callback<PublicModel>(
                    (PublicModel m) =>
                    {
                        if (m.status.Equals(1)) {
            
							AllInterface.NavigationPage.PopAppointPage (2);
							AllInterface.NavigationPage.PushPage(new MyShopOrderPage());

                        }
                        else
                            AllInterface.NavigationPage.PopPage();
                    }
                    ));

            };
			stack.Children.Add(new StackLayout { Children = { save }, Padding = new Thickness(5, 10, 5, 5) });


		}

		private void Head()
		{
			// isClikc is set to true just before the check below, so Head always adds the back
			// image.
			isClikc = true;
			header = new StackLayout ();
			rightSl = new StackLayout ();
			header.VerticalOptions = LayoutOptions.Start;
			header.HeightRequest = 50;
			header.BackgroundColor = Color.FromHex ("4ca2ea");

			Grid grid = new Xamarin.Forms.Grid { ColumnSpacing = 0 };
			grid.RowDefinitions.Add (new RowDefinition {Height=GridLength.Auto });


			// Star widths split the row 20:60:20. For example, a 400-unit header gives columns of
			// 80, 240 and 80.
			grid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength(20, GridUnitType.Star) });
			grid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength(60, GridUnitType.Star) });
			grid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength(20, GridUnitType.Star) });

			StackLayout leftSl = new StackLayout {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 50
			};

			if (isClikc)
			{
				// On Android only, the back image requests a height of 30 units. It sits inside an
				// MR.Gestures StackLayout that is 50 units tall.
				LorsaliaImage back = new LorsaliaImage
				{
					HorizontalOptions = LayoutOptions.StartAndExpand,
					VerticalOptions = LayoutOptions.CenterAndExpand
				};
				if (Device.OS == TargetPlatform.Android) {
					back.HeightRequest = 30;
				}
				var g=new MR.Gestures.StackLayout { Children = { back }, HeightRequest = 50 ,HorizontalOptions=LayoutOptions.Start,Padding=new Thickness(10,0,20,0)};
				leftSl.Children.Add(g);

			}


			StackLayout midSl = new StackLayout {
				Padding = new Thickness (0, 0, 0, 0),
				HeightRequest = 50
			};
			showLabel.Text="查看二维码电子券";
			showLabel.TextColor = Color.White;
			showLabel.HorizontalOptions=LayoutOptions.CenterAndExpand;
			midSl.Children.Add(showLabel);

			grid.Children.Add (leftSl,0,0);
			grid.Children.Add (midSl, 1, 0);
			// rightSl is left empty here; because it is public, it can be reached from outside the
			// class.
			grid.Children.Add(rightSl, 2, 0);
			header.Children.Add (grid);

			stack.Children.Add (header);

		}

    }
}
