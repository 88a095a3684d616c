/*
 * Builds a centred alert dialog from a custom layout with an optional title, message and up to two
 * buttons. Callers call Builder first, then chain setters that fill in text and record which parts
 * were requested, then call Show. Show runs SetLayout, which makes the requested parts visible and
 * picks button backgrounds from the combination of buttons set, adding defaults when neither title
 * nor message, or neither button, was set.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Lorsalia.ZenroLia.Droid
{
	public class iOSAlertDialog
	{
		private Context context;
		private Dialog dialog;
		private LinearLayout lLayout_bg;
		private TextView txt_title;
		private TextView txt_msg;
		private Button btn_neg;
		private Button btn_pos;
		private ImageView img_line;
		private DisplayMetrics display;
		/// <summary>
		/// The four flags record which setters were called; SetLayout reads them at Show time to
		/// decide visibility and backgrounds.
		/// </summary>
		private bool showTitle = false;
		private bool showMsg = false;
		private bool showPosBtn = false;
		private bool showNegBtn = false;

		public iOSAlertDialog(Context context)
		{
			this.context = context;
			display = context.Resources.DisplayMetrics;
		}

		/// <summary>
		/// Must run before any setter or Show. Every optional part starts hidden, and the panel
		/// width is 85% of the screen, e.g. 1080 px gives 918 px.
		/// </summary>
		public iOSAlertDialog Builder()
		{
			View view = LayoutInflater.From(context).Inflate(Resource.Layout.view_alertdialog, null);
			// 获取自定义Dialog布局中的控件
			lLayout_bg = (LinearLayout)view.FindViewById(Resource.Id.lLayout_bg);
			txt_title = (TextView)view.FindViewById(Resource.Id.txt_title);
			txt_title.Visibility = ViewStates.Gone;
			txt_msg = (TextView)view.FindViewById(Resource.Id.txt_msg);
			txt_msg.Visibility = ViewStates.Gone;
			btn_neg = (Button)view.FindViewById(Resource.Id.btn_neg);
			btn_neg.Visibility = ViewStates.Gone;
			btn_pos = (Button)view.FindViewById(Resource.Id.btn_pos);
			btn_pos.Visibility = ViewStates.Gone;
			img_line = (ImageView)view.FindViewById(Resource.Id.img_line);
			img_line.Visibility = ViewStates.Gone;

			dialog = new Dialog(context, Resource.Style.AlertDialogStyle);
			dialog.SetContentView(view);

			lLayout_bg.LayoutParameters = new FrameLayout.LayoutParams((int)(display.WidthPixels * 0.85), ViewGroup.LayoutParams.WrapContent);

			return this;
		}

		/// <summary>
		/// A null or empty title falls back to a placeholder text but still counts as set.
		/// </summary>
		public iOSAlertDialog SetTitle(string title)
		{
			showTitle = true;
			if (string.IsNullOrEmpty(title))
			{
				txt_title.SetText("标题", TextView.BufferType.Normal);
			}
			else
			{
				txt_title.SetText(title, TextView.BufferType.Normal);
			}
			return this;
		}

		public iOSAlertDialog SetMsg(string msg)
		{
			showMsg = true;
			if (string.IsNullOrEmpty(msg))
			{
				txt_msg.SetText("内容", TextView.BufferType.Normal);
			}
			else
			{
				txt_msg.SetText(msg, TextView.BufferType.Normal);
			}
			return this;
		}

		public iOSAlertDialog SetCancelable(bool cancel)
		{
			dialog.SetCancelable(cancel);
			return this;
		}

		/// <summary>
		/// Each call attaches another click handler; the listener, if any, runs before the dialog
		/// is dismissed.
		/// </summary>
		public iOSAlertDialog SetPositiveButton(string text, Action listener)
		{
			showPosBtn = true;
			if (string.IsNullOrEmpty(text))
			{
				btn_pos.SetText("确定", TextView.BufferType.Normal);
			}
			else
			{
				btn_pos.SetText(text, TextView.BufferType.Normal);
			}
			btn_pos.Click += (sender, e) =>
			{
				if (listener != null)
					listener();
				dialog.Dismiss();
			};
			return this;
		}

		public iOSAlertDialog SetNegativeButton(string text, Action listener)
		{
			showNegBtn = true;
			if (string.IsNullOrEmpty(text))
			{
				btn_neg.SetText("取消", TextView.BufferType.Normal);
			}
			else
			{
				btn_neg.SetText(text, TextView.BufferType.Normal);
			}
			btn_neg.Click += (sender, e) =>
			{
				if (listener != null)
					listener();
				dialog.Dismiss();
			};
			return this;
		}

		private void SetLayout()
		{
			// With neither title nor message set, a default title is shown so the dialog is never
			// empty.
			if (!showTitle && !showMsg)
			{
				txt_title.SetText("提示", TextView.BufferType.Normal);
				txt_title.Visibility = ViewStates.Visible;
			}

			if (showTitle)
			{
				txt_title.Visibility = ViewStates.Visible;
			}

			if (showMsg)
			{
				txt_msg.Visibility = ViewStates.Visible;
			}

			// With no button set, a single default positive button is shown whose only handler
			// dismisses the dialog.
			if (!showPosBtn && !showNegBtn)
			{
				btn_pos.SetText("确定", TextView.BufferType.Normal);
				btn_pos.Visibility = ViewStates.Visible;
				btn_pos.SetBackgroundResource(Resource.Drawable.alertdialog_single_selector);
				btn_pos.Click += (sender, e) => dialog.Dismiss();
			}

			// With both buttons, they take left and right backgrounds and the divider line between
			// them is shown.
			if (showPosBtn && showNegBtn)
			{
				btn_pos.Visibility = ViewStates.Visible;
				btn_pos.SetBackgroundResource(Resource.Drawable.alertdialog_right_selector);
				btn_neg.Visibility = ViewStates.Visible;
				btn_neg.SetBackgroundResource(Resource.Drawable.alertdialog_left_selector);
				img_line.Visibility = ViewStates.Visible;
			}

			if (showPosBtn && !showNegBtn)
			{
				btn_pos.Visibility = ViewStates.Visible;
				btn_pos.SetBackgroundResource(Resource.Drawable.alertdialog_single_selector);
			}

			if (!showPosBtn && showNegBtn)
			{
				btn_neg.Visibility = ViewStates.Visible;
				btn_neg.SetBackgroundResource(Resource.Drawable.alertdialog_single_selector);
			}

		}

		/// <summary>
		/// Layout is applied here, so all setters must be called before Show.
		/// </summary>
		public void Show()
		{
			SetLayout();
			dialog.Show();
		}
	}
}
