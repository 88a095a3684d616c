/*
 * Shows prompts, alerts, confirmations, action sheets, toasts and loading overlays on Android
 * through iOS-styled dialog builders, AndroidHUD and Android toasts. Most calls find their
 * activity from the last page in AllInterface.NavigationPage.PageList, taking the Activity of its
 * ContentPage or TabbedPage according to NavigationPushType. A page must therefore be pushed, with
 * its Activity set, before anything is shown. Two pieces of state link calls: IsShowing pairs
 * Loadding or Progress with ClosedLoadding, and a single inflated loaddingLayout is added and
 * removed by BackLoadding and HideBackLoading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Provider;
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Text;
using XLabs.Ioc;
using XLabs.Platform.Device;
using AndroidHUD;
using Android.Text.Method;

namespace Lorsalia.ZenroLia.Droid
{
	public class UserDialogImitateiOS : IUserDialog
	{
		public UserDialogImitateiOS()
		{
		}

		/// <summary>
		/// Inflated once, on the first BackLoadding call that finds an activity, and reused by
		/// every later call.
		/// </summary>
		Android.Views.View loaddingLayout;
		static Action db;

		/// <summary>
		/// Detaches the overlay from whatever parent holds it; does nothing if it was never
		/// inflated or is already detached.
		/// </summary>
		public void HideBackLoading()
		{
			if (loaddingLayout != null)
			{
				var viewGroup = loaddingLayout.Parent as ViewGroup;
				if (viewGroup != null)
				{
					viewGroup.RemoveView(loaddingLayout);
				}
			}
		}

		public void BackLoadding(string message = "加载中...")
		{
			// Last throws when PageList is empty; a null Activity on the top page means nothing is
			// shown.
			var pages = AllInterface.NavigationPage.PageList.Last();
			Activity activity = null;
			if (pages.NavigationPushType == NavigationPushType.ContentPage)
			{
				activity = (Activity)pages.ContentPage.Activity;
			}
			else {
				activity = (Activity)pages.TabbedPage.Activity;
			}

			if (activity != null)
			{
				if (loaddingLayout == null)
				{
					loaddingLayout = LayoutInflater.FromContext(activity).Inflate(Resource.Layout.back_loadding, null);
				}
				// The view is detached before being added again, since an Android view may have
				// only one parent.
				HideBackLoading();
				TextView tv = loaddingLayout.FindViewById<TextView>(Resource.Id.tv_label);
				tv.Text = message;
				// -1 by -1 is MatchParent both ways, so the overlay covers the activity's content.
				activity.AddContentView(loaddingLayout, new Android.Widget.RelativeLayout.LayoutParams(-1, -1));
			}
		}

		public void PopuWindow(VisualElement ve)
		{
			// A 180 by 500 px popup anchored below the native view that renders ve.
			PopupWindow window = new PopupWindow(GetCurrentActivity());
			window.Width = 180;
			window.Height = 500;
			window.SetBackgroundDrawable(new Android.Graphics.Drawables.BitmapDrawable());

			Android.Widget.Button btn = new Android.Widget.Button(GetCurrentActivity());
			btn.Text = "adsfsadfasdfds";
			window.ContentView = btn;
			window.ShowAsDropDown(Platform.GetRenderer(ve).ViewGroup);//在当前Actiovity布局中可见
			// These flags are set after ShowAsDropDown, so Update applies them to the popup
			// already on screen.
			window.Focusable = false;//设置false后在弹出窗口外单击无法关闭窗口<br>
			window.OutsideTouchable = true;//设置true后在弹出窗口外单击可自动关闭窗口，但是自动关闭窗口后其他控件点击无效
			window.Update();//如果弹出窗口处于可见状态时,更新它
		}

		/// <summary>
		/// cursor picks the input style: 1 centres a single-line entry, 2 allows signed decimal
		/// numbers, 3 hides the text as a password, and other values keep plain text; isMulti shows
		/// 2 to 5 lines.
		/// </summary>
		public void Prompt(string title, string entryText, Action<string> okAction, Action<string> cannelAction = null, bool isMulti = false, short cursor = 0)
		{
			//初始化布局文件
			EditText txtUser = new EditText(GetCurrentActivity());
			txtUser.Text = entryText;
			if (isMulti)
			{
				txtUser.SetSingleLine(false);
				txtUser.SetMaxLines(5);
				txtUser.SetMinLines(2);
			}
			else {
				txtUser.SetSingleLine(true);
				if (cursor == 1)
				{
					txtUser.Gravity = GravityFlags.Center;
				}
			}
			if (cursor == 2)
			{
				txtUser.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagSigned | InputTypes.NumberFlagDecimal;
			}
			else if (cursor == 3)
			{
				txtUser.InputType = InputTypes.ClassText | InputTypes.TextVariationPassword;
			}
			//设置与xml中一致
			txtUser.SetTextColor(Android.Graphics.Color.Black);
			txtUser.SetBackgroundResource(Resource.Drawable.input_txt_bg);
			//为txtUser设定属性，RelativeLayout.LayoutParams
			//第一个值为宽度（wrap_cont为包裹内容，fill_parent和match_parent是填充满父容器）
			//第二个值为高度
			Android.Widget.RelativeLayout.LayoutParams param = new Android.Widget.RelativeLayout.LayoutParams(-1
			    , -2
			    );
			param.AddRule(LayoutRules.CenterInParent);
			txtUser.LayoutParameters = param;

			// The dialog uses Forms.Context rather than the top page's activity and cannot be
			// cancelled; both buttons hand back the current text.
			new iOSViewDialog(Xamarin.Forms.Forms.Context)
				.Builder()
				.SetTitle(title)
				.SetView(txtUser)
				.SetCancelable(false)
				.SetPositiveButton("确定", () =>
				{
					if (okAction != null)
					{
						okAction.Invoke(txtUser.Text);
					}
				})
				.SetNegativeButton("取消", () =>
				{
					if (cannelAction != null)
					{
						cannelAction.Invoke(txtUser.Text);
					}
				})
				.Show();
		}

		/// <summary>
		/// True from Loadding or Progress until ClosedLoadding, so repeated Loadding calls show
		/// only one HUD.
		/// </summary>
		bool IsShowing { get; set; }
		public void Alert(string text, string title = "提示", string ok = "确定")
		{
			// Not cancelable, and the OK button runs no callback.
			new iOSAlertDialog(GetCurrentActivity())
				.Builder()
				.SetTitle(title)
				.SetMsg(text)
				.SetCancelable(false)
				.SetPositiveButton(ok, () =>
				{
    
				})
				.Show();
		}

		public void Confirm(string text, Action okAction, Action cannelAction, string title = "提示", string ok = "确定", string cannel = "取消")
		{
			new iOSAlertDialog(GetCurrentActivity())
				.Builder()
				.SetTitle(title)
				.SetMsg(text)
				.SetCancelable(false)
				.SetPositiveButton(ok, () =>
				{
					if (okAction != null)
					{
						okAction.Invoke();
					}
				})
				.SetNegativeButton(cannel, () =>
				{
					if (cannelAction != null)
					{
						cannelAction.Invoke();
					}
				})
				.Show();
		}

		public void Toast(string message, double timeoutSeconds = 2.5)
		{
			// Shows a short Android toast on the top page's activity; ToastError does the same.
			Android.Widget.Toast.MakeText(this.GetCurrentActivity(), message, ToastLength.Short).Show();
		}

		public void ToastSuccess(string message, double timeoutSeconds = 2.5)
		{
			// The timeout is truncated to whole seconds, so 2.5 becomes a 2 s TimeSpan.
			AndroidHUD.AndHUD.Shared.ShowSuccess(GetCurrentActivity(), message, MaskType.None, new TimeSpan(0, 0, (int)timeoutSeconds));
		}
		public void ToastError(string message, double timeoutSeconds = 2.5)
		{
			Android.Widget.Toast.MakeText(this.GetCurrentActivity(), message, ToastLength.Short).Show();
		}


		public void ActionMultiSheet(string title, string[] array, bool[] selectItem, Action<string[], bool[]> action)
		{
		}
		public void ActionMultiSheet(string title, Dictionary<string, string> dic, bool[] selectItem, Action<string[], bool[]> action)
		{
		}

		public void ActionSheet(string title, string[] array, Action<string> action, string cannelText = "取消", Action cannelAction = null, Xamarin.Forms.Color[] textColorArray = null)
		{
			var dialog =
				new iOSActionSheetDialog(GetCurrentActivity())
				.Builder()
				.SetTitle(title)
				.SetCancelable(true)
				.SetCancelText(cannelText)
				.SetCancelClick(cannelAction)
				.SetCanceledOnTouchOutside(true);
			// index is copied on each pass so each item's callback returns its own entry; a
			// non-empty textColorArray needs at least as many colours as there are items, while a
			// null or empty one means all black.
			for (int i = 0; i < array.Length; i++)
			{
				int index = i;
				dialog.AddSheetItem(array[index]
				                    , textColorArray == null || textColorArray.Length == 0 ? Android.Graphics.Color.Black : textColorArray[i].ToAndroid()
				                    , () =>
				{
					if (action != null)
					{
						action.Invoke(array[index]);
					}
				});
			}
			dialog.Show();
		}
		public void ActionSheet(string title, Dictionary<string, string> dic, Action<string> action, string cannelText = "取消", Action cannelAction = null, Xamarin.Forms.Color[] textColorArray = null)
		{
			var dialog =
				new iOSActionSheetDialog(GetCurrentActivity())
				.Builder()
				.SetTitle(title)
				.SetCancelable(true)
				.SetCancelText(cannelText)
				.SetCancelClick(cannelAction)
				.SetCanceledOnTouchOutside(true);
			int i = 0;
			// Items show the values and report the keys, in the dictionary's enumeration order;
			// here only a null colour array falls back to black, and i keeps the colour in step
			// with the items.
			foreach (var item in dic)
			{
				dialog.AddSheetItem(item.Value
				                    , textColorArray == null ? Android.Graphics.Color.Black : textColorArray[i].ToAndroid()
				                    , () =>
				{
					if (action != null)
					{
						action.Invoke(item.Key);
					}
				});
				i++;
			}
			dialog.Show();
		}

		public void Loadding(string message = "加载中...")
		{
			if (IsShowing)
				return;
			IsShowing = true;

			AndroidHUD.AndHUD.Shared.Show(GetCurrentActivity(), message, -1, MaskType.Black, null, null, true);
		}

		public void Progress(string message = "加载中...", int progress = 1)
		{
			// There is no IsShowing check, so Progress can be called repeatedly while a HUD is
			// shown.
			IsShowing = true;
			AndroidHUD.AndHUD.Shared.Show(GetCurrentActivity(), message, progress, MaskType.Black, null, null, true);
		}
		public void ClosedLoadding()
		{
			if (!IsShowing)
				return;

			// The flag is cleared before the CurrentDialog check, so the state resets even when
			// AndHUD has no dialog.
			IsShowing = false;
			if (AndroidHUD.AndHUD.Shared.CurrentDialog == null)
			{
				return;
			}
			AndroidHUD.AndHUD.Shared.CurrentDialog.Dismiss();
			AndroidHUD.AndHUD.Shared.CurrentDialog.Window.Dispose();
			AndroidHUD.AndHUD.Shared.Dismiss(GetCurrentActivity());
		}

		private Android.Content.Context GetCurrentActivity()
		{
			NavigationPushPage page = null;
			var pageList = AllInterface.NavigationPage.PageList;
			if (pageList.Count <= 0)
			{
				throw new Exception("page is null.");
			}
			// The top page is the last entry; the cast yields null if its Activity is unset, and
			// the dialog calls then receive that null.
			page = pageList[pageList.Count - 1];
			Activity activity = null;
			if (page.NavigationPushType == NavigationPushType.ContentPage)
			{
				activity = (Activity)page.ContentPage.Activity;
			}
			else {
				activity = (Activity)page.TabbedPage.Activity;
			}
			return activity;
		}
	}
}
