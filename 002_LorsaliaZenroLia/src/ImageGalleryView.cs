/*
 * Xamarin.Forms view that holds gallery settings: a bindable list of image URLs, selection and
 * click commands and a switch speed, stored without drawing anything.
 */
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
    public class ImageGalleryView : Xamarin.Forms.ContentView
    {
        public ImageGalleryView()
        {
        }
        public Xamarin.Forms.Command ItemSelectedCommond { get; set; }
        public Xamarin.Forms.Command ItemClickedCommond { get; set; }
        public int SwitchSpeed { get; set; }
        /// <summary>
        /// Defaults to null, and editing the list in place never calls SetValue, so only assigning
        /// a new list raises a change.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty ImgUrlListProperty =Xamarin.Forms.BindableProperty.Create(propertyName: "ImgUrlList", returnType: typeof(List<string>),declaringType: typeof(ImageGalleryView),defaultValue:default(List<string>),defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        public List<string>ImgUrlList {
            get { return (List<string>)GetValue(ImgUrlListProperty); }
            set { SetValue(ImgUrlListProperty, value); }
        }
    }
}
