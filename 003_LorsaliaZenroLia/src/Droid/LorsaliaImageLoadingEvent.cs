/*
 * Universal Image Loader listener. After a successful load it runs the supplied loadend callback
 * with the view and bitmap, then the LorsaliaImage's OnLoadingComplete action if one is set. On
 * failure it runs the image's OnLoadingFailed action if set. Cancellation only goes to the base
 * listener.
 */
using System;

using Android.Graphics;

using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Listener;
using Android.Views;

namespace Lorsalia.ZenroLia.Droid
{

	public class LorsaliaImageLoadingEvent:SimpleImageLoadingListener
	{


		public Action<Android.Views.View,Android.Graphics.Bitmap> loadend;
		public LorsaliaImage _lorsaliaImage;

		public LorsaliaImageLoadingEvent (Action<Android.Views.View,Android.Graphics.Bitmap> _loadend,LorsaliaImage lorsaliaImage)
		{
			this.loadend = _loadend;
			_lorsaliaImage = lorsaliaImage;
		}

		public override void OnLoadingComplete (string p0, Android.Views.View p1, Android.Graphics.Bitmap p2)
		{
			base.OnLoadingComplete (p0, p1, p2);

			// loadend is called without a null check, so every caller must supply it. The element
			// callback runs after the view has been updated.
			this.loadend (p1,p2);

			if (_lorsaliaImage != null && _lorsaliaImage.OnLoadingComplete != null) {
				_lorsaliaImage.OnLoadingComplete ();
			}
		}

		public override void OnLoadingFailed (string p0, Android.Views.View p1, FailReason p2)
		{
			base.OnLoadingFailed (p0, p1, p2);
			if (_lorsaliaImage != null && _lorsaliaImage.OnLoadingFailed != null) {
				_lorsaliaImage.OnLoadingFailed ();
			}
		}

		public override void OnLoadingCancelled (string p0, Android.Views.View p1)
		{
			base.OnLoadingCancelled (p0, p1);
		}
	}
}
