/*
 * Extends the Xamarin.Forms Image with bindable properties for an image URL, corner radius, circle
 * flag and tap command, plus plain properties for border, zoom, a default image and loading
 * callbacks. The class itself only stores these values and relays taps through HandlesTapped to
 * the Tapped event.
 */
using System;
using Xamarin.Forms;
namespace Lorsalia.ZenroLia
{
    public class LorsaliaNewImage:Image
    {
        /// <summary>
        /// Each bindable property uses the generic expression overload of BindableProperty.Create
        /// with two-way binding; ImageUrl defaults to null.
        /// </summary>
        public static readonly BindableProperty ImageUrlProperty = BindableProperty.Create<LorsaliaNewImage, string>(w => w.ImageUrl, null, BindingMode.TwoWay);

        public static readonly BindableProperty RadiusProperty = BindableProperty.Create<LorsaliaNewImage, float>(w => w.Radius, 0, BindingMode.TwoWay);

        public static readonly BindableProperty IsCircleProperty = BindableProperty.Create<LorsaliaNewImage, bool>(w => w.IsCircle, false, BindingMode.TwoWay);

        public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create<LorsaliaNewImage, Command>(w => w.TappedCommand, default(Command), BindingMode.TwoWay);
         
        /// <summary>
        /// New instances start with a 1-unit white border, which callers can override after
        /// construction.
        /// </summary>
        public LorsaliaNewImage()
        {
            this.BorderWidth = 1;
            this.BorderColor = Color.White;
        }



        public float Thumbnail { get; set; }

        public string ImageUrl
        {
            get { return (string)GetValue(ImageUrlProperty); }
            set { SetValue(ImageUrlProperty, value); }
        }

        public float Radius
        {
            get { return (float)GetValue(RadiusProperty); }
            set { SetValue(RadiusProperty, value); }
        }

        /// <summary>
        /// These are plain auto-properties, not bindable ones, so data bindings cannot target them
        /// and changing them raises no property-changed notification.
        /// </summary>
        public float BorderWidth { get; set; }

        public Color BorderColor { get; set; }

        public bool IsZoomBig { get; set; }

        public string IsZoomBigUrl { get; set; }

        public bool IsCircle
        {
            get { return (bool)GetValue(IsCircleProperty); }
            set { SetValue(IsCircleProperty, value); }
        }

        public string DefalutImg { get; set; }

        public Command TappedCommand
        {
            get { return (Command)GetValue(TappedCommandProperty); }
            set { SetValue(TappedCommandProperty, value); }
        }

        public event EventHandler<EventArgs> Tapped;

        /// <summary>
        /// Raises Tapped with the caller's sender and arguments; with no subscribers the call does
        /// nothing.
        /// </summary>
        public void HandlesTapped(object sender, EventArgs e)
        {
            if (Tapped != null)
                Tapped(sender, e);
        }

        public Action OnLoadingComplete { get; set; }

        public Action OnLoadingFailed { get; set; }
    }
}
