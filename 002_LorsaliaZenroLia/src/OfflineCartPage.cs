/*
 * Shows the goods held in the local offline cart, grouped into one cell per customer, and turns
 * the checked customers into orders. Bind groups the temp goods by user id, drops groups with no
 * cooperation record, and appends one OfflineCartCell per group to scrollSly. The checkboxes in
 * CheckBoxList carry customer ids as strings and drive select-all, print, local submit
 * (SumbitClick, via AddOrderNew) and server upload (UpClick). The public methods in the 子类调用
 * region change the temp goods of one customer and refresh that customer's total label. After a
 * successful submit or upload the page pops 3 pages when built with pop true, otherwise 1.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Xamarin.Forms;
using System.Windows.Input;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace Lorsalia.ZenroLia
{
    public partial class OfflineCartPage : BaseContentPage
    {
        /// <summary>
        /// Each box's Value must be one customer id: delete methods compare it with
        /// userId.ToString() and the submit paths convert it with Convert.ToInt32. This page never
        /// adds to the list; it only reads, removes from or clears it.
        /// </summary>
        public List<ExCheckBox> CheckBoxList;
        /// <summary>
        /// Its Text also serves as the select-all state, "全选" or "反选".
        /// </summary>
        private ExButton quanxuanBtn;
        /// <summary>
        /// Chooses how many pages to pop after success: 3 when true, 1 when false.
        /// </summary>
        private bool _pop;
        private readonly OrderGoodsTempService _orderGoodsTempService;
        private readonly UsersHeZuoService _usersHeZuoService;
        private readonly UsersOrderService _usersOrderService;
        private readonly SalesPriceTrackService _salesPriceTrackService;
        private readonly UsersSaleService _usersSaleService;
        /// <summary>
        /// Read once in the constructor; when it is null the print button is never added.
        /// </summary>
        private UsersSaleServiceModel saleModel;

        public OfflineCartPage(bool pop)
        {
            InitializeComponent();
            _orderGoodsTempService = new OrderGoodsTempService();
            _usersHeZuoService = new UsersHeZuoService();
            _usersOrderService = new UsersOrderService();
            _salesPriceTrackService = new SalesPriceTrackService();
            _usersSaleService = new UsersSaleService();
            saleModel = _usersSaleService.GetSale();
            _pop = pop;
            baseHeaderView.SetTitle("离线购物车");
            CheckBoxList = new List<ExCheckBox>();
            quanxuanBtn = new ExButton
            {
                Text = "全选",
                TextColor = Color.White,
                FontSize = 13,
                BackgroundColor = Color.Transparent
            };
            baseHeaderView.AddRightView(quanxuanBtn);
            baseHeaderView.SetRightPadding(new Thickness(0, 0, 5, 0));
            // A "全选" label means the click checks every box and switches the label to "反选"; any
            // other label unchecks every box and switches it back. Boxes added later are not
            // touched until the next click.
            quanxuanBtn.Clicked += (sender, e) =>
            {
                if (quanxuanBtn.Text == "全选")
                {
                    quanxuanBtn.Text = "反选";
                    foreach (var item in CheckBoxList)
                    {
                        if (!item.Checked) { item.Checked = true; }
                    }

                }
                else
                {
                    quanxuanBtn.Text = "全选";
                    foreach (var item in CheckBoxList)
                    {
                        if (item.Checked) { item.Checked = false; }
                    }
                }
            };
            var printBtn = new ExButton
            {
                Text = "打印",
                WidthRequest = 90,
                BackgroundColor = Color.FromHex("eb4f38"),
                TextColor = Color.White,
                BorderRadius = 0
            };
            // The checked ids are joined with commas, for example "12,15", and passed to
            // PrinterViewPage with -1. An empty list returns silently, while a list with nothing
            // checked shows a toast.
            printBtn.Clicked += (object sender, EventArgs e) =>
            {
                if (!CheckBoxList.Any())
                {
                    return;
                }
                var uidlist = CheckBoxList.Where(a => a.Checked).Select(a => a.Value).ToList();
                if (!uidlist.Any())
                {
                    AllInterface.Dialog.Toast("请选择客户后打印", 2.5);
                    return;
                }
                var str = string.Join(",", uidlist);
                AllInterface.NavigationPage.PushPage(new PrinterViewPage(str, -1));
            };
            // The print button appears only while invoicing is on and its end time has not passed.
            // It is inserted at index 0, so it comes first in btnSly.
            if (saleModel != null)
            {
                if (saleModel.IsInvoicing && saleModel.InvoicingEndTime >= DateTime.Now)
                {
                    btnSly.Children.Insert(0, printBtn);
                }
            }
        }
        /// <summary>
        /// Bind only appends cells to scrollSly and never clears it.
        /// </summary>
        public override void OnCreate()
        {
            Bind();
        }

        private void Bind()
        {
            var group = _orderGoodsTempService.GetAllList();
            if (group.Any())
            {
                var list = new List<CartGoodsTempGroupModel>();
                // Goods are grouped by customer. A customer whose cooperation record is missing is
                // skipped, so their goods stay in the store but are not shown.
                var g = group.GroupBy(a => a.UserId).ToList();
                foreach (var item in g)
                {
                    var usermodel = _usersHeZuoService.Get(item.Key);
                    if (usermodel != null)
                    {
                        // The display name comes from the group's first row, so rows of one
                        // customer are assumed to share UserNike.
                        var inList = item.ToList();
                        var model = new CartGoodsTempGroupModel()
                        {
                            UserId = item.Key,
                            UserNike = inList[0].UserNike,
                            CartGoods = inList,
                            HzType = usermodel.HzType,
                        };
                        list.Add(model);
                    }
                }
                // Indexes follow the kept groups only: customers A, B (no record), C get A=0 and
                // C=1.
                int index = 0;
                foreach (var item in list)
                {
                    item.Index = index;
                    scrollSly.Children.Add(new OfflineCartCell(this, item));
                    index++;
                }
            }
        }
        /// <summary>
        /// Steps run in this order: nonempty list, network check, at least one checked id, a remark
        /// prompt, then the upload.
        /// </summary>
        protected void UpClick(object sender, EventArgs e)
        {
            if (!CheckBoxList.Any())
            {
                return;
            }
            if (!AllInterface.Common.IsNetworking())
            {
                AllInterface.Dialog.Alert("请确认是否连接互联网！", "提示", "确定");
                return;
            }
            var uidlist = CheckBoxList.Where(a => a.Checked).Select(a => Convert.ToInt32(a.Value)).ToList();
            if (!uidlist.Any())
            {
                AllInterface.Dialog.Toast("请选择客户后提交", 2.5);
                return;
            }
            AllInterface.Dialog.Prompt("备注", string.Empty, (string n) =>
              {
                  // The same order list is serialized for the post and reused in the success
                  // callback for ids and stock.
                  var list = _usersOrderService.GetAddList(uidlist, n, CurrentUser.GetUser());
                  var json = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                  var dic = new Dictionary<string, string>();
                  dic.Add("token", CurrentUser.GetUser().Token);
                  dic.Add("list", json);
                  AllInterface.Dialog.Loadding("订单提交中...");
                  HttpClient.PostAsync<ServiceBaseModel>(UrlBind.LoadOfflineOrder, dic, (m) =>
                  {
                      lwBtn.IsEnabled = true;
                      AllInterface.Dialog.ClosedLoadding();
                      // On a server failure the error is shown and the local temp goods are kept,
                      // so the same customers can be uploaded again.
                      if (!m.IsSuccess)
                      {
                          AllInterface.Dialog.Toast(m.Error, 2.5);
                          return;
                      }
                      // Stock is updated from the uploaded orders and the temp goods of the
                      // uploaded customers are deleted before the page navigates away.
                      var ids = list.Select(a => a.Id).ToList();
                      _usersOrderService.UpdateStock(ids, list);
                      _orderGoodsTempService.DeleteByUser(uidlist);
                      if (_pop)
                      {
                          AllInterface.NavigationPage.PopAppointPage(3);
                      }
                      else
                      {
                          AllInterface.NavigationPage.PopAppointPage(1);
                      }

                      AllInterface.Dialog.ToastSuccess("上传成功", 2.5);
                  }, code =>
                  {
                      lwBtn.IsEnabled = true;
                      AllInterface.Dialog.ClosedLoadding();
                      AllInterface.Dialog.Alert("上传订单失败", "提示", "确定");

                  }, 25);
              });
        }
        /// <summary>
        /// Unlike UpClick there is no network check; the order is only stored locally through
        /// SubmitOrder.
        /// </summary>
        protected void SumbitClick(object sender, EventArgs e)
        {
            if (!CheckBoxList.Any())
            {
                return;
            }
            var list = CheckBoxList.Where(a => a.Checked).Select(a => Convert.ToInt32(a.Value)).ToList();
            if (!list.Any())
            {
                AllInterface.Dialog.Toast("请选择客户后提交", 2.5);
                return;
            }
            AllInterface.Dialog.Prompt("备注", string.Empty, (string n) =>
            {
                SubmitOrder(list, n);
            });
        }

        private void SubmitOrder(List<int> list, string beizhu)
        {
            // A result of zero or less is treated as failure, and the page stays open with the
            // selection unchanged.
            var t = _usersOrderService.AddOrderNew(list, beizhu, CurrentUser.GetUser());
            AllInterface.Dialog.ClosedLoadding();
            if (t <= 0)
            {
                AllInterface.Dialog.Toast("提交订单失败！", 2.5);
                return;
            }
            if (_pop)
            {
                AllInterface.NavigationPage.PopAppointPage(3);
            }
            else
            {
                AllInterface.NavigationPage.PopAppointPage(1);
            }
            AllInterface.Dialog.Toast("提交订单成功！", 2.5);
        }

        /// <summary>
        /// After the list is cleared the label returns to "全选", so the next click checks all boxes
        /// again.
        /// </summary>
        private void ResetCheckBox()
        {
            CheckBoxList.Clear();
            quanxuanBtn.Text = "全选";
        }
        #region 子类调用

        /// <summary>
        /// Returns true only when the row was deleted. The customer's total is then recomputed:
        /// zero means the customer has no goods left, so their checkbox and whole cell go;
        /// otherwise only the label is updated.
        /// </summary>
        public bool DeleteGoods(int Id, int userId, Label _priceLab, int index)
        {
            var t = _orderGoodsTempService.Delete(Id);
            if (t <= 0)
            {
                AllInterface.Dialog.Toast("删除失败！", 2.5);
            }
            else
            {
                var tp = _orderGoodsTempService.GetUserTotalPrice(userId);
                if (tp == 0)
                {
                    // One checkbox per customer is expected; SingleOrDefault throws if two boxes
                    // share the id.
                    var cbx = CheckBoxList.Where(a => a.Value == userId.ToString()).SingleOrDefault();
                    if (cbx != null)
                    {
                        CheckBoxList.Remove(cbx);
                    }
                    // The cell is found from the price label it contains, because a cell deleted
                    // earlier shifts the later cells and a stored position would be out of date.
                    Element cell = _priceLab;
                    // Walks up the parents until the element is a direct child of scrollSly. If
                    // the label is not inside scrollSly, cell ends as null and nothing is removed.
                    while (cell != null && cell.Parent != scrollSly)
                    {
                        cell = cell.Parent;
                    }
                    if (cell is View cellView)
                    {
                        scrollSly.Children.Remove(cellView);
                    }
                }
                else
                {
                    // "G0" prints the total in general format, so 12.5 becomes "￥ 12.5 ".
                    _priceLab.Text = "￥ " + tp.ToString("G0") + " ";
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes every temp good of the customer, then its checkbox and the view v the caller
        /// passes, which is expected to be that customer's cell.
        /// </summary>
        public bool DeleteMerchant(int merchantId, View v)
        {
            int result = _orderGoodsTempService.DeleteByUser(merchantId);
            if (result <= 0)
                AllInterface.Dialog.Toast("删除失败！", 2.5);
            else
            {
                var cbx = CheckBoxList.Where(a => a.Value == merchantId.ToString()).SingleOrDefault();
                if (cbx != null)
                {
                    CheckBoxList.Remove(cbx);
                }
                scrollSly.Children.Remove(v);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows a toast in both cases and returns true only when the store reports a positive
        /// result.
        /// </summary>
        public bool UpdateRemark(int Id, string remark)
        {
            var t = _orderGoodsTempService.UpdateRemak(Id, remark);
            if (t <= 0)
            {
                AllInterface.Dialog.Toast("备注修改失败！", 2.5);
            }
            else
            {
                AllInterface.Dialog.Toast("备注修改成功", 2.5);
                return true;
            }
            return false;
        }
        /// <summary>
        /// A quantity of zero or less is rejected before the store is touched.
        /// </summary>
        public bool UpdateNum(int num, int Id, int userId, Label _priceLab, Label lab)
        {
            if (num <= 0)
            {
                AllInterface.Dialog.Toast("数量不正确！", 2.5);
                return false;
            }
            var t = _orderGoodsTempService.UpdateNum(Id, num);
            // The store result has three meanings: 0 is a plain failure, a negative value means
            // stock is too low, and a positive value means success.
            if (t == 0)
            {
                AllInterface.Dialog.Toast("修改数量失败！", 2.5);
                return false;
            }
            else if (t <= 0)
            {
                AllInterface.Dialog.Toast("库存不足，修改失败！", 2.5);
                return false;
            }
            // Only on success are the quantity label and the customer's total refreshed.
            lab.Text = num.ToString();
            _priceLab.Text = "￥ " + _orderGoodsTempService.GetUserTotalPrice(userId).ToString("G0") + " ";
            return true;
        }

        /// <summary>
        /// The total label is refreshed whatever AddPrice returns, and that result is passed back
        /// to the caller unchanged.
        /// </summary>
        public int UpdatePrice(SalesPriceTrackServiceModel model, int cartId, bool isAdd, Label _priceLab)
        {
            var temp = _salesPriceTrackService.AddPrice(model, cartId, isAdd);
            var price = _orderGoodsTempService.GetUserTotalPrice(model.TiUserId);
            _priceLab.Text = "￥ " + price.ToString("G0") + " ";
            return temp;
        }

        public List<string> GetPriceList(int userId, int goodId, short unitType)
        {
            // Each tracked price for this customer, good and unit type becomes a display string
            // such as "￥ 8".
            var x = _salesPriceTrackService.GetList(userId, goodId, unitType).Select(a => "￥ " + a.Price.ToString("G0")).ToList();
            return x;
        }

        #endregion
    }
}
