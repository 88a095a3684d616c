/*
 * Shows the current user's cart as CartCell rows and lets the user submit the selected rows as an
 * order with a remark. The rows come from one of two endpoints, chosen by the user's IsSale flag.
 * The constructor wires an external select-all button and the pull-to-refresh command, and
 * OnCreate does the first load. Each load rebuilds contentSly, and the refresh and submit paths
 * call ResetCheckBox before reloading, so CheckBoxList starts empty. CheckBoxList is public and
 * nothing in this class adds to it; each cell is given this view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public partial class MyCartView : ContentView
    {
        /// <summary>
        /// Read by the select-all toggle, SumbitClick and the print button, and each checked box's
        /// Value becomes one id sent to the server. ResetCheckBox empties this list but does not
        /// uncheck the boxes.
        /// </summary>
        public List<ExCheckBox> CheckBoxList;
        /// <summary>
        /// Supplied by the caller. Its Text doubles as the toggle state: while it reads "全选" the
        /// next click checks every box, and otherwise the next click unchecks them.
        /// </summary>
        private ExButton quanxuanBtn;

        /// <summary>
        /// Captured once at construction, so later changes to CurrentUser are not seen. It picks
        /// both the list endpoint and the submit endpoint.
        /// </summary>
        public bool IsSales;
        public MyCartView(ExButton _quanxuanBtn)
        {
            InitializeComponent();

            CheckBoxList = new List<ExCheckBox>();
            quanxuanBtn = _quanxuanBtn;

            IsSales = CurrentUser.User.IsSale;

            // Each click flips the text and then sets every box in CheckBoxList to the same state.
            // Boxes already in that state are left untouched.
            quanxuanBtn.Clicked += delegate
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
            };

            // A pull is ignored while a refresh is already running. IsRefreshing is reset in both
            // Bind callbacks, so a failed load does not leave refresh locked.
            refreshLy.RefreshCommand = new Command((e) =>
            {
                if (refreshLy.IsRefreshing)
                    return;

                refreshLy.IsRefreshing = true;

                // Drops the boxes of the rows about to be replaced and puts the toggle back on
                // select-all before the reload starts.
                ResetCheckBox();
                Bind(false);
            });
        }

        /// <summary>
        /// Set false only after the first successful response, because the failure branch returns
        /// before reaching it, so a failed first load still lets a later load add the print button.
        /// </summary>
        private bool isFrist = true;

        public void OnCreate()
        {
            Bind(true);
        }

        /// <summary>
        /// When isCreate is true, the blocking loader is shown here and hidden in either callback.
        /// This happens on the first load and after a submit. When it is false, the pull-to-refresh
        /// spinner is the only indicator.
        /// </summary>
        private void Bind(bool isCreate = false)
        {
            if (isCreate)
            {
                AllInterface.Dialog.BackLoadding("加载中...");
            }

            string url = (IsSales ? UrlBind.GetMyCartSalesApi : UrlBind.GetMyCartApi) + "?token=" + CurrentUser.User.Token;

            HttpClient.GetAsync<ServiceBaseModel<List<CartModel>>>(url, result =>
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

                // The print button is added at most once per view. If the first successful
                // response has a StatusCode other than 1, or the user is not a salesperson, no
                // later reload adds it.
                if (isFrist)
                {
                    isFrist=false;
                    if (IsSales && result.StatusCode == 1)
                    {
                        ExButton dayinBtn = new ExButton
                        {
                            Text = "打印",
                            WidthRequest = 90,
                            BackgroundColor = Color.FromHex("cc0001"),
                            TextColor = Color.White,
                            BorderRadius = 0
                        };
                        // Index 0 puts the print button ahead of the buttons already in btnSly.
                        btnSly.Children.Insert(0, dayinBtn);

                        dayinBtn.Clicked += delegate
                        {
                            if (!CheckBoxList.Any())
                                return;

                            // Uses the same selection rule as SumbitClick: the Values of the
                            // checked boxes are joined with commas, for example "4,9", and handed
                            // to PrinterViewPage.
                            var list =
                            CheckBoxList.Where(a => a.Checked)
                                .Select(a => a.Value)
                                .ToList();

                            if (!list.Any())
                            {
                                AllInterface.Dialog.Toast("请选择客户后打印", 2.5);
                                return;
                            }

                            string str = string.Join(",", list);
                            AllInterface.NavigationPage.PushPage(new PrinterViewPage(str, 0));
                        };
                    }
                }

                // Replaces every row but leaves CheckBoxList alone, so it relies on the caller
                // having reset the list first.
                contentSly.Children.Clear();
                foreach (CartModel m in result.Data)
                {
                    contentSly.Children.Add(new CartCell(this,m));
                }

            }, error =>
            {
                refreshLy.IsRefreshing = false;
                if (isCreate)
                {
                    AllInterface.Dialog.HideBackLoading();
                }
                // Only error code 404 is reported as a connectivity problem; every other code gets
                // the generic failure message.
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
        /// Returns silently when there are no boxes at all and shows a toast when none is checked.
        /// Otherwise it asks for a remark and submits only when the prompt invokes its callback.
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
                AllInterface.Dialog.Toast("请选择客户后提交", 2.5);
                return;
            }

            AllInterface.Dialog.Prompt("备注", string.Empty, n =>
            {
                SubmitOrder(list, n);
            });
        }

        /// <summary>
        /// Posts token, idStr and reMark; for checked Values "3" and "7", idStr is "3,7". The
        /// submit button stays disabled until either callback runs, which blocks a second submit
        /// while one is in flight.
        /// </summary>
        private void SubmitOrder(List<string> list,string beizhu)
        {
            string str = string.Join(",", list);
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("token", CurrentUser.User.Token);
            dict.Add("idStr", str);
            dict.Add("reMark",beizhu);

            string apiUrl = IsSales ? UrlBind.SumbitOrderSalesApi : UrlBind.SumbitOrderApi;
            sumbitBtn.IsEnabled = false;
            AllInterface.Dialog.Loadding("提交中...");
            HttpClient.PostAsync<ServiceBaseModel>(apiUrl, dict, result =>
            {
                AllInterface.Dialog.ClosedLoadding();
                sumbitBtn.IsEnabled = true;
                if (!result.IsSuccess)
                {
                    AllInterface.Dialog.Toast(result.Error, 2.5);
                    return;
                }
                AllInterface.Dialog.Alert("提交订单成功", "提示", "确定");
                // The reset comes before Bind(true) so the reload starts with an empty list and
                // the toggle back on select-all.
                ResetCheckBox();


                Bind(true);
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
        /// Only detaches the row from the layout; this method does not remove that row's boxes from
        /// CheckBoxList.
        /// </summary>
        public void DleteUser(int userId, ContentView view)
        {
            contentSly.Children.Remove(view);
        }

        /// <summary>
        /// Empties the list without unchecking the boxes it held and resets the toggle text to
        /// select-all.
        /// </summary>
        private void ResetCheckBox()
        {
            CheckBoxList.Clear();
            quanxuanBtn.Text = "全选";
        }
    }
}
