/*
 * Builds one merchant row in a list. When the cell is given its bound item, SetViewAction casts it
 * to MerchantModel and rebuilds View from a fresh layout made by GetMerchantCell. The row puts the
 * avatar beside a vertical stack holding the name and address, and an optional line with the
 * delivery terms and the distance. A separator line closes the row.
 */
using Xamarin.Forms;
using TwinTechs;
using TwinTechs.Controls;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
    public class MerchantCell : ExFastCell
    {
        public MerchantCell()
        {
            // The item passed in is cast with as, so an item that is not a MerchantModel becomes
            // null. GetMerchantCell reads m's fields directly, so bound items are expected to be
            // MerchantModel.
            SetViewAction = o =>
            {
                var m = o as MerchantModel;
                View = GetMerchantCell(m);
            };
        }

        StackLayout GetMerchantCell(MerchantModel m)
        {
            var content = new StackLayout
            {
                Spacing = 0
            };

            // The text column gets the width from Common.GetWidth minus 60, which leaves room for
            // the 50-wide avatar and the 10 left padding. For example, a width of 360 gives a
            // column of 300.
            StackLayout ly = new StackLayout
            {
                WidthRequest = Common.GetWidth() - 60,
                Children = {
                    new Label
                    {
                        Text = m.Nick,
                        FontSize = 15,
                        TextColor = Color.Black,
                    },
                    new StackLayout
                    {
                        IsClippedToBounds=false,
                        Children=
                        {
                            new Label
                            {
                                Text=m.Address,
                                FontSize=12,
                                TextColor=Color.FromHex("a8a8a8"),
                            }
                        }
                    },
                }
            };

            ly.Spacing = 2;
            // left is the same object as ly. The optional row is appended to it later, so that row
            // appears below the name and address.
            var left = ly;

            StackLayout lastLy = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };
            // hasData is set when either optional label is added, so an empty horizontal row is
            // never attached. With DeliveryRange 0 and a blank Distance, the cell shows only the
            // name and address.
            bool hasData = false;
            // The delivery terms appear only for a positive range. For example, a range of 500
            // with a minimum price of 20 puts both values into one label.
            if (m.DeliveryRange > 0)
            {
                hasData = true;
                lastLy.Children.Add(new Label
                {
                    FontSize = 12,
                    TextColor = Color.FromHex("a8a8a8"),
                    Text = $"起送 ￥{m.MinDeliveryPrice.ToString()} | {m.DeliveryRange.ToString()}米内",
                });
            }
            if (!string.IsNullOrWhiteSpace(m.Distance))
            {
                hasData = true;
                // EndAndExpand pushes the distance label to the far end of the row, after any
                // delivery label.
                lastLy.Children.Add(new Label
                {
                    FontSize = 12,
                    TextColor = Color.FromHex("d54e41"),
                    Text = m.Distance + " ",
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                });
            }
            if (hasData) left.Children.Add(lastLy);

            // The row has a fixed height of 60, and the 50-high avatar is centred vertically
            // within it.
            var mainLy = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HeightRequest = 60,
                Padding = new Thickness(10, 0, 0, 0),
                Children =
                {
                    new LorsaliaImage
                    {
                        Source=m.Avatar,
                        HeightRequest=50,
                        WidthRequest=50,
                        Aspect=Aspect.Fill,
                        VerticalOptions=LayoutOptions.Center,
                        BackgroundColor = Color.FromHex("#eeeff0"),
                    },
                    left
                }
            };

            content.Children.Add(mainLy);
            content.Children.Add(Common.GetLine(1));
            return content;
        }
    }
}
