/*
 * Builds swipeable image carousels for Xamarin.Forms pages that also advance on their own. Each
 * builder lays the images side by side in one horizontal strip. It shows a page by shifting the
 * strip's TranslationX by multiples of the page width. The 1-based current page is a local that
 * the pan handlers, the animation finish callbacks and a repeating five-second timer all read and
 * change. Panning drags the strip, Panned snaps it to a whole page, and the timer slides it one
 * page left or jumps back to the first. The first builder also draws a row of dots whose highlight
 * follows the page through UpdateImageBottom.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class CarouselFigure : LorsaliaContentPage
    {
        public CarouselFigure() : base()
        {

        }

        #region 轮播图
        /// <summary>
        /// Returns a white column with the carousel on top and a footer row below it. Each image is
        /// Common.GetWidth() wide and 200 high. The footer holds an arrow image on the left and the
        /// page dots on the right. carouselFigureIndex is only appended to the animation handles,
        /// so carousels built with different indexes get different handle names.
        /// </summary>
        public View CreateCarouselFigureView(IList<string> advImages, int carouselFigureIndex)
        {
            MR.Gestures.StackLayout advContent = new MR.Gestures.StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };
            MR.Gestures.StackLayout adv = new MR.Gestures.StackLayout();
            adv.Children.Add(advContent);
            foreach (var item in advImages)
            {
                var image = new LorsaliaImage { Source = item, WidthRequest = Common.GetWidth(), HeightRequest = 200, Aspect = Aspect.Fill };
                advContent.Children.Add(image);

            }
            // advPageSum and advPageCurrentNum are captured by every handler below. Page n is in
            // view when TranslationX equals -(n-1) times the page width.
            int advPageSum = advContent.Children.Count;
            int advPageCurrentNum = 1;

            var circleDotsView = CreateCircleDotsView(advImages.Count);
            // lastCircleDot holds the lit dot and is passed by ref, so each UpdateImageBottom call
            // can grey the dot it lit the time before. With no images it stays a detached button
            // that is never shown.
            Button lastCircleDot = new Button();
            if (advPageSum > 0)
            {
                lastCircleDot = circleDotsView.Children[0] as Button;
            }

          
            var right = new LorsaliaImage { Source = ImageSource.FromFile("huandenglft1.png"), HeightRequest = 10, VerticalOptions = LayoutOptions.CenterAndExpand };
            adv.Panning += (sender, e) =>
            {
                // Multi-touch drags are ignored. So are drags past either end: rightward on the
                // first page or leftward on the last.
                if (e.Touches.Length != 1)
                {
                    return;
                }
                else if (e.TotalDistance.X > 0 && advPageCurrentNum == 1)
                {
                    return;
                }
                else if (e.TotalDistance.X < 0 && advPageCurrentNum == advPageSum)
                {
                    return;
                }
                // DeltaDistance is the movement since the previous pan event, so adding it makes
                // the strip follow the finger step by step.
                advContent.TranslationX = advContent.TranslationX + e.DeltaDistance.X;
            };
           
            adv.Panned += (sender, e) =>
                {
                    // On iOS the touch count is not checked when the pan ends.
                    if (Device.OS != TargetPlatform.iOS && e.Touches.Length != 1)
                    {
                        return;
                    }
                    // des is how far the animation moves the strip leftward from oldpostion, so
                    // the strip ends at oldpostion - des. Each branch picks des so that this end
                    // position lands on a whole page.
                    double des = 0;
                    double oldpostion = advContent.TranslationX;
                    // A rightward pan on page 1 makes des equal to TranslationX, so the strip
                    // animates back to 0.
                    if (e.TotalDistance.X > 0 && advPageCurrentNum == 1)
                    {
                        des = advContent.TranslationX;
                    }
                    else if (e.TotalDistance.X < 0)
                    {
                        if (advPageCurrentNum == advPageSum)
                        {
                            // On the last page a leftward pan can only snap back to -(n-1) times
                            // the width.
                            des = (advPageCurrentNum - 1) * e.ViewPosition.Width + advContent.TranslationX;
                        }
                        else if (advContent.TranslationX <= -((advPageCurrentNum - 1) *
                             e.ViewPosition.Width + e.ViewPosition.Center.X / 2))
                        {
                            // Advances once the strip is at least Center.X / 2 past the current
                            // page's offset. Example with width 360, Center.X 180 and page 2: the
                            // threshold is -(360 + 90) = -450. At TranslationX -470, des = 720 -
                            // 470 = 250, so the strip ends at -720 and page 3 is shown.
                            des = e.ViewPosition.Width * advPageCurrentNum + advContent.TranslationX;//下一张
                            advPageCurrentNum++;

                        }
                        else
                        {
                            // A short leftward drag snaps back to the current page.
                            des = (advPageCurrentNum - 1) * e.ViewPosition.Width + advContent.TranslationX;
                        }
                    }
                    else
                    {
                        // A rightward pan goes back a page once TranslationX is at or right of
                        // -((n-1)W - Center.X/2). Example with width 360, Center.X 180 and page 3:
                        // the threshold is -630. At -600, des = -600 + 360 = -240, so the strip
                        // ends at -360 and page 2 is shown.
                        if (advContent.TranslationX >= -((advPageCurrentNum - 1) *
                              e.ViewPosition.Width - e.ViewPosition.Center.X / 2))
                        {
                            des = advContent.TranslationX + (advPageCurrentNum - 2) * e.ViewPosition.Width;
                            advPageCurrentNum--;

                        }
                        else
                        {
                            // A short rightward drag snaps back to -(n-1) times the width.
                            des = advContent.TranslationX + (advPageCurrentNum - 1) * e.ViewPosition.Width;
                        }

                    }
                    // d runs from 0 to des in 16 ms steps over 250 ms. The dots update only in the
                    // finish callback, after the slide is done.
                    this.Animate("lunboleftanmaer" + carouselFigureIndex, (d) =>
                    {
                        advContent.TranslationX = oldpostion - d;
                    }, 0, des, 16, 250, null, (d, b) =>
                    {
                        UpdateImageBottom(advPageCurrentNum, circleDotsView, ref lastCircleDot);
                    });
                };

            // Every five seconds the carousel moves on; returning true keeps Device.StartTimer
            // repeating.
            Device.StartTimer(TimeSpan.FromSeconds(5), () =>
            {
                // From the last page the strip jumps straight back to the first page, with no
                // animation.
                if (advPageCurrentNum == advPageSum)
                {
                    advContent.TranslationX = 0;
                    advPageCurrentNum = 1;
                    UpdateImageBottom(1, circleDotsView, ref lastCircleDot);
                }
                else
                {
                    // startPage fixes where the slide begins, so it runs from -(W*(startPage-1))
                    // to -(W*startPage). W here is Common.GetWidth(), not the width measured by
                    // the pan events.
                    int startPage = advPageCurrentNum;
                    this.Animate("autoleftanmaer" + carouselFigureIndex, (d) =>
                    {
                        advContent.TranslationX = -(Common.GetWidth()*(startPage-1))-d;
                    }, 0, Common.GetWidth(), 16, 250, Easing.Linear, (d, b) =>
                    {
                        // The page number advances only if no swipe changed it while the slide was
                        // running.
                        if (advPageCurrentNum == startPage)
                        {
                            advPageCurrentNum = advPageCurrentNum + 1;
                        }
                        UpdateImageBottom(advPageCurrentNum, circleDotsView, ref lastCircleDot);
                    });
                }
                return true;
            });
            StackLayout content = new StackLayout();
            content.Spacing = 0;
            content.VerticalOptions = LayoutOptions.Start;
            content.BackgroundColor = Color.White;
            content.Children.Add(adv);
            // In the footer row, the layout options push the arrow image to the start and the dots
            // to the end.
            content.Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(10, 3, 10, 3), BackgroundColor = Color.White, Children = { new StackLayout { BackgroundColor = Color.White, Orientation = StackOrientation.Horizontal, Children = { new StackLayout { Children = { right } } }, HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand }, circleDotsView } });
            return content;
        }
        /// <summary>
        /// Builds the same carousel without dots or footer. Each image is wrapped in its own
        /// horizontal StackLayout and is Common.GetWidth() wide and as high as the width argument.
        /// </summary>
        public View CreateCarouselFigureView2(IList<string> advImages,int width,int carouselFigureIndex=0)
        {
            MR.Gestures.StackLayout advContent = new MR.Gestures.StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };
            MR.Gestures.StackLayout adv = new MR.Gestures.StackLayout();
            adv.Children.Add(advContent);
            var w = Common.GetWidth();
            for (int i = 0, j = advImages.Count; i < j; i++)
            {
                advContent.Children.Add(new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { new LorsaliaImage { Source = advImages[i], WidthRequest = w, HeightRequest = width, Aspect = Aspect.Fill } }
                });
            }
            int advPageSum = advContent.Children.Count;
            int advPageCurrentNum = 1;
            adv.Panning += (sender, e) =>
            {
                if (e.Touches.Length != 1)
                {
                    return;
                }
                else if (e.TotalDistance.X > 0 && advPageCurrentNum == 1)
                {
                    return;
                }
                else if (e.TotalDistance.X < 0 && advPageCurrentNum == advPageSum)
                {
                    return;
                }
                advContent.TranslationX = advContent.TranslationX + e.DeltaDistance.X;
            };
            adv.Panned += (sender, e) =>
            {
                if (Device.OS != TargetPlatform.iOS && e.Touches.Length != 1)
                {
                    return;
                }
                double des = 0;
                double oldpostion = advContent.TranslationX;
                // Same page-snapping rules as in CreateCarouselFigureView: des is the leftward
                // distance that lands the strip on a whole page.
                if (e.TotalDistance.X > 0 && advPageCurrentNum == 1)
                {
                    des = advContent.TranslationX;
                }
                else if (e.TotalDistance.X < 0)
                {
                    if (advPageCurrentNum == advPageSum)
                    {
                        des = (advPageCurrentNum - 1) * e.ViewPosition.Width + advContent.TranslationX;
                    }
                    else if (advContent.TranslationX <= -((advPageCurrentNum - 1) *
                         e.ViewPosition.Width + e.ViewPosition.Center.X / 2))
                    {
                        des = e.ViewPosition.Width * advPageCurrentNum + advContent.TranslationX;//下一张
                        advPageCurrentNum++;

                    }
                    else
                    {
                        des = (advPageCurrentNum - 1) * e.ViewPosition.Width + advContent.TranslationX;
                    }
                }
                else
                {
                    if (advContent.TranslationX >= -((advPageCurrentNum - 1) *
                          e.ViewPosition.Width - e.ViewPosition.Center.X / 2))
                    {
                        des = advContent.TranslationX + (advPageCurrentNum - 2) * e.ViewPosition.Width;
                        advPageCurrentNum--;

                    }
                    else
                    {
                        des = advContent.TranslationX + (advPageCurrentNum - 1) * e.ViewPosition.Width;
                    }

                }
                // The finish callback is empty, since this variant has no dots to update.
                this.Animate("lunboleftanmaer" + carouselFigureIndex, (d) =>
                {
                    advContent.TranslationX = oldpostion - d;
                }, 0, des, 16, 250, null, (d, b) =>
                {
                    
                });
            };

            // Same five-second auto-advance and wrap to page 1, only tracking the page number.
            Device.StartTimer(TimeSpan.FromSeconds(5), () =>
            {
                if (advPageCurrentNum == advPageSum)
                {
                    advContent.TranslationX = 0;
                    advPageCurrentNum = 1;
                }
                else
                {
                    int startPage = advPageCurrentNum;
                    this.Animate("autoleftanmaer" + carouselFigureIndex, (d) =>
                    {
                        advContent.TranslationX = -(Common.GetWidth() * (startPage - 1)) - d;
                    }, 0, Common.GetWidth(), 16, 250, Easing.Linear, (d, b) =>
                    {
                        // As above, the page is only advanced if a swipe did not already move it
                        // during the slide.
                        if (advPageCurrentNum == startPage)
                        {
                            advPageCurrentNum = advPageCurrentNum + 1;
                        }
                    });
                }
                return true;
            });
            StackLayout content = new StackLayout();
            content.Spacing = 0;
            content.VerticalOptions = LayoutOptions.Start;
            content.BackgroundColor = Color.White;
            content.Children.Add(adv);
            return content;
        }

        /// <summary>
        /// Greys the previously lit dot, then lights dot advPageCurrentNum - 1 and stores it back
        /// through ref. For a page outside 1 to the dot count only the greying happens, so no dot
        /// stays lit and lastCircleDot keeps its old value.
        /// </summary>
        private void UpdateImageBottom(int advPageCurrentNum,StackLayout circleDotsView,ref Button lastCircleDot)
        {
            lastCircleDot.WidthRequest = 5;
            lastCircleDot.HeightRequest = 5;
            lastCircleDot.BackgroundColor = Color.FromHex("c0c0c0");
            if (advPageCurrentNum - 1 >= 0 && advPageCurrentNum - 1 < circleDotsView.Children.Count)
            {
                lastCircleDot = circleDotsView.Children[advPageCurrentNum - 1] as Button;
                lastCircleDot.WidthRequest = 5;
                lastCircleDot.HeightRequest = 5;
                lastCircleDot.BackgroundColor = Color.FromHex("4e4d4d");
            }
            else
            { }
        }
        /// <summary>
        /// Same steps and the same range check as UpdateImageBottom.
        /// </summary>
        private void UpdateImageBottom2(int advPageCurrentNum, StackLayout circleDotsView, ref Button lastCircleDot)
        {
            lastCircleDot.WidthRequest = 5;
            lastCircleDot.HeightRequest = 5;
            lastCircleDot.BackgroundColor = Color.FromHex("c0c0c0");
            if (advPageCurrentNum - 1 >= 0 && advPageCurrentNum - 1 < circleDotsView.Children.Count)
            {
                lastCircleDot = circleDotsView.Children[advPageCurrentNum - 1] as Button;
                lastCircleDot.WidthRequest = 5;
                lastCircleDot.HeightRequest = 5;
                lastCircleDot.BackgroundColor = Color.FromHex("4e4d4d");
            }
            else
            { }
        }

        /// <summary>
        /// Makes count dots of 5x5, spaced 10 apart. The first is dark and the rest are grey, to
        /// match page 1 at start. A count of 0 gives an empty row.
        /// </summary>
        private StackLayout CreateCircleDotsView(int count)
        {
            StackLayout circleDotsView;
            circleDotsView = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 10, HorizontalOptions = LayoutOptions.EndAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, BackgroundColor = Color.White };
            for (int i = 0; i < count; i++)
            {
                if (i == 0)
                {
                    // Device.OnPlatform takes the iOS, Android and Windows Phone values in that
                    // order, so iOS gets radius 2 and the others get 5.
                    circleDotsView.Children.Add(new Button { WidthRequest = 5, HeightRequest = 5, BorderRadius = Device.OnPlatform<int>(2, 5, 5), BackgroundColor = Color.FromHex("4e4d4d") });
                }
                else
                {
                    circleDotsView.Children.Add(new Button { WidthRequest = 5, HeightRequest = 5, BorderRadius = Device.OnPlatform<int>(2, 5, 5), BackgroundColor = Color.FromHex("c0c0c0") });
                }
            }
            return circleDotsView;
        }


        #endregion 
    }
}
