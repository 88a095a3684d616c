/*
 * Page-change listener for the gallery pager. It pauses the handler's timed rotation while the
 * user drags, restarts it when scrolling stops, reports each selected page to the handler and
 * highlights the matching indicator dot.
 */
using System;

using Android.App;
using Android.Support.V4.View;
using Android.OS;
using Android.Views;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia.Droid
{
	

	public class ImageChange:Activity, ViewPager.IOnPageChangeListener 
	{

		public ImageHandler handler;
		public List<View> dotViewsList;

		public  ImageChange (ImageHandler _handler,  List<View> _dotViewsList)
		{
			handler = _handler;
			dotViewsList = _dotViewsList;
		}

		public  void OnPageScrollStateChanged (int state)
		{
			switch (state) {

			// ViewPager reports 1 while the user is dragging and 0 when idle; state 2, settling,
			// falls through both cases and is ignored.
			case 1://手势滑动

					handler.SendEmptyMessage (ImageHandler.MSG_KEEP_SILENT);

				break;

			case 0:

					// Pending timed updates are cleared when the handler processes the pause
					// message, so this delayed update restarts rotation after the drag.
					handler.SendEmptyMessageDelayed (ImageHandler.MSG_UPDATE_IMAGE, handler.MSG_DELAY);

				break;

			}

		}

		/**
			* 滚动过程中的调用的方法
			*/

		public  void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{

		}

		/**
		 * page页面的方法
		 */

		public  void OnPageSelected (int position)
		{
			// Arg1 carries the selected position so the handler's counter continues from the page
			// the user chose.
			handler.SendMessage (Android.OS.Message.Obtain (handler, ImageHandler.MSG_PAGE_CHANGED, position, 0));

			// Pager positions sit near int.MaxValue / 2, so the modulo maps them onto dots: with 3
			// dots, 1073741823 % 3 = 0 selects the first dot.
			int _position = position % (dotViewsList.Count);

			for (int i=0;i<dotViewsList.Count;i++) {
				
				if (i == _position) {
					dotViewsList [_position].SetBackgroundResource (Resource.Drawable.dotselectcolor);
				} else {
					dotViewsList [i].SetBackgroundResource (Resource.Drawable.dotnormalcolor);
				}
			}

		}

	}
}
