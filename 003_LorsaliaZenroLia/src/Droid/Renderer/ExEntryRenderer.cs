/*
 * Adapts entries to ExEntry settings: padding when the element is set and whenever Padding
 * changes, underline removal when NoLine is true, and vertical centring. An optional drawable is
 * painted as a square at the left edge, with the text shifted to its right. SetPadding and OnDraw
 * read ex, which OnElementChanged stores.
 */
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Android.Content.Res;
using Android.Graphics;
using System.ComponentModel;
using Rect = Android.Graphics.Rect;

namespace Lorsalia.ZenroLia.Droid.Renderer
{
	public class ExEntryRenderer : EntryRenderer
	{
		public ExEntryRenderer()
		{
		}

		private ExEntry ex;
		private const int MIN_DISTANCE = 10;  

		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged(e);

			ex = (ExEntry)Element;
			SetPadding();

      
			try
			{
				var textViewClass = JNIEnv.FindClass(typeof(TextView));
				var mCursorDrawableResProperty = JNIEnv.GetFieldID(textViewClass, "mCursorDrawableRes", "I");
				// Sets TextView's private cursor drawable to 0 so the cursor follows the text colour;
				// this is attempted on every API level and skipped where the field is not accessible.
				JNIEnv.SetField(Control.Handle, mCursorDrawableResProperty, 0);
			}
			catch (Java.Lang.Throwable)
			{
			}

			if (ex.NoLine)
			{
				Control.Background=null;
			}
			Control.Gravity = Android.Views.GravityFlags.CenterVertical;


		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			if (e.PropertyName == ExEntry.PaddingProperty.PropertyName)
			{
			    SetPadding();
			}
		}



		private void SetPadding()
		{
			var p = ex.Padding;

			// All-zero padding keeps the native padding; any positive side replaces all four sides
			// in raw pixels, so Padding (10,0,0,0) gives a left of 10 and zero elsewhere.
			if (p.Left > 0 || p.Right > 0 || p.Top > 0 || p.Bottom > 0)
			{
				Control.SetPadding((int)p.Left, (int)p.Top, (int)p.Right, (int)p.Bottom);
			}
		}



		protected override  void  OnDraw(Android.Graphics.Canvas canvas)
		{
			if (!string.IsNullOrWhiteSpace(ex.ImageSrc))
			{
				// The resource name is ImageSrc up to its last dot, so icon.png looks up the
				// drawable named icon in the app package.
				var resourceId = Context.Resources.GetIdentifier(ex.ImageSrc.Substring(0, ex.ImageSrc.LastIndexOf(".")), "drawable", Context.ApplicationInfo.PackageName);
				Bitmap bitmap = BitmapFactory.DecodeResource(Context.Resources, resourceId);
				if (bitmap != null)
				{
					Rect rect = new Rect();
					Rect rect2 = new Rect();
					rect.Left = 0;
					rect.Top = 0;
					rect.Right = bitmap.Width;
					rect.Bottom = bitmap.Height;

					var h = Control.Height;
					rect2.Left = 0;
					rect2.Top = 0;
					rect2.Bottom = Control.Height;
					// The whole bitmap is scaled into a square as tall as the control, e.g. 48 by
					// 48 px for an entry 48 px high.
					rect2.Right = Control.Height;

					canvas.DrawBitmap(bitmap, rect, rect2, Control.Paint);
					// Moving the canvas by the icon width plus 2 px makes the base drawing start
					// to the right of the icon.
					canvas.Translate(rect2.Right + 2, 0);
				}
			}
			base.OnDraw(canvas);
		}

	}
}
