/*
 * Adds an isCanScroll switch to ViewPager. While it is false, the default, touch handling and
 * touch interception both return false, so swipes never change the page and CurrentItem changes
 * only from code.
 */
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Support.V4.App;
using Android.Util;
using Android.Support.V4.View;
using Android.Content;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using Xamarin.Forms.Platform.Android;

namespace Lorsalia.ZenroLia.Droid
{
	public class BViewPager : ViewPager
	{
		public BViewPager(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
		}
		public BViewPager(Context context)
			: base(context)
		{
		}

		public bool isCanScroll = false;

		public override bool OnTouchEvent(MotionEvent e)
		{
			if (isCanScroll)
			{
				return base.OnTouchEvent(e);
			}
			//禁止滑动  
			return false;
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			if (isCanScroll)
			{
				return base.OnInterceptTouchEvent(ev);
			}
			//禁止滑动  
			return false;
		}
	}
}
