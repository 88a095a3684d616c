/*
 * Builds a rotating image carousel for ImageGalleryView. RenderNativeView inflates a layout, then
 * creates one ImageView and one indicator dot for each entry in ImgUrlList and gives the image
 * views to an ImageAdapter on a ViewPager. With more than one image, an ImageHandler advances
 * pages on a timer, and an ImageChange listener pauses it during drags and updates the dots. The
 * carousel is rebuilt whenever ImgUrlList changes, and the handler's queued messages are cleared
 * on each rebuild and on dispose.
 */
using System;
using System.Collections.Generic;

using Android.Views;
using Android.Widget;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Content;
using System.Net;
using System.Threading.Tasks;

namespace Lorsalia.ZenroLia.Droid
{
	public class ImageGalleryViewRenderer : ViewRenderer<ImageGalleryView, Android.Widget.RelativeLayout>
	{
		ViewPager _imagePager;
		ImageHandler _handler;
		List<Android.Views.View> dotViewsList;
		public ImageGalleryViewRenderer ()
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<ImageGalleryView> e)
		{
			base.OnElementChanged (e);

			// The native view is built only when no element was attached before; later element
			// swaps keep the existing control.
			if (e.OldElement == null) {
				RenderNativeView ();
			}
		}

		protected override void OnElementPropertyChanged (object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);

			if (e.PropertyName == ImageGalleryView.ImgUrlListProperty.PropertyName) {

				RenderNativeView ();

			}
		}

		void RenderNativeView ()
		{
			ImageGalleryView formsView = this.Element;

			// Stop the rotation of any previously built pager before replacing it.
			if (_handler != null) {
				// Clearing queued messages stops the old handler from advancing the pager that is
				// about to be replaced.
				_handler.RemoveCallbacksAndMessages (null);
				_handler = null;
			}

			LayoutInflater inflater = LayoutInflater.From (base.Context);

			Android.Views.View layout = inflater.Inflate (Resource.Layout.imagegallery_layout, null);

			var relativeLayout = layout.FindViewById<Android.Widget.RelativeLayout> (Resource.Id.relativeLayout);

			_imagePager = layout.FindViewById<ViewPager> (Resource.Id.viewPager);

			LinearLayout dotLayout = layout.FindViewById<LinearLayout> (Resource.Id.dotLayout);

			dotViewsList = new List<Android.Views.View> ();

			List<Android.Views.View> views = new List<Android.Views.View> ();

			int dotNum = 0;

			// A null list returns before SetNativeControl, so any earlier native control stays in
			// place and the newly inflated layout is discarded.
			if (formsView.ImgUrlList == null) {
				return;
			}

			foreach (var item in formsView.ImgUrlList) {

				ImageView _imageView = new ImageView (Context);

				_imageView.SetScaleType(Android.Widget.ImageView.ScaleType.FitXy);
				_imageView.SetMinimumWidth ((int)formsView.WidthRequest);
				_imageView.SetMinimumHeight ((int)formsView.HeightRequest);

				// Each page shows the gallery_load drawable until its real image is set.
				_imageView.SetImageResource(Resource.Drawable.gallery_load);
				views.Add (_imageView);
				dotNum++;

				// The http prefix also matches https. These images are fetched on a background
				// task, and the decoded bitmap is set through BeginInvokeOnMainThread because
				// views may only be changed on the UI thread.
				if (item.StartsWith ("http")) {
					Task.Factory.StartNew(() =>
						{
								WebRequest webReq = WebRequest.Create(item);
								HttpWebResponse webResp = (HttpWebResponse)webReq.GetResponse();
								using (var streamReader = webResp.GetResponseStream())
								{
									var bitmap = Android.Graphics.BitmapFactory.DecodeStream(streamReader);
									Device.BeginInvokeOnMainThread(()=>
										{
											_imageView.SetImageBitmap (bitmap);
										});
								}
						});
				}else if (item.StartsWith ("/")) {
					// A leading slash is treated as a local file path and decoded synchronously;
					// any other entry is looked up as a drawable resource name.
					_imageView.SetImageBitmap (Android.Graphics.BitmapFactory.DecodeFile (item));
				} else {
					_imageView.SetImageResource (ResourceManager.GetDrawableByName (item));
				}
			}

			for (int i = 0; i < dotNum; i++) {

				ImageView _imageView = new ImageView (Context);

				// Dot 0 starts selected, which matches the middle start page: int.MaxValue / 2
				// modulo the dot count.
				if (i == 0) {
					_imageView.SetBackgroundResource (Resource.Drawable.dotselectcolor);
				} else {
					_imageView.SetBackgroundResource (Resource.Drawable.dotnormalcolor);
				}

				// Each dot is 15 by 15 pixels with 4-pixel margins on each side.
				LinearLayout.LayoutParams dotparam = new LinearLayout.LayoutParams (15, 15);
				dotparam.LeftMargin = 4;
				dotparam.RightMargin = 4;
				dotLayout.AddView (_imageView, dotparam);
				dotViewsList.Add (_imageView);
			}

			//设置pageview的adapter
			ImageAdapter imgAdapter = new ImageAdapter (views);
			_imagePager.Adapter = imgAdapter;

			// With several images, the pager starts at int.MaxValue / 2 so the adapter's huge
			// count allows swiping either way. The handler's counter starts at the same value, so
			// the first timed step moves one page forward.
			if (formsView.ImgUrlList.Count > 1) {

				//设置当前的currentview
				_imagePager.CurrentItem = int.MaxValue / 2;

				//打开定时器
				_handler = new ImageHandler (_imagePager,formsView.SwitchSpeed);

				//打开定时器轮训
				_handler.SendEmptyMessageDelayed (ImageHandler.MSG_UPDATE_IMAGE, _handler.MSG_DELAY);

				//设置页面改变的监听事件
				_imagePager.AddOnPageChangeListener (new ImageChange (_handler, this.dotViewsList));

			} else {

				// One image, or none, gets no handler or listener, so nothing rotates.
				_imagePager.CurrentItem = 0;
			}

			// NativeSizeChanged runs after the new control is set so Forms measures the rebuilt
			// layout.
			SetNativeControl (relativeLayout);
			((IVisualElementController)Element).NativeSizeChanged();
		}




		/// <summary>
		/// Downloads the image bytes with WebClient. The completion handler decodes them into the
		/// given view, and a null or empty result leaves the view unchanged. Exceptions thrown
		/// while starting the download are swallowed.
		/// </summary>
		private void GetImageBitmapFromUrlAsync (string url, ImageView _imageView)
		{
			try {

				WebClient wc = new WebClient ();
				wc.DownloadDataCompleted += (object sender, DownloadDataCompletedEventArgs e) => {

					if (e.Result != null && e.Result.Length > 0) {
						var options = new Android.Graphics.BitmapFactory.Options {
							InJustDecodeBounds = false
						};

						using (Android.Graphics.Bitmap bitmap = Android.Graphics.BitmapFactory.DecodeByteArray (e.Result, 0, e.Result.Length, options)) {
							_imageView.SetImageBitmap (bitmap);
						}
					}
				};

				wc.DownloadDataAsync (new Uri (url));

			} catch  
			{
			}

			return;
		}

		protected override void Dispose (bool disposing)
		{
			
			// Clearing the queue stops delayed page updates from reaching a pager that belongs to
			// a disposed renderer.
			if (disposing && _handler != null) {
				_handler.RemoveCallbacksAndMessages (null);
				_handler = null;
			}
			base.Dispose (disposing);
		}
	}
}
