/*
 * Builds the row view for one ShowGood item in a goods list. The constructor assigns
 * SetViewAction, which receives a bound object, casts it to ShowGood and hands it to GetViewCell.
 * GetViewCell lays out an image column beside a stacked text column of title, address, counts,
 * price, distance and delivery, then attaches a tap that opens GoodPage for the item's Id. The
 * finished row is wrapped together with a one-unit separator line and assigned to View.
 */
using Xamarin.Forms;
using TwinTechs.Controls;

namespace Lorsalia.ZenroLia
{
    public class GoodsListCell : ExFastCell
    {
        public GoodsListCell()
        {
            // The object passed in must be a ShowGood, because the as-cast gives null otherwise
            // and GetViewCell reads its properties without a null check.
            SetViewAction = (o) =>
            {
                var Item = o as ShowGood;
                // GetViewCell returns a StackLayout, so the cast to View always succeeds; the
                // whole row is rebuilt for each item given.
                View = GetViewCell(Item) as View;
            };
        }

        /// <summary>
        /// Builds a new view tree from the model's values; nothing is reused between calls, so each
        /// call gives a fresh row.
        /// </summary>
        StackLayout GetViewCell(ShowGood m)
        {
            // Aspect.Fill stretches the image to the full 150 by 100 box whatever the source
            // ratio, and the grey background shows where the image does not cover.
            var I = new LorsaliaImage { Source = m.GImage, HeightRequest = 100, WidthRequest = 150, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, Aspect = Aspect.Fill, BackgroundColor=Color.FromHex ("#eeeff0")};
            StackLayout S;
            var Sl = new StackLayout                                   //整体 
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                HeightRequest = 100,
                Children =
                {
                    new StackLayout
                    {
                        // The 1-unit padding around the 150-wide image leaves a thin F5F5F5 border
                        // showing on every side.
                        WidthRequest = 150,
                        BackgroundColor=Color.FromHex ("F5F5F5"),
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Padding=new Thickness(1,1,1,1),
                        Children={I},
                    },
                    new StackLayout
                     {
                        WidthRequest = Common.GetWidth () - 160,
                         Children={new StackLayout
                             {
                                 // The title and coupon name share one line; EndAndExpand pushes
                                 // the coupon name to the right edge.
                                 Orientation = StackOrientation.Horizontal,
                                 HorizontalOptions = LayoutOptions.StartAndExpand,
                                 Children =
                                 {
                                     new LorsaliaLabel
                                     {
                                         Text = m.Title, Lines=2, 
                                         FontSize = 15f, TextColor =Color.Black ,                              
                                     },
                                     new Label
                                     {
                                         FontSize = 10,TextColor = Color.Red, VerticalOptions = LayoutOptions.CenterAndExpand,
                                         HorizontalOptions = LayoutOptions.EndAndExpand, Text = m.CouponName
                                     }
                                 }
                           },
                         new StackLayout 
                             { IsClippedToBounds = false,
                                 Children={new Label
                                 {
                                       // IsClippedToBounds is false on the wrapper, so the address
                                       // text is not cut at the wrapper's bounds.
                                       Text=m.Address ,
                                       FontSize=12,
                                       TextColor =Color.FromHex ("a8a8a8"),
                                 },}
                             },
                             new StackLayout
                             {
                                 Orientation=StackOrientation.Horizontal,
                                 Children={new StackLayout(){ Orientation = StackOrientation.Horizontal,
                                 HorizontalOptions = LayoutOptions.StartAndExpand,
                                 Children =
                                     {
                                         new Label
                                         {
                                             // The left group shows ReplyNum and OrderNum as
                                             // given, with no formatting added.
                                             FontSize = 10, TextColor = Color.Black, HorizontalOptions = LayoutOptions.EndAndExpand,
                                             Text = m.ReplyNum
                                         },
                                         new Label
                                         {
                                             FontSize = 10, TextColor = Color.Black, HorizontalOptions = LayoutOptions.EndAndExpand,
                                             Text = m.OrderNum
                                          },
                                         }},
                                         new StackLayout(){ Orientation = StackOrientation.Horizontal,
                                         HorizontalOptions = LayoutOptions.EndAndExpand,
                                         Children =
                                         {
                                             new Label
                                             {
                                                 // The right group holds DmName and then the price;
                                                 // when IsQueHuo is true, a fixed text takes the
                                                 // place of Price.
                                                 FontSize = 10,TextColor = Color.Red, VerticalOptions = LayoutOptions.CenterAndExpand,
                                                 HorizontalOptions = LayoutOptions.EndAndExpand, Text = m.DmName
                                             },
                                             new Label
                                             {
                                                Text = m.IsQueHuo?"缺货": m.Price,
                                                FontSize = 13, TextColor = Color.Red, HorizontalOptions = LayoutOptions.EndAndExpand,
                                             },        
                                             }}
                       }},
                       new StackLayout
                       {
                           Orientation = StackOrientation.Horizontal,HorizontalOptions=LayoutOptions.FillAndExpand,
                           Children =
                           {
                                 new Label
                                 {
                                     // Distance sits on the left; the delivery label always exists
                                     // but gets an empty string when IsDelivery is false, so the
                                     // layout keeps the same children.
                                     FontSize = 12, TextColor = Color.FromHex ("a8a8a8"),
                                     Text=m.Distance
                                },
                                 new Label
                                 {
                                     Text = m.IsDelivery?"送货上门":string .Empty , TextColor = Color.Black, FontSize = 12, HorizontalOptions = LayoutOptions.EndAndExpand,
                                 },
                           },
                       },
                     },
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Spacing=2,
                   },
                },

            };
            // Only the main content gets the tap handler, so the separator line added below does
            // not respond to taps.
            S = Sl;
            S.OnClick(() =>
            {
                // The item's Id is captured by the closure, so each row opens its own goods page.
                AllInterface.NavigationPage.PushPage(new GoodPage(m.Id));
            });
            // Spacing 0 puts the separator line flush under the row; the text column width,
            // GetWidth() minus 160, leaves 10 units beside the 150 image, so a width of 360 gives
            // a 200-wide text column.
            return new StackLayout
            {
                Spacing = 0,
                Children =
                {
                    S,
                    Common.GetLine(1),
                },

            };

        }

    }
}
