using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Android.App;

namespace Lorsalia.ZenroLia.Droid
{
	/// <summary>
	/// 用户交互
	/// </summary>
	public class UserDialog : Activity,IUserDialog
	{
		/// <summary>
		/// 结束后台加载
		/// </summary>
		public void HideBackLoading()
		{
		}


		/// <summary>
		/// 加载中...
		/// </summary>
		/// <param name="message">Message.</param>
		public void BackLoadding(string message= "加载中...")
		{
		}


		/// <summary>
		/// 弹出窗口.
		/// </summary>
		/// <param name="ve">Ve.</param>
		public void PopuWindow(VisualElement ve)
		{
		}

		/// <summary>
		/// 自动加入等待圈
		/// </summary>
		/// <param name="message">Message.</param>
		public void Progress(string message= "加载中...",int progress=1)
		{
		}

		/// <summary>
		/// 输入框.
		/// </summary>
		/// <param name="title">Title.</param>
		/// <param name="entryText">Entry text.</param>
		/// <param name="okAction">Ok action.</param>
		/// <param name="cannelAction">Cannel action.</param>
		/// <param name="isMulti">If set to <c>true</c> is multi.</param>
		public void Prompt(string title, string entryText, Action<string> okAction, Action<string> cannelAction = null, bool isMulti = false,short cursor=0)
		{
			// The visible-password variation turns off suggestions and autocorrect on a single
			// line; isMulti replaces the whole input type.
			var txtUser = new Android.Widget.EditText(Forms.Context)
			{
				Hint = title,
				InputType = Android.Text.InputTypes.TextVariationVisiblePassword,
				Text = entryText
			};
			if (isMulti)
			{
				txtUser.InputType = Android.Text.InputTypes.TextFlagMultiLine;
				txtUser.SetSingleLine(false);
			}
			else if (cursor==1)
			{
				txtUser.Gravity = Android.Views.GravityFlags.Center;
			}

			var ll = new Android.Widget.LinearLayout(Forms.Context) { Orientation = Android.Widget.Orientation.Vertical };
			ll.AddView(txtUser, -1);

			// Not cancelable, so the user must choose a button; either callback gets the current
			// text.
			var builder = new AlertDialog.Builder(Forms.Context)
				.SetCancelable(false)
				.SetTitle(title)
				.SetMessage(string.Empty)
				.SetView(ll)
				.SetPositiveButton("确定", (o, e) =>
				{
					if (okAction != null) okAction(txtUser.Text);
				})
				.SetNegativeButton("取消", (o, e) =>
				{
					if (cannelAction != null) cannelAction(txtUser.Text);
				});

			var dialog = builder.Create();
			// Asks for the soft keyboard to open with the dialog.
			dialog.Window.SetSoftInputMode(Android.Views.SoftInput.StateVisible);
			dialog.Show();
		}
		/// <summary>
		/// Guards Loadding so repeated calls do not stack spinners; ClosedLoadding resets it.
		/// </summary>
		bool IsShowing { get; set; }
		/// <summary>
		/// 提示
		/// </summary>
		/// <param name="text">Text.</param>
		/// <param name="title">Title.</param>
		/// <param name="ok">Ok.</param>
		public void Alert(string text, string title="提示", string ok="确定")
		{
			new AlertDialog.Builder(Forms.Context)
				.SetTitle(title)
				.SetMessage(text)
				.SetPositiveButton(ok, (s, e) =>
				{ })
				.Show();
		}

		/// <summary>
		/// 确认对话框
		/// </summary>
		/// <param name="text">Text.</param>
		/// <param name="okAction">Ok action.</param>
		/// <param name="cannelAction">Cannel action.</param>
		/// <param name="title">Title.</param>
		/// <param name="ok">Ok.</param>
		/// <param name="cannel">Cannel.</param>
		public void Confirm(string text, Action okAction, Action cannelAction, string title = "提示", string ok = "确定", string cannel = "取消")
		{
			new AlertDialog.Builder(Forms.Context)
				.SetTitle(title)
				.SetMessage(text)
				.SetPositiveButton(ok, (s, e) => 
				{ 
					// okAction has no null check and must be given.
					okAction(); 
				})
				.SetNegativeButton(cannel, (s, e) => 
				{ 
					if (cannelAction != null) cannelAction(); 
				})
				.Show();
		}

		/// <summary>
		/// 自动消失对话框
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="timeoutSeconds">Timeout seconds.</param>
		public void Toast(string message, double timeoutSeconds = 2)
		{
			Android.Widget.Toast.MakeText(Forms.Context, message, Android.Widget.ToastLength.Short).Show();
		}



		/// <summary>
		/// 提示
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="timeoutSeconds">Timeout seconds.</param>
		public void ToastSuccess(string message, double timeoutSeconds =2)
		{
			Android.Widget.Toast.MakeText(Forms.Context, message, Android.Widget.ToastLength.Short).Show();
		}

		/// <summary>
		/// 错误提示
		/// </summary>
		/// <param name="message">Message.</param>
		/// <param name="timeoutSeconds">Timeout seconds.</param>
		public void ToastError(string message, double timeoutSeconds = 2)
		{
			Android.Widget.Toast.MakeText(Forms.Context, message, Android.Widget.ToastLength.Short).Show();

		}


		/// <summary>
		/// 多选
		/// </summary>
		/// <param name="title">Title.</param>
		/// <param name="array">Array.</param>
		/// <param name="selectItem">Select item.</param>
		/// <param name="action">Action.</param>
		public void ActionMultiSheet(string title, string[] array, bool[] selectItem, Action<string[], bool[]> action)
		{
			// Only checked entries are set true on OK; the dialog's selectItem array is given the
			// initial state separately.
			var boolArray = new bool[array.Length];
			new AlertDialog.Builder(Forms.Context)
				.SetTitle(title)
				.SetMultiChoiceItems(array, selectItem, (s, e) => { })
				.SetPositiveButton("确定", (s, e) => 
				{
						var dialog = (AlertDialog)s;
						// Sized from CheckedItemCount so the loop fills it exactly, in list order.
						var selectArray = new string[dialog.ListView.CheckedItemCount];
						int j = 0;
						for (int i = 0; i < array.Length; i++)
						{
							if (dialog.ListView.CheckedItemPositions.Get(i))
							{
								selectArray[j] = dialog.ListView.Adapter.GetItem(i).ToString();
								boolArray[i] = true;
								j++;
							}
						}
						action(selectArray, boolArray);
				})
				.SetNegativeButton("取消", (s, e) => { })
				.Create()
				.Show();
		}

		/// <summary>
		/// 多功能的多选
		/// </summary>
		/// <param name="title">Title.</param>
		/// <param name="dic">Dic.</param>
		/// <param name="selectItem">Select item.</param>
		/// <param name="action">Action.</param>
		public void ActionMultiSheet(string title, Dictionary<string, string> dic, bool[] selectItem, Action<string[], bool[]> action)
		{
			// Dictionary order fixes the row order; labels come from values, while results return
			// the keys at the same indices.
			var array = new string[dic.Count];
			var keyArray = new string[dic.Count];
			
			var boolArray = new bool[dic.Count];
			int i = 0;
			foreach (var item in dic)
			{
				array[i] = item.Value;
				keyArray[i] = item.Key;
				i++;
			}

			new AlertDialog.Builder(Forms.Context)
				.SetTitle(title)
				.SetMultiChoiceItems(array, selectItem, (s, e) => { })
				.SetPositiveButton("确定", (s, e) =>
				      {
							var dialog = (AlertDialog)s;
							// Holds the dictionary keys of checked rows, not their labels.
							var selectArray = new string[dialog.ListView.CheckedItemCount];
							int j = 0;
							for (int l = 0; l < array.Length; l++)
							{
									if (dialog.ListView.CheckedItemPositions.Get(l))
									{
										selectArray[j] = keyArray[l];
										boolArray[l] = true;
										j++;
									}
							}
							action(selectArray, boolArray);
				})
				.SetNegativeButton("取消", (s, e) => { })
				.Create()
				.Show();
		}

		/// <summary>
		/// 默认选择框
		/// </summary>
		/// <param name="title">Title.</param>
		/// <param name="array">Array.</param>
		/// <param name="action">Action.</param>
		/// <param name="cannelText">Cannel text.</param>
		/// <param name="cannelAction">Cannel action.</param>
		/// <param name="textColorArray">Text color array.</param>
		public void ActionSheet(string title, string[] array, Action<string> action, string cannelText = "取消", Action cannelAction=null, Color[] textColorArray = null)
		{
			new AlertDialog.Builder(Forms.Context)
				.SetTitle(title)
				.SetItems(array, (s, e) => 
				{ 
					// e.Which is the tapped row index; the text colour array is not used.
					action(array[e.Which]); 
				})
				.SetNegativeButton(cannelText, (s,e) => 
				{
					if (cannelAction != null)
						cannelAction();
				})
				.Create()
				.Show();
		}

		/// <summary>
		/// 默认选择框，多功能提示
		/// </summary>
		/// <param name="title">Title.</param>
		/// <param name="dic">Dic.</param>
		/// <param name="action">Action.</param>
		/// <param name="cannelText">Cannel text.</param>
		/// <param name="cannelAction">Cannel action.</param>
		/// <param name="textColorArray">Text color array.</param>
		public void ActionSheet(string title, Dictionary<string, string> dic, Action<string> action, string cannelText = "取消", Action cannelAction = null, Color[] textColorArray = null)
		{
			var array = new string[dic.Count];
			var keyArray = new string[dic.Count];
			int i = 0;
			foreach (var item in dic)
			{
				array[i] = item.Value;
				keyArray[i] = item.Key;
				i++;
			}

			new AlertDialog.Builder(Forms.Context)
				.SetTitle(title)
				.SetItems(array, (s, e) =>
				{
					// The caller gets the key, not the shown value.
					action(keyArray[e.Which]); 
				})
				.SetNegativeButton(cannelText, (s, e) =>
				{
					if (cannelAction != null)
						cannelAction();
				})
				.Create()
				.Show();
		}

		/// <summary>
		/// 加载中
		/// </summary>
		/// <param name="message">加载中</param>
		public void Loadding(string message= "加载中...")
		{
			if (IsShowing)
				return;
			IsShowing = true;
			// A duration of -1 keeps the spinner up until ClosedLoadding; the black mask covers
			// the screen behind it.
			AndroidHUD.AndHUD.Shared.Show(Forms.Context, message, -1, AndroidHUD.MaskType.Black);
		}

		/// <summary>
		/// 结束加载状态
		/// </summary>
		public void ClosedLoadding()
		{
			IsShowing = false;
			AndroidHUD.AndHUD.Shared.Dismiss(Forms.Context);
		}
	}
}
