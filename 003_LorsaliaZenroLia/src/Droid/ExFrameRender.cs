/*
 * Turns horizontal drags on a frame into ExFrame.SliderCommand calls. Down stores the raw X, and
 * each Move whose offset from that Down point exceeds 2 px either way runs the command with the
 * offset, e.g. 5 or -7; every touch is consumed.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Lorsalia.ZenroLia.Droid
{
	public class ExFrameRender : FrameRenderer
	{
		public ExFrameRender()
		{
		}
		/// <summary>  
		/// 这个LastX变量是用来保存上一次的X值的。  
		/// </summary>  
		int lastX;

		public override bool OnTouchEvent(MotionEvent e)
		{

			switch (e.Action)
			{
				case MotionEventActions.Down:
					lastX = (int)e.RawX;
					break;
				case MotionEventActions.Move:
					int moveX = (int)e.RawX - lastX;

					if (moveX < -2 || moveX > 2)
					{
						CommandExe(moveX);
					}
					break;
				case MotionEventActions.Up:
					break;
			}
			//该策略需要看需求  
			return true;
		}

		void CommandExe(int dx)
		{
			var ef = (ExFrame)Element;
			if (ef.SliderCommand != null)
			{
				ef.SliderCommand.Execute(dx);
			}
		}
	}
}
