/*
 * Renders a page with the MR.Gestures page renderer and, once the element is set, stores the
 * Android context on the ShowTabPage so page code can reach the hosting activity.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using XLabs.Platform.Device;
using XLabs.Ioc;

namespace Lorsalia.ZenroLia.Droid
{
	public class BTabPageRenderer : MR.Gestures.Android.Renderers.PageRenderer
	{
		public BTabPageRenderer()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
		{
			base.OnElementChanged(e);
			var page = Element as ShowTabPage;
            page.Activity = this.Context;
		}       
	}
}
