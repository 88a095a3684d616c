using System;
using System.Collections.Generic;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;

namespace Lorsalia.ZenroLia.Droid
{
	/// <summary>
	/// Pager adapter that repeats a fixed list of views over a very large index range to make the
	/// pages loop.
	/// </summary>
	public class ImageAdapter : PagerAdapter
	{

		public List<View> list;

		public ImageAdapter (List<View> _list)
		{
			list = _list;
		}

		public override int Count
		{
			// Any count above one reports int.MaxValue pages, and each position maps onto
			// list[position % Count]; an empty list reports no pages.
			get{ return list.Count<=1 ? list.Count : int.MaxValue;}
		}

		public override bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object)
		{
			return view == @object;
		}

		/// <summary>
		/// Left empty because the same few views are reused across all positions; InstantiateItem
		/// reattaches them.
		/// </summary>
		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
		}

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			View childView = list[position%list.Count];

			var p = childView.Parent;
			// A view can still be attached from a nearby position, and adding it a second time
			// would throw, so it is detached first.
			if (p != null)
			{
				// 先移除
				container.RemoveView(childView);
			}

			container.AddView (childView);


			return childView;
		}
	}
}
