using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;

namespace Lorsalia.ZenroLia.Droid
{
	/// <summary>
	/// Full-screen image browser: pages through the URLs of the extra "image_urls", starting at
	/// "image_index"; a tap on an image closes it.
	/// </summary>
	[Activity(Label = "ImagePagerActivity", Theme = "@android:style/Theme.Black.NoTitleBar")]
	public class ImagePagerActivity : Activity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			var urls = Intent.GetStringArrayExtra("image_urls") ?? new string[0];
			var views = new List<View>();
			foreach (var url in urls)
			{
				var imageView = new ImageView(this);
				imageView.SetScaleType(ImageView.ScaleType.FitCenter);
				imageView.Click += (sender, e) => Finish();
				ImageLoader.Instance.DisplayImage(url, imageView, null, null);
				views.Add(imageView);
			}
			var pager = new ViewPager(this);
			SetContentView(pager);
			if (views.Count > 0)
			{
				pager.Adapter = new ImageAdapter(views);
				pager.CurrentItem = Intent.GetIntExtra("image_index", 0);
			}
		}
	}
}
