/*
 * Shows a print preview of sales slips and, once data is ready, enables a button that sends the
 * same slip models to BluetoothListPage for Bluetooth printing. Types 0, 1 and 2 load slips from
 * the server. Any other type builds them from the local temporary cart, grouped by customer.
 * GetGoods turns each slip into a block of labels with a goods grid. The button stays disabled
 * until one of the two paths has filled the list.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Linq;
using Lorsalia.ZenroLia.DbService.Model.Expand;
namespace Lorsalia.ZenroLia
{
    public class PrinterViewPage : BasePage
    {
        private Button btn;
        private string _isStr;
        private ExScrollView scrollView;
        private StackLayout contentSly;
        private short _type;
        /// <summary>
        /// isStr is an order Id for types 1 and 2 and a user string for type 0. For other types it
        /// is passed to the local temp-cart query.
        /// </summary>
        public PrinterViewPage(string isStr, short type = 0)
        {
            showLabel.Text = "打印预览（80mm宽 打印纸）";
            showLabel.FontSize = 12;
            _isStr = isStr;
            _type = type;
            contentSly = new StackLayout();
            scrollView = new ExScrollView()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = contentSly
            };
            stack.Children.Add(scrollView);
            btn = new Button()
            {
                Text = "蓝牙打印",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("5ba2ee"),
                BorderRadius = 2,
                IsEnabled = false
            };
            stack.Children.Add(btn);
        }
        /// <summary>
        /// Picks the data source. Server types go through Bind; any other type builds the slips
        /// here from local tables without a network call.
        /// </summary>
        public override void OnCreate()
        {
            if (_type == 0 || _type == 1 || _type == 2)
            {
                Bind();
            }
            else
            {
                OrderGoodsTempService orderGoodsTempService = new OrderGoodsTempService();
                UsersHeZuoService usersHeZuoService = new UsersHeZuoService();
                UserService userService = new UserService();
                List<CartGoodsTempModel> glist = orderGoodsTempService.GetUserList(_isStr);
                List<OrderTjModel> tlist = new List<OrderTjModel>();
                // One slip per customer. A group whose customer has no UsersHeZuoService row is
                // skipped, so it is neither shown nor printed.
                var selectUserList = glist.GroupBy(a => a.UserId).ToList();
                foreach (var tempgood in selectUserList)
                {
                    UsersHeZuoServiceModel usermodel = usersHeZuoService.Get(tempgood.Key);
                    UserServiceModel user = userService.Get(tempgood.Key);
                    if (usermodel != null)
                    {
                        OrderPrintSetService printSetService = new OrderPrintSetService();
                        OrderPrintSetServiceModel printSetModel = printSetService.Get();
                        // Empty print settings fall back to defaults: the header becomes the
                        // current user's nickname plus "sales slip", and the footer becomes the
                        // order phone (the account) plus the sale address.
                        string headerinfo = printSetModel == null ? string.Empty : printSetModel.HeaderInfo;
                        string footinfo = printSetModel == null ? string.Empty : printSetModel.FooterInfo;
                        var tempList = tempgood.ToList();
                        var showlist = new List<UsersOrderGood>();
                        UsersSaleServiceModel sale = new UsersSaleService().GetSale();
                        OrderTjModel m = new OrderTjModel()
                        {
                            UserId = tempgood.Key,
                            UserNike = tempList[0].UserNike,
                            UsersOrderGoods = showlist,
                            Addreess = user.CityName + user.AreaName + user.CircleName + user.ShouAddress,
                            MovePhone = user.Phone + " " + user.Tel,
                            OrderUserNike = string.IsNullOrWhiteSpace(headerinfo) ? CurrentUser.User.Nike + "销售单" : headerinfo,
                            BeiZhu = string.IsNullOrWhiteSpace(footinfo) ? "订货电话：" + CurrentUser.User.UserAccount + "\n地址：" + (sale == null ? string.Empty : sale.Address) : footinfo
                        };
                        decimal allTotal = 0;
                        foreach (var mtempGood in tempList)
                        {
                            decimal currPrice = 0;
                            // Line price: a positive EditPrice wins, otherwise the default price
                            // for the customer's HzType and unit type is used. For example,
                            // EditPrice 0, default 5 and GoodNum 3 add 15 to the total.
                            decimal old = mtempGood.GetDefaultPrice(usermodel.HzType, mtempGood.UnitType, false);
                            if (mtempGood.EditPrice > 0)
                            {
                                currPrice = mtempGood.EditPrice;
                            }
                            else
                            {
                                currPrice = old;
                            }
                            allTotal += currPrice * mtempGood.GoodNum;
                            string attri = string.Empty;
                            // UnitType 1 prints the large unit; every other value prints
                            // SmallUnit.
                            if (mtempGood.UnitType == 1)
                            {
                                attri = mtempGood.Unit;
                            }
                            else
                            {
                                attri = mtempGood.SmallUnit;
                            }
                            showlist.Add(new UsersOrderGood()
                            {
                                GoodPrice = currPrice,
                                GoodTitle = mtempGood.Title,
                                GoodsAttribte = mtempGood.Attribute,
                                GoodGuiGe = mtempGood.GuiGe,
                                GoodUnit = attri,
                                GoodNum = mtempGood.GoodNum
                            });
                        }
                        m.Price = allTotal;
                        tlist.Add(m);
                    }
                }
                // Enabled only after the whole list is built; the click handler captures tlist,
                // which is also the list rendered below.
                btn.IsEnabled = true;
                btn.Clicked += (sender, e) =>
                {
                    AllInterface.NavigationPage.PushPage(new BluetoothListPage(tlist, false));
                };
                foreach (var item in tlist)
                {
                    contentSly.Children.Add(GetGoods(item));
                }
            }
        }
        /// <summary>
        /// Builds the GET URL for the type: 1 uses the order API with Id, 2 the shop-order API with
        /// Id, and anything else (0 here) the user API with userStr. The loading dialog is hidden
        /// in both the success and the error callback.
        /// </summary>
        private void Bind()
        {
            AllInterface.Dialog.BackLoadding("加载中...");
            string url = string.Empty;
            if (_type == 1)
            {
                url = UrlBind.GetPrintOrderApi + "?token=" + CurrentUser.User.Token + "&Id=" + _isStr;
            }
            else if (_type == 2)
            {
                url = UrlBind.GetPrintShopOrderApi + "?token=" + CurrentUser.User.Token + "&Id=" + _isStr;
            }
            else
            {
                url = UrlBind.GetPrintUserApi + "?token=" + CurrentUser.User.Token + "&userStr=" + _isStr;
            }
            HttpClient.GetAsync<ServiceBaseModel<List<OrderTjModel>>>(url, result =>
           {
               AllInterface.Dialog.HideBackLoading();
               if (result.IsSuccess)
               {
                   // The button is enabled and wired only on success, so after a failed load it
                   // stays disabled.
                   btn.IsEnabled = true;
                   foreach (var item in result.Data)
                   {
                       contentSly.Children.Add(GetGoods(item));
                   }
                   btn.Clicked += (sender, e) =>
                   {
                       AllInterface.NavigationPage.PushPage(new BluetoothListPage(result.Data, false));
                   };
               }
               else
               {
                   AllInterface.Dialog.Toast(result.Error, 2.5);
               }
           }, error =>
           {
               AllInterface.Dialog.HideBackLoading();
               AllInterface.Dialog.Toast("获取数据失败", 2.5);
           }, 15);
        }
        /// <summary>
        /// Builds one slip: buyer, address and phone, an optional salesman line, a goods grid and
        /// then the total and footer. Type 0 takes the salesman from the current user's SaleNike
        /// and type -1 from the model's SalesName; the other types have no salesman line.
        /// </summary>
        private StackLayout GetGoods(OrderTjModel model)
        {
            var mylayout = new StackLayout()
            {
                Padding = 10
            };
            mylayout.Children.Add(new Label()
            {
                Text = "购买单位：" + model.UserNike,
                FontSize = 12,
                TextColor = Color.Black
            });
            mylayout.Children.Add(new Label()
            {
                Text = "地址：" + model.Addreess,
                FontSize = 12,
                TextColor = Color.Black
            });
            mylayout.Children.Add(new Label()
            {
                Text = "电话：" + model.MovePhone,
                FontSize = 12,
                TextColor = Color.Black
            });
            if (_type == 0 || _type == -1)
            {
                mylayout.Children.Add(new Label()
                {
                    Text = "业务员：" + (_type == 0 ? CurrentUser.User.SaleNike : model.SalesName),
                    FontSize = 12,
                    TextColor = Color.Black
                });
            }
            // Star widths split the row 50/25/25 between goods, quantity and unit price. Row 0
            // holds the headers and goods rows start at 1.
            var gird = new Grid();
            gird.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(50, GridUnitType.Star) });
            gird.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(25, GridUnitType.Star) });
            gird.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(25, GridUnitType.Star) });
            gird.Children.Add(new Label()
            {
                Text = "商品",
                FontSize = 12,
                TextColor = Color.Black
            }, 0, 0);
            gird.Children.Add(new Label()
            {
                Text = "数量",
                FontSize = 12,
                TextColor = Color.Black
            }, 1, 0);
            gird.Children.Add(new Label()
            {
                Text = "单价",
                FontSize = 12,
                TextColor = Color.Black
            }, 2, 0);
            int start = 1;
            foreach (var item in model.UsersOrderGoods)
            {
                // Joins spec, attribute and unit with "/", skipping blanks. For example spec
                // "500g", an empty attribute and unit "box" give "500g/box", shown as
                // "Title(500g/box)"; with all three blank, no brackets are added.
                string attri = string.Empty;
                if (!string.IsNullOrWhiteSpace(item.GoodGuiGe))
                {
                    attri = item.GoodGuiGe;
                }
                if (!string.IsNullOrWhiteSpace(item.GoodsAttribte))
                {
                    string sp = string.IsNullOrWhiteSpace(attri) ? string.Empty : "/";
                    attri = attri + sp + item.GoodsAttribte;
                }
                if (!string.IsNullOrWhiteSpace(item.GoodUnit))
                {
                    string sp = string.IsNullOrWhiteSpace(attri) ? string.Empty : "/";
                    attri = attri + sp + item.GoodUnit;
                }
                // The joined text is written back onto the item, and these same model objects are
                // the ones given to BluetoothListPage.
                item.GoodsAttribte = attri;
                gird.Children.Add(new Label()
                {
                    Text = item.GoodTitle + (string.IsNullOrEmpty(attri) ? string.Empty : "(" + attri + ")"),
                    FontSize = 12,
                    TextColor = Color.Black
                }, 0, start);
                gird.Children.Add(new Label()
                {
                    Text = item.GoodNum.ToString(),
                    FontSize = 12,
                    TextColor = Color.Black
                }, 1, start);
                gird.Children.Add(new Label()
                {
                    Text = item.GoodPrice.ToString("G0"),
                    FontSize = 12,
                    TextColor = Color.Black
                }, 2, start);
                start++;
            }
            mylayout.Children.Add(gird);
            mylayout.Children.Add(new Label()
            {
                Text = "总计：" + model.Price.ToString("G0"),
                FontSize = 12,
                TextColor = Color.Black
            });
            mylayout.Children.Add(new Label()
            {
                Text = model.BeiZhu,
                FontSize = 12,
                TextColor = Color.Black
            });
            return mylayout;
        }
    }
}
