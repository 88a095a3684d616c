/*
 * ImageView whose next Invalidate can be dropped once: SkipInvalidate sets a flag, and the
 * following Invalidate clears the flag instead of redrawing.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Lorsalia.ZenroLia.Droid
{
	internal class FormsImageView : ImageView
	{
		bool skipInvalidate;

		public FormsImageView (Context context)
			: base(context)
		{
		}

		public override void Invalidate ()
		{
			if (skipInvalidate)
			{
				skipInvalidate = false;
			}
			else
			{
				base.Invalidate();
			}
		}

		public void SkipInvalidate ()
		{
			skipInvalidate = true;
		}
	}
}
