/*
 * Renders Xamarin.Forms buttons as usual, then clears all padding on the native button once it
 * exists, so its content can use the full button area.
 */
using Xamarin.Forms.Platform.Android;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Content;

namespace Lorsalia.ZenroLia.Droid
{
	public class ExButtonRenderer : ButtonRenderer
	{
		public ExButtonRenderer()
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Xamarin.Forms.Button> e)
		{
			base.OnElementChanged (e);
            var b = Control;
            if (b!=null)
            {
                b.SetPadding (0, 0, 0, 0);
            }
		}
	}
}
