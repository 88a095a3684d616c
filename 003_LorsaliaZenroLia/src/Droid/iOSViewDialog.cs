/*
 * Builds a centred dialog that hosts a caller-supplied Android view, with an optional title and up
 * to two buttons. Builder inflates the layout on the activity of the most recently pushed page
 * from AllInterface.NavigationPage, while the screen metrics come from the context given to the
 * constructor. Setters fill in content and record which parts were requested; Show runs SetLayout,
 * which makes those parts visible, adds defaults when neither title nor view, or neither button,
 * was set, and then displays the dialog.
 */
using System;
using System.Linq;
using Android.Graphics.Drawables;
using Android.App;
using Android.Views;
using Android.Graphics;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Util;

namespace Lorsalia.ZenroLia.Droid
{
	public class iOSViewDialog
	{
		private Context context;
		private Dialog dialog;
		private LinearLayout lLayout_bg;
		private TextView txt_title;
		private LinearLayout ly_view;
		private Button btn_neg;
		private Button btn_pos;
		private ImageView img_line;
		private DisplayMetrics display;
		private bool showTitle = false;
		private bool showView = false;
		private bool showPosBtn = false;
		private bool showNegBtn = false;

		public iOSViewDialog(Context context)
		{
			
			this.context = context;
			display = context.Resources.DisplayMetrics;
		}
		/// <summary>
		/// Takes the last entry of the page list and returns the activity of its content page or
		/// its tabbed page, depending on its push type; Last throws if the list is empty.
		/// </summary>
		Context GetContext()
		{
			var pages = AllInterface.NavigationPage.PageList.Last();
			Activity activity = null;

			if(pages.NavigationPushType==NavigationPushType.ContentPage)
				activity = (Activity)pages.ContentPage.Activity;
			else
				activity = (Activity)pages.TabbedPage.Activity;

			return activity;
		}
		/// <summary>
		/// Must run before any setter or Show. It shadows the context field with the page activity
		/// for inflation and dialog creation; the panel width is 85% of the screen, e.g. 1080 px
		/// gives 918 px.
		/// </summary>
		public iOSViewDialog Builder()
		{
			var context = GetContext();
			View view = LayoutInflater.From(context).Inflate(Resource.Layout.view_viewdialog, null);
			// 获取自定义Dialog布局中的控件
			lLayout_bg = (LinearLayout)view.FindViewById(Resource.Id.lLayout_bg);
			txt_title = (TextView)view.FindViewById(Resource.Id.txt_title);
			txt_title.Visibility = ViewStates.Gone;
			ly_view = (LinearLayout)view.FindViewById(Resource.Id.ly_view);
			ly_view.Visibility = ViewStates.Gone;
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

		public iOSViewDialog SetTitle(string title)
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

		/// <summary>
		/// A null view still marks the view area as shown, leaving it empty and suppressing the
		/// default title in SetLayout. Each non-null call appends another child.
		/// </summary>
		public iOSViewDialog SetView(View v)
		{
			showView = true;
			if (v != null)
			{
				ly_view.AddView(v);
			}
			return this;
		}

		public iOSViewDialog SetCancelable(bool cancel)
		{
			dialog.SetCancelable(cancel);
			return this;
		}

		/// <summary>
		/// Each call attaches another click handler; the listener, if any, runs before the dialog
		/// is dismissed.
		/// </summary>
		public iOSViewDialog SetPositiveButton(string text, Action listener)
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

		public iOSViewDialog SetNegativeButton(string text, Action listener)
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
			// With neither title nor view set, a default title is shown.
			if (!showTitle && !showView)
			{
				txt_title.SetText("提示", TextView.BufferType.Normal);
				txt_title.Visibility = ViewStates.Visible;
			}

			if (showTitle)
			{
				txt_title.Visibility = ViewStates.Visible;
			}

			if (showView)
			{
				ly_view.Visibility = ViewStates.Visible;
			}

			// With no button set, a single default positive button is shown that only dismisses
			// the dialog.
			if (!showPosBtn && !showNegBtn)
			{
				btn_pos.SetText("确定", TextView.BufferType.Normal);
				btn_pos.Visibility = ViewStates.Visible;
				btn_pos.SetBackgroundResource(Resource.Drawable.alertdialog_single_selector);
				btn_pos.Click += (sender, e) => dialog.Dismiss();
			}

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
