/*
 * Renders pages and, when the element is an ExContentPage, stores the Android context on it; other
 * page types are left untouched.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Lorsalia.ZenroLia.Droid
{
	public class ExContentPageRenderer : PageRenderer
	{
		public ExContentPageRenderer()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
		{
			base.OnElementChanged(e);
			var page = Element as ExContentPage;
			if (page != null)
			{
				page.Activity = this.Context;
			}
		}
	}
}
