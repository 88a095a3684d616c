/*
 * Handler that moves a ViewPager forward one page every MSG_DELAY milliseconds by posting
 * MSG_UPDATE_IMAGE back to itself. The other messages pause that loop, resume it, or set the page
 * counter to the page the user selected.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Support.V4.View;

namespace Lorsalia.ZenroLia.Droid
{
	public class ImageHandler:Handler
	{
		
	
		public const int MSG_UPDATE_IMAGE = 1;
		public const int MSG_KEEP_SILENT = 2;
		public const int MSG_BREAK_SILENT = 3;
		public const int MSG_PAGE_CHANGED = 4;


		//延时
		public long MSG_DELAY = 3000;

		private ViewPager viewPager;

		/// <summary>
		/// This starting value matches the gallery's first CurrentItem, so the first advance goes
		/// to the next page.
		/// </summary>
		private int currentItem = int.MaxValue / 2;

		public ImageHandler (ViewPager _viewPager,int imageDelay)
		{
			viewPager = _viewPager;
			// A delay of zero or less keeps the default of 3000 ms.
			if (imageDelay > 0) {
				MSG_DELAY = imageDelay;
			}
		}

		public override void HandleMessage (Message msg)
		{
			base.HandleMessage (msg);
			// Every message first removes any queued update, so at most one timed step is pending.
			// Pausing works because the pause case posts nothing new.
			if (base.HasMessages(MSG_UPDATE_IMAGE))
				base.RemoveMessages(MSG_UPDATE_IMAGE);
			switch (msg.What)
			{
			case MSG_UPDATE_IMAGE:
				currentItem++;
				viewPager.CurrentItem = currentItem;
				//准备下次播放
				base.SendEmptyMessageDelayed(MSG_UPDATE_IMAGE, MSG_DELAY);
				break;
			case MSG_KEEP_SILENT:
				//只要不发送消息就暂停了
				break;
			case MSG_BREAK_SILENT:
				base.SendEmptyMessageDelayed(MSG_UPDATE_IMAGE, MSG_DELAY);
				break;
			case MSG_PAGE_CHANGED:
				//记录当前的页号，避免播放的时候页面显示不正确。
				currentItem = msg.Arg1;
				break;
			default:
				break;

			}
		}
	}
}
