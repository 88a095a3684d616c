/*
 * Shows photos in a horizontal row. When the view is not read-only and fewer than PhotoCount
 * photos are shown, an add tile follows them. The constructor sets the defaults and runs the init
 * callback, then draws. IsReadOnly, ImageSources and AddImage each rebuild the whole row through
 * Show. Tap callbacks are looked up when the tap happens, so they can be set at any time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 图片横向列表: shows ImageSources in a row; unless IsReadOnly it ends with an add tile that
    /// runs AddPhotoClickedAction while fewer than PhotoCount photos are shown. Tapping a photo
    /// calls ImageClicked with the photo and its index.
    /// </summary>
    public class PhotoSimpleScrollView : ScrollView
    {
        private readonly StackLayout photos;
        private List<ImageSource> imageSources = new List<ImageSource>();
        private bool isReadOnly;

        /// <param name="init">Sets the view up (colours, IsReadOnly, PhotoCount, ImageSources) before it is drawn.</param>
        public PhotoSimpleScrollView(Action<PhotoSimpleScrollView> init)
        {
            Orientation = ScrollOrientation.Horizontal;
            // This is set before init runs, so init can change it. Changing PhotoCount later does
            // not redraw; the new limit takes effect at the next Show.
            PhotoCount = 5;
            photos = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(10), Spacing = 10 };
            Content = photos;
            if (init != null)
            {
                // The row already exists at this point, so setters that init calls draw straight
                // away; the Show below draws the final state once more.
                init(this);
            }
            Show();
        }

        public Action AddPhotoClickedAction { get; set; }

        public Action<LorsaliaImage, int> ImageClicked { get; set; }

        /// <summary>
        /// 最多图片数
        /// </summary>
        public int PhotoCount { get; set; }

        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set
            {
                isReadOnly = value;
                Show();
            }
        }

        public List<ImageSource> ImageSources
        {
            // This returns the live list, so changes made to it appear only at the next redraw;
            // GetAddedImageSources returns a copy instead.
            get { return imageSources; }
            set
            {
                // null becomes an empty list, so the count checks in Show and AddImage never meet
                // null. A non-null list is stored as it is, not copied.
                imageSources = value ?? new List<ImageSource>();
                Show();
            }
        }

        /// <summary>
        /// Adds a photo; one past PhotoCount is dropped.
        /// </summary>
        public void AddImage(ImageSource source)
        {
            if (imageSources.Count >= PhotoCount)
            {
                return;
            }
            imageSources.Add(source);
            Show();
        }

        public List<ImageSource> GetAddedImageSources()
        {
            // ToList makes a new list, so a caller can change it without touching the view.
            return imageSources.ToList();
        }

        private void Show()
        {
            if (photos == null)
            {
                return;
            }
            photos.Children.Clear();
            for (int i = 0; i < imageSources.Count; i++)
            {
                // Each tile keeps its own copy of the loop index; the lambda would otherwise
                // capture the shared i and report imageSources.Count for every tile.
                var index = i;
                var img = new LorsaliaImage { Source = imageSources[i], WidthRequest = 70, HeightRequest = 70, Aspect = Aspect.AspectFill };
                img.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        // ImageClicked is read at tap time and passes the tapped image with its
                        // position in imageSources.
                        if (ImageClicked != null)
                        {
                            ImageClicked(img, index);
                        }
                    })
                });
                photos.Children.Add(img);
            }
            // Example: with PhotoCount 5 and 3 photos, the row shows 3 images and "+"; with 5
            // photos it shows no tile. A read-only view never shows the tile.
            if (!isReadOnly && imageSources.Count < PhotoCount)
            {
                var add = new Label { Text = "+", TextColor = Color.FromHex("999"), BackgroundColor = Color.White, WidthRequest = 70, HeightRequest = 70, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
                add.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = new Command(() =>
                    {
                        if (AddPhotoClickedAction != null)
                        {
                            AddPhotoClickedAction();
                        }
                    })
                });
                photos.Children.Add(add);
            }
        }
    }
}
