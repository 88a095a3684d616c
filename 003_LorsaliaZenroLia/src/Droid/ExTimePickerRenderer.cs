/*
 * Android TimePicker renderer that applies ExTimePicker's FontSize in dip only when it is positive
 * and sets the text colour to black.
 */
using Xamarin.Forms.Platform.Android;
using Android.Widget;
using Android.Content;
using Xamarin.Forms;
using Android.Graphics;
using Android.Util;

namespace Lorsalia.ZenroLia.Droid
{
	public class ExTimePickerRenderer : TimePickerRenderer
	{
		public ExTimePickerRenderer ()
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Xamarin.Forms.TimePicker> e)
		{
			base.OnElementChanged (e);

			var element = (ExTimePicker)Element;


			if (element.FontSize > 0)
			{
				Control.SetTextSize(ComplexUnitType.Dip, element.FontSize);
			}

			Control.SetTextColor(Android.Graphics.Color.Black);
			// TotalPaddingRight is read before SetPadding runs, so the existing right inset is
			// kept while left, top and bottom padding become zero.
			Control.SetPadding(0,0,Control.TotalPaddingRight,0);
		}
	}
}
