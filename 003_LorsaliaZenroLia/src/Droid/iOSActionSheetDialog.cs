/*
 * Builds and shows a bottom-anchored action sheet from a custom layout, with an optional title, a
 * cancel row and a list of tappable text items. Callers construct it with a context, call Builder
 * to inflate the views and create the dialog, chain the setters and AddSheetItem, then call Show.
 * Items are only collected in a list until Show, which turns each one into a styled TextView whose
 * background depends on its position and on whether a title is shown. Tapping an item runs its
 * action and then dismisses the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Lorsalia.ZenroLia.Droid
{
	public class iOSActionSheetDialog
	{
		private Context context;
		private Dialog dialog;
		private TextView txt_title, txt_cancel;
		private LinearLayout lLayout_content;
		private ScrollView sLayout_content;
		/// <summary>
		/// Set only by SetTitle; SetSheetItems reads it to pick item backgrounds, so the first item
		/// joins the title instead of taking the rounded top shape.
		/// </summary>
		private bool showTitle = false;
		private List<SheetItem> sheetItemList;
		private DisplayMetrics display;

		public iOSActionSheetDialog(Context context)
		{
			this.context = context;
			display = context.Resources.DisplayMetrics;
		}

		/// <summary>
		/// Must run before any setter or Show, because it creates the views and dialog they use.
		/// The sheet spans the full screen width in pixels and sits at the bottom-left with zero
		/// offset.
		/// </summary>
		public iOSActionSheetDialog Builder()
		{
			View view = LayoutInflater.From(context).Inflate(Resource.Layout.view_actionsheet, null);

			view.SetMinimumWidth(display.WidthPixels);

			sLayout_content = (ScrollView)view.FindViewById(Resource.Id.sLayout_content);
			lLayout_content = (LinearLayout)view.FindViewById(Resource.Id.lLayout_content);
			txt_title = (TextView)view.FindViewById(Resource.Id.txt_title);
			txt_cancel = (TextView)view.FindViewById(Resource.Id.txt_cancel);
			// This handler is attached first, so on tap the dialog is dismissed before any action
			// added later by SetCancelClick runs.
			txt_cancel.Click += (sender, e) => dialog.Dismiss();

			dialog = new Dialog(context, Resource.Style.ActionSheetDialogStyle);
			dialog.SetContentView(view);
			var dialogWindow = dialog.Window;
			dialogWindow.SetGravity(GravityFlags.Left | GravityFlags.Bottom);

			var lp = dialogWindow.Attributes;
			lp.X = 0;
			lp.Y = 0;
			dialogWindow.Attributes = lp;

			return this;
		}

		public iOSActionSheetDialog SetTitle(string title)
		{
			showTitle = true;
			txt_title.Visibility = ViewStates.Visible;
			txt_title.Text = title;
			return this;
		}

		public iOSActionSheetDialog SetCancelable(bool cancel)
		{
			txt_cancel.Visibility = cancel ? ViewStates.Visible : ViewStates.Gone;
			return this;
		}

		public iOSActionSheetDialog SetCancelText(string text)
		{
			if (!string.IsNullOrEmpty(text))
			{
				txt_cancel.Text = text;
			}
			return this;
		}

		/// <summary>
		/// Each call attaches another handler alongside the dismiss one; a null action still
		/// attaches a handler that does nothing.
		/// </summary>
		public iOSActionSheetDialog SetCancelClick(Action action)
		{
			txt_cancel.Click += (sender, e) =>
			{
				if (action != null)
					action();
			};
			return this;
		}

		public iOSActionSheetDialog SetCanceledOnTouchOutside(bool cancel)
		{
			dialog.SetCanceledOnTouchOutside(cancel);
			return this;
		}

		/// <summary> 
		/// 添加条目 
		/// </summary> 
		/// <param name="strItem">条目名称</param> 
		/// <param name="color">条目字体颜色</param> 
		/// <param name="listener">条目点击监听器</param> 
		public iOSActionSheetDialog AddSheetItem(string strItem, Color color, Action listener)
		{
			if (sheetItemList == null)
			{
				sheetItemList = new List<SheetItem>();
			}
			sheetItemList.Add(new SheetItem(strItem, color, listener));
			return this;
		}

		private void SetSheetItems()
		{
			if (sheetItemList == null || sheetItemList.Count <= 0)
			{
				return;
			}

			int size = sheetItemList.Count;

			// 添加条目过多的时候控制高度 
			if (size >= 7)
			{
				// With seven or more items the scroll area is capped at half the screen height,
				// e.g. a 1920 px tall screen gives 960 px, so further items scroll.
				LinearLayout.LayoutParams @params = (LinearLayout.LayoutParams)sLayout_content.LayoutParameters;
				@params.Height = display.HeightPixels / 2;
				sLayout_content.LayoutParameters = @params;
			}


			// The 1-based index is compared with size to find the last item. For example, three
			// items without a title get top, middle, bottom backgrounds; with a title they get
			// middle, middle, bottom.
			for (int i = 1; i <= size; i++)
			{
				var sheetItem = sheetItemList[i - 1];
				string strItem = sheetItem.Name;
				Android.Graphics.Color color = sheetItem.Color;
				Action listener = sheetItem.ItemClick;
				var textView = new TextView(context);
				textView.SetText(strItem, TextView.BufferType.Normal);
				textView.SetTextSize(ComplexUnitType.Dip, 18f);
				textView.Gravity = GravityFlags.Center;


				if (size == 1)
				{
					if (showTitle)
					{
						textView.SetBackgroundResource(Resource.Drawable.actionsheet_bottom_selector);
					}
					else
					{
						textView.SetBackgroundResource(Resource.Drawable.actionsheet_single_selector);
					}
				}
				else
				{
					if (showTitle)
					{
						if (i >= 1 && i < size)
						{
							textView.SetBackgroundResource(Resource.Drawable.actionsheet_middle_selector);
						}
						else
						{
							textView.SetBackgroundResource(Resource.Drawable.actionsheet_bottom_selector);
						}
					}
					else
					{
						if (i == 1)
						{
							textView.SetBackgroundResource(Resource.Drawable.actionsheet_top_selector);
						}
						else if (i < size)
						{
							textView.SetBackgroundResource(Resource.Drawable.actionsheet_middle_selector);
						}
						else
						{
							textView.SetBackgroundResource(Resource.Drawable.actionsheet_bottom_selector);
						}
					}
				}

				textView.SetTextColor(color);

				float scale = context.Resources.DisplayMetrics.Density;
				// Converts 45 dp to pixels with rounding, e.g. density 2.0 gives 90.5, which the
				// cast truncates to 90.
				int height = (int)(45 * scale + 0.5f);
				textView.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);
				// The item's action runs before the dialog is dismissed.
				textView.Click += (sender, e) => { listener(); dialog.Dismiss(); };

				lLayout_content.AddView(textView);
			}
		}

		/// <summary>
		/// Items become views only here, so AddSheetItem and SetTitle must be called before Show
		/// for their effect to appear.
		/// </summary>
		public void Show()
		{
			SetSheetItems();
			dialog.Show();
		}

		/// <summary> 
		/// 条目类 
		/// </summary> 
		public class SheetItem
		{
			public SheetItem(string name, Android.Graphics.Color color, Action itemClick)
			{
				this.Name = name;
				this.Color = color;
				this.ItemClick = itemClick;
			}

			/// <summary> 
			/// sheet条目名称 
			/// </summary> 
			public string Name { get; set; }

			/// <summary> 
			/// 点击事件 
			/// </summary> 
			public Action ItemClick { get; set; }

			/// <summary> 
			/// sheet条目字体颜色 
			/// </summary> 
			public Android.Graphics.Color Color { get; set; }
		}
	}
}
