/*
 * Shows the user's shop cart as ShopCartCell rows and submits the checked items. Each item is
 * tagged with a second per-item flag taken from VlyCheckBoxList. The constructor wires the
 * external select-all button to CheckAll and sets up pull-to-refresh, which calls
 * AllInterface.MapLocation.Start before reloading. OnCreate does the first load. A successful
 * submit resets both box lists, reloads with the blocking loader, and opens MyShopOrderPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public partial class MyShopCartView : ContentView
    {
        public List<ExCheckBox> CheckBoxList;
        private ExButton quanxuanBtn;
        /// <summary>
        /// A second set of boxes, matched to items by StyleId rather than by position; only
        /// SubmitOrder reads it.
        /// </summary>
        public List<ExCheckBox> VlyCheckBoxList;

        public MyShopCartView(ExButton _quanxuanBtn)
        {
            InitializeComponent();

            quanxuanBtn = _quanxuanBtn;
            CheckBoxList = new List<ExCheckBox>();
            VlyCheckBoxList = new List<ExCheckBox>();

            quanxuanBtn.Clicked += delegate
            {
                CheckAll();
            };

            refreshLy.RefreshCommand = new Command((e) =>
            {
                if (refreshLy.IsRefreshing)
                    return;

                AllInterface.MapLocation.Start();

                refreshLy.IsRefreshing = true;
                // The lists must be emptied before Bind so the new ShopCartCells fill them with
                // fresh boxes only; both lists are cleared here.
                ResetCheckBox();
                Bind(false);
            });
        }

        /// <summary>
        /// The button text is the toggle state: "全选" checks every box and switches to "反选", and any
        /// other text unchecks them all. VlyCheckBoxList is not affected.
        /// </summary>
        private void CheckAll()
        {
            if (quanxuanBtn.Text == "全选")
            {
                quanxuanBtn.Text = "反选";

                foreach (ExCheckBox cb in CheckBoxList)
                {
                    if (cb.Checked == false)
                    {
                        cb.Checked = true;
                    }
                }
            }
            else
            {
                quanxuanBtn.Text = "全选";

                foreach (ExCheckBox cb in CheckBoxList)
                {
                    if (cb.Checked)
                    {
                        cb.Checked = false;
                    }
                }
            }
        }

        public void OnCreate()
        {
            Bind(true);
        }

        /// <summary>
        /// There is one endpoint for every user and no one-time extra button. The isCreate flag
        /// controls the blocking loader the same way in both callbacks.
        /// </summary>
        private void Bind(bool isCreate = false)
        {
            if (isCreate)
            {
                AllInterface.Dialog.BackLoadding("加载中...");
            }

            string url = UrlBind.GetShopCartApi + "?token=" + CurrentUser.User.Token;

            HttpClient.GetAsync<ServiceBaseModel<List<ShopCartModel>>>(url, result =>
            {
                refreshLy.IsRefreshing = false;
                if (isCreate)
                {
                    AllInterface.Dialog.HideBackLoading();
                }

                if (!result.IsSuccess)
                {
                    AllInterface.Dialog.Toast(result.Error, 2.5);
                    return;
                }

                // Rows are rebuilt without touching either box list, so callers reset the lists
                // first.
                contentSly.Children.Clear();
                foreach (ShopCartModel m in result.Data)
                {
                    contentSly.Children.Add(new ShopCartCell(this, m));
                }

            }, error =>
            {
                refreshLy.IsRefreshing = false;
                if (isCreate)
                {
                    AllInterface.Dialog.HideBackLoading();
                }
                // Only error code 404 gets the connectivity message.
                if (error == 404)
                {
                    AllInterface.Dialog.Toast("请检查网络连接是否可用", 2.5);
                }
                else
                {
                    AllInterface.Dialog.Toast("获取数据失败，请稍后再试", 2.5);
                }
            }, 15);
        }

        /// <summary>
        /// Returns silently with no boxes and shows a toast when none is checked. Otherwise it
        /// submits straight away, with no remark prompt.
        /// </summary>
        protected void SumbitClick(object sender, EventArgs e)
        {
            if (!CheckBoxList.Any())
                return;

            List<string> list =
                CheckBoxList.Where(a => a.Checked)
                    .Select(a => a.Value)
                    .ToList();

            if (!list.Any())
            {
                AllInterface.Dialog.Toast("请选择商品后提交", 2.5);
                return;
            }

            SubmitOrder(list);
        }

        /// <summary>
        /// Rewrites list in place. Each id gets "|1" if any checked box in VlyCheckBoxList has a
        /// StyleId equal to that id, and "|0" otherwise. For ids "5" and "8" with only the "8" box
        /// checked, idStr becomes "5|0,8|1".
        /// </summary>
        private void SubmitOrder(List<string> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (VlyCheckBoxList.Where(a => a.Checked && a.StyleId == list[i]).Any())
                {
                    list[i] = list[i] + "|1";
                }
                else
                {
                    list[i] = list[i] + "|0";
                }
            }

            string str = string.Join(",", list);
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("token", CurrentUser.User.Token);
            dict.Add("idStr", str);

            // The button is disabled until either callback re-enables it, which blocks double
            // submits.
            sumbitBtn.IsEnabled = false;
            AllInterface.Dialog.Loadding("提交中...");
            HttpClient.PostAsync<ServiceBaseModel>(UrlBind.SumbitShopCartApi, dict, result =>
            {
                AllInterface.Dialog.ClosedLoadding();
                sumbitBtn.IsEnabled = true;
                if (!result.IsSuccess)
                {
                    AllInterface.Dialog.Toast(result.Error, 2.5);
                    return;
                }
                // The toast and the page push run right after Bind starts and do not wait for the
                // reload's response.
                ResetCheckBox();
                Bind(true);
                AllInterface.Dialog.Toast("订单提交成功", 2.5);
                AllInterface.NavigationPage.PushPage(new MyShopOrderPage());
            }, error =>
            {
                AllInterface.Dialog.ClosedLoadding();
                sumbitBtn.IsEnabled = true;
                if (error == 404)
                {
                    AllInterface.Dialog.Toast("请检查网络连接是否可用", 2.5);
                }
                else
                {
                    AllInterface.Dialog.Toast("提交订单失败", 2.5);
                }
            }, 25);
        }

        public void DleteGoods(int Id, int userId)
        {

        }

        /// <summary>
        /// Only removes the row from the layout; neither box list is changed here.
        /// </summary>
        public void DleteUser(int userId, ContentView view)
        {
            contentSly.Children.Remove(view);
        }

        /// <summary>
        /// Clears both lists without unchecking their boxes and resets the toggle text to
        /// select-all.
        /// </summary>
        private void ResetCheckBox()
        {
            CheckBoxList.Clear();
            VlyCheckBoxList.Clear();
            quanxuanBtn.Text = "全选";
        }
    }
}
