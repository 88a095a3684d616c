/*
 * Xamarin.Forms Image subclass holding settings for custom image display: two bindable URL
 * strings, ImageUrl and LazyUrl, plus plain properties for border, radius, circle, zoom and
 * default image, and delegate slots for loading, closing, completion, failure, clicks and
 * screen-position queries. Its own code only stores these values.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
   public class LorsaliaImage : Image
    {
        public LorsaliaImage()
        {
            this.BorderWidth = 1f;
            this.BorderColor = Color.White;
        }
        static LorsaliaImage()
        {
            // ImageUrl uses the generic expression-based Create overload, which takes the property
            // name from the selector; both URL properties default to null.
            LorsaliaImage.ImageUrlProperty = BindableProperty.Create<LorsaliaImage, string>(w => w.ImageUrl, null);
            LorsaliaImage.LazyUrlProperty = BindableProperty.Create(propertyName: "LazyUrl", returnType:typeof(string), declaringType: typeof(LorsaliaImage),defaultValue: default(string), defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);
        }
        public Action ClickAction { get; set; }
        public static readonly BindableProperty LazyUrlProperty;
        public string LazyUrl
        {
            get
            {
                return (string)base.GetValue(LorsaliaImage.LazyUrlProperty);
            }
            set
            {
                base.SetValue(LorsaliaImage.LazyUrlProperty, value);
            }
        }
        public bool IsRadius { get; set; }
        public float Radius { get; set; }
        /// <summary>
        /// Apart from the border, which the constructor sets to one unit and white, every plain
        /// property starts at its type default: false, zero or null.
        /// </summary>
        public float BorderWidth { get; set; }
        public Xamarin.Forms.Color BorderColor { get; set; }
        public bool IsZoomBig { get; set; }
        public string IsZoomBigUrl { get; set; }
        public bool IsCircle { get; set; }
        public string DefalutImg { get; set; }
        public Action LoadImg { get; set; }
        public Action CloseImg { get; set; }
        public Func<Point> LocationOnScreen { get; set; }

        public Func<object,bool> LocalVisibleRect { get; set; }
        
        public Action OnLoadingComplete { get; set; }
        public Action OnLoadingFailed { get; set; }
        public bool IsShow;
        public string ImageUrl
        {
            get
            {
                return (string)base.GetValue(LorsaliaImage.ImageUrlProperty);
            }
            set
            {
                base.SetValue(LorsaliaImage.ImageUrlProperty, value);
            }
        }
        public static readonly BindableProperty ImageUrlProperty;
    }
}
