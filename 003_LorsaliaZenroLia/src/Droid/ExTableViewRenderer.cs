/*
 * Android TableView renderer that, after the base setup, tints the list dividers grey with
 * PorterDuff Add and makes each divider one pixel high.
 */
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Android.Graphics;
using Java.Lang;

namespace Lorsalia.ZenroLia.Droid
{
	public class ExTableViewRenderer : TableViewRenderer
	{
		public ExTableViewRenderer ()
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<TableView> e)
		{

			base.OnElementChanged (e);

			this.Control.Divider.SetColorFilter(Xamarin.Forms.Color.FromHex("999").ToAndroid (),PorterDuff.Mode.Add);

			this.Control.DividerHeight = 1;

		}
	}
}
