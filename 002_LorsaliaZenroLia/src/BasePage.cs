/*
 * A base page that builds a blue header and gives subclasses helpers for auto-scrolling image
 * carousels. The constructor creates a vertical stack, puts the header in it with a back button, a
 * centred title label and a right-hand slot, and makes that stack the page content. Each carousel
 * is a horizontal strip that a finger can drag and that a five-second timer advances. Its position
 * is held as a page number and a TranslationX, and a row of dot buttons marks the current page. A
 * round counter bumped on Disappearing stops every carousel timer, and Appearing restarts them
 * from the saved tick list. A small struct at the end pairs a form field name and file name with a
 * stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using TwinTechsForms;
using System.Net.Http;
using XLabs.Platform.Services.Media;
using XLabs.Platform.Device;
using Newtonsoft.Json;
using System.IO;
using Xamarin;

namespace Lorsalia.ZenroLia
{
    public class BasePage:ExContentPage
    {
        /// <summary>
        /// Header bar built by Head and added as the first child of stack.
        /// </summary>
        StackLayout header;
        /// <summary>
        /// Centred title in the middle header column; it starts empty and nothing in this class
        /// sets its text again.
        /// </summary>
        protected Label showLabel;
        /// <summary>
        /// Root vertical layout with zero spacing; the header is its first child and later views
        /// stack below it.
        /// </summary>
        protected StackLayout stack;
        /// <summary>
        /// Head sets this to true just before it tests it, so construction always builds the back
        /// button.
        /// </summary>
        protected bool isClikc;
        /// <summary>
        /// Empty layout that fills the right-hand header column.
        /// </summary>
        public StackLayout rightSl;

        /// <summary>
        /// Run by the back button before the page is popped; null means it just pops.
        /// </summary>
        protected System.Action OnBackPressAction;
        protected int backType;
        /// <summary>
        /// Every carousel tick created on this page, kept so Appearing can restart them after the
        /// page has been hidden.
        /// </summary>
        List<Func<bool>> carouselTicks = new List<Func<bool>>();
        /// <summary>
        /// Generation counter: a timer only keeps running while the value it captured still equals
        /// this field.
        /// </summary>
        int carouselTimerRound;
        /// <summary>
        /// Set on Disappearing, so Appearing restarts timers only after the page has actually been
        /// hidden, not on its first showing.
        /// </summary>
        bool carouselHidden;

        /// <summary>
        /// Runs tick every 5 seconds until the round changes. The &amp;&amp; short-circuits, so a
        /// stale timer returns false without calling tick and the platform stops it.
        /// </summary>
        void StartCarouselTimer(Func<bool> tick)
        {
            // Copies the round at start time; after Disappearing bumps the field, this copy no
            // longer matches.
            var round = carouselTimerRound;
            Xamarin.Forms.Device.StartTimer(new TimeSpan(0, 0, 5), () => round == carouselTimerRound && tick());
        }
        public BasePage()
        {
            stack = new StackLayout
            {
                Spacing = 0,
            };
            this.BackgroundColor = Color.FromHex("F3F2F3");
            // Carousel timers started during construction already run, so the first Appearing
            // returns early instead of starting duplicates.
            this.Appearing += (s, e) =>
            {
                if (!carouselHidden)
                {
                    return;
                }
                carouselHidden = false;
                // Bumping the round before restarting makes any timer still pending from an
                // earlier round stop on its next fire.
                carouselTimerRound++;
                foreach (var tick in carouselTicks)
                {
                    StartCarouselTimer(tick);
                }
            };
            this.Disappearing += (s, e) =>
            {
                carouselHidden = true;
                // Invalidates every running carousel timer; each one stops the next time it fires.
                carouselTimerRound++;
            };

            Head();
            
            this.Content = stack;
        }
        /// <summary>
        /// 头部
        /// </summary>
        void Head()
        {
            isClikc = true;
            header = new StackLayout()
            {
            };
            // Adds 20 units of top padding on iOS only, inside the 50-unit header height.
            if (Device.OS == TargetPlatform.iOS)
            {
                header.Padding = new Thickness(0, 20, 0, 0);
            }
            rightSl = new StackLayout { };
            header.VerticalOptions = LayoutOptions.Start;
            header.HeightRequest = 50;
            header.BackgroundColor = Color.FromHex("4ca2ea");
            var mainGrid = new Grid()
            {
                ColumnSpacing = 0,
            };
            mainGrid.RowDefinitions.Add(new RowDefinition
            {
                Height = GridLength.Auto,
            });


            // Star widths 30/40/30 split the header proportionally; a 360-wide header gives
            // columns of 108, 144 and 108.
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(30, GridUnitType.Star)
            });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(40, GridUnitType.Star)
            });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition
            {
                Width = new GridLength(30, GridUnitType.Star)
            });

            var addStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 50
            };

            if (isClikc)
            {
                var imsgBk = new LorsaliaImage
                {
                    Source = "back.png",
                    HorizontalOptions=LayoutOptions.StartAndExpand,
                    VerticalOptions=LayoutOptions.CenterAndExpand
                };
                if (Device.OS == TargetPlatform.Android) 
                {
                    imsgBk.HeightRequest = 30;
                }
                var btnStack2 = new StackLayout 
                {

                    Children = { imsgBk },
                    HeightRequest = 50,
                    HorizontalOptions = LayoutOptions.Start,
                    Padding = new Thickness(10,0,20,0)
                };
                
                // Runs the optional back action first, then pops the page through
                // AllInterface.NavigationPage.
                btnStack2.OnClick(() =>
                {
                    if (OnBackPressAction != null) 
                    {
                        OnBackPressAction();
                    }
                    AllInterface.NavigationPage.PopPage();
                });

                addStack.Children.Add(btnStack2);
            }

            var titleStack = new StackLayout 
            { 

                Padding = new Thickness(0, 0, 0, 0) 
                , HeightRequest = 50
            };

            showLabel = new Label
            {
                FontSize = Common.GetTargetPlatform<double>(16, 16),
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            showLabel.Text = string.Empty;
            showLabel.TextColor = Color.White;
            showLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;

            titleStack.Children.Add(showLabel);

            mainGrid.Children.Add(addStack, 0, 0);
            mainGrid.Children.Add(titleStack, 1, 0);
            mainGrid.Children.Add(rightSl, 2, 0);

            header.Children.Add(mainGrid);
            
            this.stack.Children.Add(header);
        }
        /// <summary>
        /// Builds a carousel with one image per page. Each image is Common.GetWidth() wide and the
        /// width argument is used as its height. Page n is in view when advContent.TranslationX is
        /// -(n-1) times the page width. carouselFigureIndex keeps this carousel's animation names
        /// apart from those of other carousels on the page.
        /// </summary>
        protected Xamarin.Forms.View CreateCarouselFigureView(IList<string> advImages,int carouselFigureIndex,int width)
        {

            //轮播广告内容
            var advContent = new MR.Gestures.StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };

            var advView = new MR.Gestures.StackLayout();
            advView.Children.Add(advContent);

            foreach (var advImage in advImages)
            {
                //新图片
                advContent.Children.Add(new LorsaliaImage
                {
                    Source = advImage,
                    WidthRequest =Common.GetWidth(),
                    HeightRequest = width,
                    Aspect=Aspect.Fill,
                });
            }

            //轮播广告总页数
            int advPageSum = advContent.Children.Count;
            //轮播广告当前页码
            int advPageCurrentNum = 1;

            // One dot per image; advPageSum below equals the same count, so page n maps to dot
            // n-1.
            var circleDotsView = CreateCircleDotsView(advImages.Count);
            // Placeholder so UpdateImageBottom always has a button to reset when there are no
            // images.
            Button lastCircleDot = new Button();
            if (advPageSum > 0)
            {
                lastCircleDot = circleDotsView.Children[0] as Button;
            }

            //广告图片信息
            var advImgView = new LorsaliaImage {Source= ImageSource.FromFile("huandenglft1.png"), HeightRequest = 10,VerticalOptions=LayoutOptions.CenterAndExpand, };


            // Shows the current page number once UpdateImageBottom first runs; it stays empty
            // until then.
            var lastDesc = new Label 
            {
                FontSize= 12,
                Text=string.Empty,
                TextColor=Color.FromHex("5f6061"),
            };

            // Moves the strip with the finger for single-touch drags only, and refuses to drag
            // right past page 1 or left past the last page.
            advView.Panning += (object sender, MR.Gestures.PanEventArgs e) =>
            {
                if (e.Touches.Length != 1)
                {
                    return;
                }
                if (e.TotalDistance.X > 0 && advPageCurrentNum == 1)
                {
                    return;
                }

                if (e.TotalDistance.X < 0 && advPageCurrentNum == advPageSum)
                {
                    return;
                }

                advContent.TranslationX += e.DeltaDistance.X;
            };
            // When the drag ends, works out a distance size and animates TranslationX from
            // oldpostion to oldpostion minus size, which lands exactly on a page boundary. On iOS
            // it goes ahead whatever the touch count.
            advView.Panned += (object sender, MR.Gestures.PanEventArgs e) =>
            {
                if (Device.OS != TargetPlatform.iOS && e.Touches.Length != 1)
                {
                    return;
                }

                var size = 0.0;
                var oldpostion = advContent.TranslationX;
                // A right drag on page 1 sets size to the current offset, so the strip snaps back
                // to 0.
                if (e.TotalDistance.X > 0 && advPageCurrentNum == 1)
                {
                    size = advContent.TranslationX;
                }
                else if (e.TotalDistance.X < 0)
                {
                    if (advPageCurrentNum == advPageSum)
                    {
                        // A left drag on the last page snaps back to that page's offset of -(n-1)
                        // times the width.
                        size = (advPageCurrentNum - 1) * e.ViewPosition.Width + advContent.TranslationX;
                    }
                    else if (advContent.TranslationX <= -((advPageCurrentNum - 1) * e.ViewPosition.Width + e.ViewPosition.Center.X / 2))
                    {
                        size = e.ViewPosition.Width * (advPageCurrentNum) + advContent.TranslationX;
                        advPageCurrentNum = advPageCurrentNum + 1;
                    }
                    else
                    {
                        size = (advPageCurrentNum - 1) * e.ViewPosition.Width + advContent.TranslationX;
                    }
                }
                else if (advContent.TranslationX >= -((advPageCurrentNum - 1) * e.ViewPosition.Width - e.ViewPosition.Center.X / 2))
                {
                    size = (advContent.TranslationX) + ((advPageCurrentNum - 2) * e.ViewPosition.Width);
                    advPageCurrentNum = advPageCurrentNum - 1;
                }
                else
                {
                    size = (advContent.TranslationX) + ((advPageCurrentNum - 1) * e.ViewPosition.Width);
                }
                // The page number has already been updated above, so the finished callback
                // highlights the new dot.
                this.Animate("lunboleftanmaer" + carouselFigureIndex, new Animation((d) =>
                {
                    advContent.TranslationX = oldpostion - d;
                }, 0, size, Easing.Linear),
                     length: 250,
                     easing: null,
                     finished: (d, b) =>
                     {
                         UpdateImageBottom(advPageCurrentNum, circleDotsView, ref lastCircleDot, lastDesc);
                     });
            };

            // The timer fires every 5 seconds while the page is shown. Returning true on
            // every tick keeps it running and advancing one page at a time.
            Func<bool> tick = () =>
            {
                if (advPageCurrentNum == advPageSum)
                {
                    advContent.TranslationX = 0;
                    advPageCurrentNum = 1;
                    UpdateImageBottom(1, circleDotsView, ref lastCircleDot, lastDesc);
                }
                else
                {
                    this.Animate("autoleftanmaer" + carouselFigureIndex, new Animation((d) =>
                    {
                        advContent.TranslationX = -Common.GetWidth() * (advPageCurrentNum - 1) - d;
                    }, 0, Common.GetWidth(), Easing.Linear),
                     length: 250,
                     easing: Easing.Linear,
                     finished: (d, b) =>
                     {
                         advPageCurrentNum++;
                         UpdateImageBottom(advPageCurrentNum, circleDotsView, ref lastCircleDot, lastDesc);
                     });
                }
                return true;
            };
            // Registered so Appearing can restart this tick after the page has been hidden and
            // shown again.
            carouselTicks.Add(tick);
            StartCarouselTimer(tick);

            //轮播广告布局视图
            var advStackLayout = new StackLayout(){Spacing=0,
                VerticalOptions = LayoutOptions.Start,
                BackgroundColor=Color.White,
                Children = {
                    advView,
                    new StackLayout { Orientation = StackOrientation.Horizontal,
                        Padding=new Thickness(10,3,10,3),
                        BackgroundColor=Color.White,
                        Children = {
                            new StackLayout 
                            {BackgroundColor=Color.White,Orientation = StackOrientation.Horizontal,
                                Children =
                                {
                                    new StackLayout
                                    {
                                        Children = 
                                        {
                                            advImgView, 
                                        }
                                    },
                                    new StackLayout
                                    {
                                        Children = 
                                        {
                                            lastDesc, 
                                        }
                                    },
                                },
                                HorizontalOptions = LayoutOptions.StartAndExpand,
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                            },
                            circleDotsView
                        }
                    }
                }
            };

            return advStackLayout;
        }
        /// <summary>
        /// Same drag and timer paging as CreateCarouselFigureView, but it packs up to four images
        /// onto each page and shows no page-number label. The dot row appears only when there is
        /// more than one page.
        /// </summary>
        protected Xamarin.Forms.View CreateCarouselFigureView2(IList<string> advImages, int carouselFigureIndex, int width)
        {
            var advContent = new MR.Gestures.StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };

            var advView = new MR.Gestures.StackLayout();
            advView.Children.Add(advContent);

            // Thumbnail width left after 15 for three 5-unit gaps and 20 for the 10-unit side
            // padding. A 395-wide screen gives 90, so one page is 4×90+15+20=395, matching the
            // step the timer slides.
            var newWidth = (Common.GetWidth()-15-20 ) / 4;
            var isEnd=false;
            var count = advImages.Count;

            // The inner loop advances i and sets isEnd when the images run out. Ten images give
            // pages of 4, 4 and 2; eight give exactly two pages with no empty third. An empty list
            // gives zero pages.
            for (int i = 0; i < count; )
            {
                var al = new StackLayout { Orientation = StackOrientation.Horizontal,Padding=new Thickness(10),Spacing=5};
                //新图片
                for (int j = 0; j < 4; j++)
                {
                    al.Children.Add(new LorsaliaImage
                    {
                        Source = advImages[i],
                        WidthRequest = newWidth,
                        HeightRequest = width,
                        Aspect = Aspect.Fill,
                    });

                    i++;
                    if (i >= count)
                    {
                        isEnd = true;
                        break;
                    }
                }

                advContent.Children.Add(al);

                if (isEnd) { break; }
            }

            //轮播广告总页数
            int advPageSum = advContent.Children.Count;
            //轮播广告当前页码
            int advPageCurrentNum = 1;

            // Dots here count pages, not images.
            var circleDotsView = CreateCircleDotsView(advPageSum);
            Button lastCircleDot = new Button();
            if (advPageSum > 0)
            {
                lastCircleDot = circleDotsView.Children[0] as Button;
            }

            advView.Panning += (object sender, MR.Gestures.PanEventArgs e) =>
            {
                if (e.Touches.Length != 1)
                {
                    return;
                }
                if (e.TotalDistance.X > 0 && advPageCurrentNum == 1)
                {
                    return;
                }

                if (e.TotalDistance.X < 0 && advPageCurrentNum == advPageSum)
                {
                    return;
                }

                advContent.TranslationX += e.DeltaDistance.X;
            };
            advView.Panned += (object sender, MR.Gestures.PanEventArgs e) =>
            {
                if (Device.OS != TargetPlatform.iOS && e.Touches.Length != 1)
                {
                    return;
                }

                var size = 0.0;
                var oldpostion = advContent.TranslationX;
                if (e.TotalDistance.X > 0 && advPageCurrentNum == 1)
                {
                    size = advContent.TranslationX;
                }
                else if (e.TotalDistance.X < 0)
                {
                    if (advPageCurrentNum == advPageSum)
                    {
                        size = (advPageCurrentNum - 1) * e.ViewPosition.Width + advContent.TranslationX;
                    }
                    else if (advContent.TranslationX <= -((advPageCurrentNum - 1) * e.ViewPosition.Width + e.ViewPosition.Center.X / 2))
                    {
                        size = e.ViewPosition.Width * (advPageCurrentNum) + advContent.TranslationX;
                        advPageCurrentNum = advPageCurrentNum + 1;
                    }
                    else
                    {
                        size = (advPageCurrentNum - 1) * e.ViewPosition.Width + advContent.TranslationX;
                    }
                }
                else if (advContent.TranslationX >= -((advPageCurrentNum - 1) * e.ViewPosition.Width - e.ViewPosition.Center.X / 2))
                {
                    size = (advContent.TranslationX) + ((advPageCurrentNum - 2) * e.ViewPosition.Width);
                    advPageCurrentNum = advPageCurrentNum - 1;
                }
                else
                {
                    size = (advContent.TranslationX) + ((advPageCurrentNum - 1) * e.ViewPosition.Width);
                }
                this.Animate("lunboleftanmaer" + carouselFigureIndex, new Animation((d) =>
                {
                    advContent.TranslationX = oldpostion - d;
                }, 0, size, Easing.Linear),
                     length: 250,
                     easing: null,
                     finished: (d, b) =>
                     {
                         UpdateImageBottom2(advPageCurrentNum, circleDotsView, ref lastCircleDot);
                     });
            };

            // Same tick as the single-image carousel; it is also registered for restart on
            // Appearing.
            Func<bool> tick = () =>
            {
                if (advPageCurrentNum == advPageSum)
                {
                    advContent.TranslationX = 0;
                    advPageCurrentNum = 1;
                    UpdateImageBottom2(1, circleDotsView, ref lastCircleDot);
                }
                else
                {
                    this.Animate("autoleftanmaer" + carouselFigureIndex, new Animation((d) =>
                    {
                        advContent.TranslationX = -Common.GetWidth() * (advPageCurrentNum - 1) - d;
                    }, 0, Common.GetWidth(), Easing.Linear),
                     length: 250,
                     easing: Easing.Linear,
                     finished: (d, b) =>
                     {
                         advPageCurrentNum++;
                         UpdateImageBottom2(advPageCurrentNum, circleDotsView, ref lastCircleDot);
                     });
                }
                return true;
            };
            carouselTicks.Add(tick);
            StartCarouselTimer(tick);

            //轮播广告布局视图
            var advStackLayout = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.Start,
                BackgroundColor = Color.White,
                Children = {
                    advView,
                }
            };

            // With a single page or none, the dot row is left out of the layout, though the timer
            // still runs.
            if(advPageSum>1){
                advStackLayout.Children.Add(new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(0, 0, 0, 10),
                    BackgroundColor = Color.White,
                    HorizontalOptions=LayoutOptions.CenterAndExpand,
                    Children =
                            {
                                circleDotsView
                            }
                });
            }
            return advStackLayout;
        }
        /// <summary>
        /// Builds count 5×5 buttons used as dots, with the first dark and the rest light.
        /// BorderRadius is 2 on iOS and 5 elsewhere.
        /// </summary>
        StackLayout CreateCircleDotsView(int count)
        {
            var circleDotsView = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 10,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.White,
            };
            for (int i = 0; i < count; i++)
            {
                if (i == 0)
                {
                    circleDotsView.Children.Add(new Button
                    {
                        WidthRequest = 5,
                        HeightRequest = 5,
                        BorderRadius=Device.OnPlatform<int>(2,5,5),
                        BackgroundColor = Color.FromHex("4e4d4d"),
                    });
                }
                else
                {
                    circleDotsView.Children.Add(new Button
                    {
                        WidthRequest = 5,
                        HeightRequest = 5,
                        BorderRadius = Device.OnPlatform<int>(2, 5, 5),
                        BackgroundColor = Color.FromHex("c0c0c0"),
                    });
                }
            }
            return circleDotsView;
        }
        /// <summary>
        /// Resets the previously highlighted dot, then highlights dot advPageCurrentNum-1 and
        /// writes the page number to lastDesc. Because lastCircleDot is passed by ref from a
        /// captured local, the next call sees the new dot.
        /// </summary>
        void UpdateImageBottom(int advPageCurrentNum, StackLayout circleDotsView, ref Button lastCircleDot, Label lastDesc)
        {
            lastCircleDot.WidthRequest = 5;
            lastCircleDot.HeightRequest = 5;
            lastCircleDot.BackgroundColor = Color.FromHex("c0c0c0");

            // An out-of-range page, such as one with no dots, leaves lastCircleDot unchanged but
            // already reset to light.
            if (advPageCurrentNum - 1 >= 0&& advPageCurrentNum-1<circleDotsView.Children.Count)
            {
                lastCircleDot = circleDotsView.Children[advPageCurrentNum - 1] as Button;

                lastCircleDot.WidthRequest = 5;
                lastCircleDot.HeightRequest = 5;
                lastCircleDot.BackgroundColor = Color.FromHex("4e4d4d");
            }
            // Concatenation turns the number into text, so page 2 shows "2".
            lastDesc.Text = string.Empty + advPageCurrentNum ;
        }

        /// <summary>
        /// Same dot update as UpdateImageBottom for the multi-image carousel, with no label to set.
        /// </summary>
        void UpdateImageBottom2(int advPageCurrentNum, StackLayout circleDotsView, ref Button lastCircleDot)
        {
            lastCircleDot.WidthRequest = 5;
            lastCircleDot.HeightRequest = 5;
            lastCircleDot.BackgroundColor = Color.FromHex("c0c0c0");

            if (advPageCurrentNum - 1 >= 0&& advPageCurrentNum-1 < circleDotsView.Children.Count)
            {
                lastCircleDot = circleDotsView.Children[advPageCurrentNum - 1] as Button;

                lastCircleDot.WidthRequest = 5;
                lastCircleDot.HeightRequest = 5;
                lastCircleDot.BackgroundColor = Color.FromHex("4e4d4d");
            }
        }
    }
    
    public struct ImageContent
    {
        /// <summary>
        /// 表單要提交的參數名字 
        /// </summary>
        public string Name;
        /// <summary>
        /// 檔案名字 
        /// </summary>
        public string FileName;
        /// <summary>
        /// 檔案物件流 
        /// </summary>
        public Stream Filestream;

        /// <summary>
        /// Stores the three arguments as given; nothing here reads, rewinds or disposes the stream.
        /// </summary>
        public ImageContent(string _name, string _filename, Stream _filestream)
        {
            Name = _name;
            FileName = _filename;
            Filestream = _filestream;
        }
    }
}
