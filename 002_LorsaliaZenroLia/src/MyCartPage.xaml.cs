/*
 * Shows the user's cart grouped by goods owner, lets items be ticked and submitted as an order
 * with a remark. Bind chooses the sales or regular endpoint from IsSales and rebinds _listModel to
 * the list view. Ticked boxes in CheckBoxList supply the ids that SubmitOrder posts. Every rebind
 * path clears that registry and resets the select-all caption first, through ResetCheckBox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Net.Http;
using Xamarin.Forms.Xaml;

namespace Lorsalia.ZenroLia
{
	public partial class MyCartPage : BaseContentPage
	{
		private List<CartModel> _listModel;

		/// <summary>
		/// Only cleared in this page; each checked box's Value becomes one entry of the
		/// comma-joined idStr sent on submit.
		/// </summary>
		public List<ExCheckBox> CheckBoxList;

		private ExButton quanxuanBtn;

		/// <summary>
		/// Set once in the constructor from the user's IsSale flag; it switches both the fetch and
		/// the submit endpoints.
		/// </summary>
		public bool IsSales;

		public MyCartPage ()
		{
			InitializeComponent ();

			baseHeaderView.SetTitle ("我的购物车");
			CheckBoxList = new List<ExCheckBox> ();
			IsSales = CurrentUser.User.IsSale;

			quanxuanBtn = new ExButton {
				Text = "全选",
				TextColor = Color.White,
				FontSize = 13,
				BackgroundColor = Color.Transparent
			};
			baseHeaderView.AddRightView (quanxuanBtn);
			baseHeaderView.SetRightPadding (new Thickness (0, 0, 5, 0));

			// The caption doubles as toggle state: the first caption ticks every box and swaps to
			// the second caption, and the second unticks all and swaps back.
			quanxuanBtn.Clicked += delegate {
				if (quanxuanBtn.Text == "全选") {
					quanxuanBtn.Text = "反选";
					foreach (var r in CheckBoxList) {
						if (r.Checked == false)
							r.Checked = true;
					}
				} else {
					quanxuanBtn.Text = "全选";
					foreach (var r in CheckBoxList) {
						if (r.Checked == true)
							r.Checked = false;
					}
				}
			};
             
			// Clearing before the fetch drops stale checkboxes so they cannot be submitted after
			// the list is rebound.
			listView.PullToDownRefresCommand = new LorsaliaCommand (async e => {
				ResetCheckBox ();
				await Bind ();
			});

			if (Device.OS == TargetPlatform.iOS) {
				baseHeaderView.OnBackPressAction = () => {
					AllInterface.Dialog.HideBackLoading ();
				};
			}
		}

		public override void OnCreate ()
		{
			listView.BeginRefreshing ();
		}

		public void TabBind(){			
			// Runs the same refresh command without awaiting it, so callers return before the data
			// arrives.
			listView.PullToDownRefresCommand.ExecuteAsync (null);
		}

		async Task Bind ()
		{
			var url = IsSales ? UrlBind.GetMyCartSalesApi : UrlBind.GetMyCartApi;
			var getApi = url + "?token=" + CurrentUser.User.Token;

			// On a failed result the previous items stay bound; error 404 gets a connectivity
			// toast, any other code a generic failure toast.
			await HttpClient.GetAsyncTask<ServiceBaseModel<List<CartModel>>> (getApi, delegate(ServiceBaseModel<List<CartModel>> result) {
				if (!result.IsSuccess) {
					AllInterface.Dialog.Toast (result.Error, 2.5);
					return;
				}
				_listModel = result.Data;
				listView.ItemsSource = _listModel;
			}, error => {
				if (error == 404)
					AllInterface.Dialog.Toast ("请检查网络连接是否可用", 2.5);
				else
					AllInterface.Dialog.Toast ("获取数据失败，请稍后再试", 2.5);
			});

		}

		protected void SumbitClick (object sender, EventArgs e)
		{
			// With no registered boxes it returns silently; with boxes but none ticked, a toast
			// asks for a selection.
			if (!CheckBoxList.Any ())
				return;
			
			var a = CheckBoxList.Where (a1 => a1.Checked).Select (a2 => a2.Value).ToList ();
			if (!a.Any ()) {
				AllInterface.Dialog.Toast ("请选择客户后提交", 2.5);
				return;
			}

			AllInterface.Dialog.Prompt ("备注", string.Empty, delegate(string n) {
				SubmitOrder (a,n);
			}, null, true);
		}

		void SubmitOrder (List<string> list,string beizhu)
		{
			// For example, Values "3" and "7" give idStr "3,7".
			var ids = string.Join (",", list);
			Dictionary<string, string> dictionary = new Dictionary<string, string> ();
			dictionary.Add ("token", CurrentUser.User.Token);
			dictionary.Add ("idStr", ids);
			dictionary.Add ("reMark", beizhu);

			var url = IsSales ? UrlBind.SumbitOrderSalesApi : UrlBind.SumbitOrderApi;
			// Disabled until either callback re-enables it, so a second tap cannot post the same
			// order twice.
			sumbitBtn.IsEnabled = false;
			AllInterface.Dialog.Loadding ("提交中...");
			HttpClient.PostAsync<ServiceBaseModel> (url, dictionary, result => {
				AllInterface.Dialog.ClosedLoadding ();
				sumbitBtn.IsEnabled = true;
				if (!result.IsSuccess) {
					AllInterface.Dialog.Toast (result.Error, 2.5);
					return;
				}
				// On success the list is emptied at once, then a refresh reloads it from the
				// server.
				ResetCheckBox ();
				_listModel = new List<CartModel> ();
				listView.ItemsSource = _listModel;
				AllInterface.Dialog.Toast ("提交订单成功", 2.5);
				listView.BeginRefreshing ();
			}, error => {
				AllInterface.Dialog.ClosedLoadding ();
				sumbitBtn.IsEnabled = true;
				if (error == 404)
					AllInterface.Dialog.Toast ("请检查网络连接是否可用", 2.5);
				else
					AllInterface.Dialog.Toast ("提交订单失败", 2.5);
			},25);
		}

		public void DleteGoods(int Id,int userId)
		{
			ResetCheckBox ();
			// SingleOrDefault gives null when no group matches, so the method exits; it throws if
			// two groups share the userId.
			var tempModel = _listModel.Where (a => a.GoodsUserId == userId).SingleOrDefault ();
			if (tempModel == null) {
				return;
			}
			// The break after Remove matters: continuing a foreach over the modified list would
			// throw. Only the first matching line is removed.
			foreach (var m in tempModel.CartGoods) {
				if (m.Id == Id) {
					tempModel.CartGoods.Remove (m);
					break;
				}
			}
			// A new list instance is assigned because setting ItemsSource to the same reference
			// would not change the bound property.
			var list = _listModel.ToList ();
			_listModel = list;
			listView.ItemsSource = _listModel;
		}

		public void DleteUser(int userId)
		{
			ResetCheckBox ();
			// Removes only the first group with this userId; the break again avoids changing the
			// list mid-enumeration.
			foreach (var m in _listModel) {
				if (m.GoodsUserId == userId) {
					_listModel.Remove (m);
					break;
				}
			}

			var list = _listModel.ToList ();
			_listModel = list;
			listView.ItemsSource = _listModel;
		}

		private void ResetCheckBox()
		{
			CheckBoxList.Clear ();
			quanxuanBtn.Text = "全选";
		}
	}
}
