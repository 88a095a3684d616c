/*
 * Renders LorsaliaImage into a FormsImageView and loads pictures through the Universal Image
 * Loader singleton. When the element has a Source, UpdateBitmap turns it into a file, drawable or
 * URI path for the loader, or decodes a stream directly, rounding corners if requested. Without a
 * Source, the renderer puts LoadImg and CloseImg delegates on the element so shared code can load
 * LazyUrl later and then release the bitmap. It also exposes visible-area and screen-position
 * queries as element delegates, clips to a bordered circle in DrawChild when IsCircle is set, and
 * recycles the shown bitmap on dispose.
 */
using System;
using System.ComponentModel;
using System.Threading;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Android.OS;
using Java.Lang;

using Xamarin.Forms.Platform.Android;
using iMath = System.Math;
using Java.Interop;


using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Cache.Disc.Naming;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Math = System.Math;
using Rect = Android.Graphics.Rect;

namespace Lorsalia.ZenroLia.Droid
{


	public class LorsaliaImageRenderer : ViewRenderer<LorsaliaImage, ImageView>
	{
		bool _isDisposed;

		/// <summary>
		/// These options are used only by the lazy LazyUrl path: disk caching and RGB565, which
		/// uses two bytes per pixel.
		/// </summary>
		DisplayImageOptions loadimgopts = new DisplayImageOptions.Builder ()
													.CacheOnDisk (true)
													.BitmapConfig (Bitmap.Config.Rgb565)
													.Build ();

		public LorsaliaImageRenderer ()
		{
			this.AutoPackage = false;
		}

		public override bool DispatchTouchEvent (MotionEvent e)
		{
			return base.DispatchTouchEvent (e);
		}

		/// <summary>
		/// Draws a filled rounded rectangle on a transparent ARGB canvas the size of the source. It
		/// then draws the source with SrcIn, so only pixels inside the rounded shape are kept. The
		/// fill colour only supplies alpha. The result is a new bitmap, and the input is not
		/// recycled.
		/// </summary>
		public Bitmap RadiasCornerBitmap (Bitmap bitmap,float roundPx)
		{

			Bitmap outs = Bitmap.CreateBitmap (bitmap.Width, bitmap.Height, 
				Bitmap.Config.Argb8888);

			Canvas c = new Canvas (outs);
			Paint p = new Paint ();

			Rect r = new Rect (0, 0, bitmap.Width, bitmap.Height);

			RectF rf = new RectF (r);

			p.AntiAlias = true;

			c.DrawARGB (0, 0, 0, 0);

			p.Color = Xamarin.Forms.Color.FromHex("424242").ToAndroid();

			c.DrawRoundRect (rf, roundPx, roundPx, p);

			p.SetXfermode (new PorterDuffXfermode (PorterDuff.Mode.SrcIn));

			c.DrawBitmap (bitmap, r, r, p);

			return outs;

		}

		protected override void Dispose (bool disposing)
		{
			// The flag makes repeated Dispose calls do nothing; UpdateBitmap also checks it before
			// applying a decoded stream.
			if (_isDisposed)
				return;
			_isDisposed = true;

			if (disposing && Control != null) {
				var d = Control.Drawable as BitmapDrawable;
				if (d != null) {
					var b = d.Bitmap;
					if (b != null && !b.IsRecycled) {

						// When disposing, the bitmap shown by the control is recycled and its
						// managed wrapper released.
						b.Recycle ();
						
						((Java.Lang.Object)b).Dispose();

						b = null;
					}
				}

			}

			base.Dispose (disposing);
		}
			
		private LorsaliaImage FormsImg { get { return Element; } }

		protected override void OnElementChanged (ElementChangedEventArgs<LorsaliaImage> e)
		{

			base.OnElementChanged(e);

			if (e.OldElement == null)
			{
				// The control must be a FormsImageView because UpdateBitmap casts Control to call
				// SkipInvalidate.
				SetNativeControl(new FormsImageView(Context));
			}
				
				
			if (Element.Source != null)
			{
				// Passing the old element lets UpdateBitmap skip reloading when the source has not
				// changed.
				UpdateBitmap (e.OldElement);
				this.UpdateAspect();
				Control.Alpha = (float)FormsImg.Opacity;
			}
			else
			{
				FormsImg.LoadImg = () =>
				{
					if (!string.IsNullOrEmpty(FormsImg.LazyUrl))
					{
						// IsShow is set before loading so CloseImg knows there is a bitmap to
						// release.
						FormsImg.IsShow = true;
						ImageLoader.Instance.DisplayImage(FormsImg.LazyUrl, Control, loadimgopts,
							new LorsaliaImageLoadingEvent((Android.Views.View view, Bitmap o) =>
								{
									if (FormsImg.IsRadius)
									
									{
										((ImageView)view).SetImageBitmap(RadiasCornerBitmap(o, FormsImg.Radius));
									}
									
									((IVisualElementController)Element).NativeSizeChanged();
									
								}, Element));
					}
				};
				
				FormsImg.CloseImg = () =>
				{
					// The bitmap is recycled only while IsShow is true, and IsShow is then
					// cleared, so repeated CloseImg calls do nothing.
					if (Control != null && FormsImg.IsShow)
					{
						FormsImg.IsShow = false;
						recycleImageView(Control);
					}
				};
			}

			FormsImg.LocalVisibleRect = (o) =>
			{
				Rect rect = o as Rect;

				// The argument is meant to be an Android Rect, which GetLocalVisibleRect fills
				// with this view's visible area. The result tells whether any part of the view is
				// visible.
				return GetLocalVisibleRect (rect);
			};

			FormsImg.LocationOnScreen = () =>
			{
				int [] location = new int [2];

				// GetLocationOnScreen writes the control's x and y in screen pixels into the
				// two-element array.
				Control.GetLocationOnScreen (location);

				Xamarin.Forms.Point p = new Xamarin.Forms.Point {X = location [0], Y = location [1]};

				return p;
			};
		}

		protected override bool DrawChild (Android.Graphics.Canvas canvas, Android.Views.View child, long drawingTime)
		{
			if (FormsImg.IsCircle == true)
			{
				// 画圆形图像
				int radius = iMath.Min(Width, Height) / 2;

				// Example: Width 200 and Height 150 give radius 75, minus 10 / 2 = 70, centred at
				// (100, 75).
				int widthX = 10;

				radius -= widthX/2;

				Path clipPath = new Path();
				clipPath.AddCircle(Width / 2, Height / 2, radius,Path.Direction.Ccw);

				canvas.Save();
				canvas.ClipPath(clipPath);
				// 绘制圆片区域内的Image
				bool result = base.DrawChild(canvas, child, drawingTime);
				//重新保存状态，防止接下来绘制会受影响。
				canvas.Restore();
                // A fresh path with the same circle is stroked after the restore, so the border is
                // drawn outside the clip.
                clipPath = new Path();
                clipPath.AddCircle(Width / 2, Height / 2, radius, Path.Direction.Ccw);

                using (var text = new Paint())
				{ 
					text.AntiAlias = true;
					text.StrokeWidth = FormsImg.BorderWidth;
					text.SetStyle(Paint.Style.Stroke);
					text.Color = FormsImg.BorderColor.ToAndroid();
					canvas.DrawPath(clipPath, text);
					((Java.Lang.Object)text).Dispose();
				}

				((Java.Lang.Object)clipPath).Dispose();
				
				return result;
			}

			return base.DrawChild(canvas, child, drawingTime);
		}

		/// <summary>
		/// Only BitmapDrawables are handled. The view is detached from the bitmap before Recycle so
		/// it never draws a recycled bitmap.
		/// </summary>
		public static void recycleImageView(ImageView view)
		{
			if (view == null) return;
			Android.Graphics.Drawables.Drawable d = view.Drawable;
			if (d is Android.Graphics.Drawables.BitmapDrawable)
			{
				Android.Graphics.Bitmap b = ((Android.Graphics.Drawables.BitmapDrawable)d).Bitmap;
				if (b != null && !b.IsRecycled)
				{
					view.SetImageBitmap(null);
					b.Recycle();
					b = null;
				}
			}
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			// A Source change returns early and skips the opacity update below.
			if (e.PropertyName == Xamarin.Forms.Image.SourceProperty.PropertyName)
			{
				UpdateBitmap(null);
				return;
			}
			else if (e.PropertyName == Xamarin.Forms.Image.AspectProperty.PropertyName)
				UpdateAspect();

			// Opacity is applied again for every property change except a Source change.
			Control.Alpha=(float)FormsImg.Opacity;

		}

		void UpdateAspect()
		{
			var type = ((Xamarin.Forms.Image)Element).Aspect.ToScaleType();
			try
			{
				Control.SetScaleType(type);
			}
			finally
			{
				// ScaleType values are Java objects; the managed wrapper is disposed once it has
				// been applied, even if SetScaleType throws.
				type.Dispose();
			}
		}

		void UpdateBitmap(Xamarin.Forms.Image previous = null)
		{


			var source = Element.Source;
		// A null previous, as passed on Source changes, always forces a reload; otherwise a reload
		// happens only when the source differs.
		if (previous == null || !Equals(previous.Source, Element.Source))
			{
				((FormsImageView)Control).SkipInvalidate();
				// By default we want to unset the image
				Control.SetImageResource (global::Android.Resource.Color.Transparent);

				if (source != null)
				{
					DisplayImageOptions drawableOptions = null;
					string imagePath = string.Empty;

					if (source is FileImageSource)
					{
						drawableOptions = new DisplayImageOptions.Builder().BitmapConfig (Bitmap.Config.Rgb565).Build ();
						var fileImageSource = source as FileImageSource;


						if (System.IO.File.Exists(fileImageSource.File))
						{
							imagePath = "file://" + fileImageSource.File;
						}
						else {
							imagePath = "drawable://" + ResourceManager.GetDrawableByName(fileImageSource.File);
						}
					}
					else if (source is UriImageSource)
					{
						// Remote images are cached on disk but not in memory.
						drawableOptions = new DisplayImageOptions.Builder ()
							.CacheInMemory (false)
							.CacheOnDisk (true)
							.BitmapConfig (Bitmap.Config.Rgb565)
							.Build ();
						var uriImageSource = source as UriImageSource;
						imagePath = uriImageSource.Uri.AbsoluteUri;
					}
					else if (source is StreamImageSource)
					{
						var streamImageSource = source as StreamImageSource;
						// The stream is read and decoded synchronously on the calling thread,
						// which blocks on Result.
						Bitmap bmp=BitmapFactory.DecodeStream (streamImageSource.Stream(default(System.Threading.CancellationToken)).Result);

						// Before applying, the code checks again that the element still has this
						// source and the renderer is not disposed, because the decode may have
						// taken time.
						if (Element != null && Equals(Element.Source, source) && !_isDisposed)
						{
							if (FormsImg.IsRadius && bmp != null)
							{
								bmp = RadiasCornerBitmap (bmp, FormsImg.Radius);
							}

							Control.SetImageBitmap (bmp);
							if (bmp != null)
							{
								((Java.Lang.Object)bmp).Dispose();
							}

							// 重新布局
							((IVisualElementController)Element).NativeSizeChanged();
						}



						// Stream sources return here and never reach the ImageLoader call below.
						return;
					}

					// The loader sets the image itself. With IsRadius, the callback then replaces
					// it with a rounded copy, and a native size change asks Forms to remeasure.
					ImageLoader.Instance.DisplayImage (imagePath, Control, drawableOptions,new LorsaliaImageLoadingEvent((Android.Views.View view,Bitmap o)=>{

						if (FormsImg.IsRadius)

						{
							((ImageView)view).SetImageBitmap(RadiasCornerBitmap(o, FormsImg.Radius));
						}

						((IVisualElementController)Element).NativeSizeChanged();

					},Element));
				}
			}
		}
	}
}
