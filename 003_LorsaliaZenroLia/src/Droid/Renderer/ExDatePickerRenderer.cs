/*
 * After normal rendering, applies ExDatePicker's font size in Sp when it is positive and otherwise
 * keeps the default size. It then forces black text and clears the left, top and bottom padding,
 * keeping the control's total right padding.
 */
using Android.OS;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Content;
using Android.Text;
using PerpetualEngine.Storage;
using Lorsalia.ZenroLia;
using XLabs.Ioc;
using XLabs.Platform.Device;
using Android.Media;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Lorsalia.ZenroLia.Droid.Renderer
{
	public class ExDatePickerRenderer:DatePickerRenderer
	{
		public ExDatePickerRenderer ()
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<DatePicker> e)
		{
			base.OnElementChanged (e);
			var ex = (ExDatePicker)Element;
			if (ex.FontSize > 0)
			{
				
				Control.SetTextSize(global::Android.Util.ComplexUnitType.Sp, ex.FontSize);
			}
			Control.SetTextColor(global::Android.Graphics.Color.Black);
			Control.SetPadding(0, 0, Control.TotalPaddingRight, 0);
		}
	}
}
