/*
 * ViewPager whose swiping can be turned off. While isCanScroll is false, its default, both touch
 * handling and interception return false, so the pager neither uses nor takes touches; when it is
 * true, the pager behaves normally.
 */
using Android.Runtime;
using Android.Content;
using Android.Util;
using Android.Support.V4.View;
using Android.Views;

namespace Lorsalia.ZenroLia.Droid
{
	public class LorsaliaViewPager:ViewPager
	{
		public bool isCanScroll;
		public LorsaliaViewPager(Context context, IAttributeSet attrs):base(context,attrs)
		{
			
		}

		public LorsaliaViewPager (Context context):base(context)
		{

		}



		public override bool OnTouchEvent (MotionEvent e)
		{
			if (isCanScroll) {
				return base.OnTouchEvent (e);
			}

			return false;
		}


		public override bool OnInterceptTouchEvent (MotionEvent ev)
		{
			if (isCanScroll) {
				return base.OnInterceptTouchEvent (ev);
			}

			return false;
		}
	}
}
