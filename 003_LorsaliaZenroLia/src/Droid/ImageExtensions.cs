/*
 * Converts Xamarin.Forms Aspect values to Android scale types, and falls back to FitCenter for any
 * value not handled.
 */
using Android.Widget;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia.Droid
{
	internal static class ImageExtensions
	{
		public static ImageView.ScaleType ToScaleType (this Aspect aspect)
		{
			switch (aspect)
			{
			case Aspect.AspectFit:
				return ImageView.ScaleType.FitCenter;
			case Aspect.AspectFill:
				return ImageView.ScaleType.CenterCrop;
			case Aspect.Fill:
				return ImageView.ScaleType.FitXy;
			default:
				return ImageView.ScaleType.FitCenter;
			}
		}
	}
}
