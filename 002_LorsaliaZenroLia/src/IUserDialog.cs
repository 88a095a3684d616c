/*
 * Contract for user-facing dialogs: alerts, confirmations, toasts, single and multi-choice sheets,
 * loading and progress indicators, text prompts and popups, all reporting choices through
 * callbacks rather than return values.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
	public interface IUserDialog
	{
		void Alert(string text, string title = "提示", string ok = "确定");

		void Confirm(string text, Action okAction, Action cannelAction = null, string title = "提示", string ok = "确定", string cannel = "取消");

		void Toast(string message, double timeoutSeconds = 2.5);
		void ToastSuccess(string message, double timeoutSeconds = 2.5);
		void ToastError(string message, double timeoutSeconds = 2.5);

		void ActionMultiSheet(string title, string[] array, bool[] selectItem, Action<string[], bool[]> action);

		void ActionMultiSheet(string title, Dictionary<string,string> dic,  bool[] selectItem, Action<string[], bool[]> action);

		/// <summary>
		/// Colors come as params here but as an optional array defaulting to null in the Dictionary
		/// overload, so callers pass them differently.
		/// </summary>
		void ActionSheet (string title, string[] array,  Action<string> action, string cannelText = "取消",Action cannelAction = null,params Color[] textColorArray);

		void ActionSheet (string title, Dictionary<string,string> dic,  Action<string> action, string cannelText = "取消",Action cannelAction = null,Color[] textColorArray=null);

		void Loadding (string message="加载中...");

		void BackLoadding(string message="加载中...");	//后台加载

		void HideBackLoading();		//清理加载后台

		void Progress (string message="加载中...",int progress=1);

		void ClosedLoadding ();

		/// <summary>
		/// cursor is a short defaulting to 0 and isMulti defaults to false; both callbacks receive
		/// the entered string.
		/// </summary>
		void Prompt(String title, string entryText,Action<string> okAction, Action<string> cannelAction= null,bool isMulti=false,short cursor=0);

		void PopuWindow(VisualElement ve);
	}
}
