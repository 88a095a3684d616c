/*
 * Builds a two-tab top-up page: one tab is a form that charges an account or buys a subscription
 * type, and the other is an incrementally loaded list of account records. The constructor creates
 * the list view and wires scroll-to-bottom paging and pull-to-refresh to Bind. It then builds the
 * tab header and both layouts, and finally calls BindLeBi and Bind. BindLeBi fills the balance
 * labels and caches the price strings that the type picker in GetCZ later shows. Bind appends
 * older records, or puts newer ones at the front of dataList, using the last record's Id as the
 * cursor. The pay button posts czType, the amount and the day count, then passes the server's
 * returned data to the Alipay call.
 */
#region

using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Xamarin.Forms;
using Label = Xamarin.Forms.Label;

#endregion

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Neither showLabel nor stack is declared in this class, so both come from BasePage; every
    /// layout built here is added under stack.
    /// </summary>
    public class LeBiPage : BasePage
    {
        #region Fileds

        private User user;
        private ExListView lv;
        /// <summary>
        /// Both paging directions share this one list, and it is assigned as the list view's
        /// ItemsSource. Its last element's Id is the cursor for the next older page.
        /// </summary>
        private List<UsersConsume> dataList;
        private LoadIndicator load;
        /// <summary>
        /// Sent as the id parameter on every record request. Bind updates it only for normal paging
        /// (getid 0) when records already exist, so a refresh request sends whatever value the last
        /// paging call left here. Before any load it is 0.
        /// </summary>
        private int id;
        /// <summary>
        /// Cleared when a paging request returns null or no rows; it blocks further
        /// scroll-to-bottom loads. Nothing in this class sets it back to true.
        /// </summary>
        private bool ispage = true;
        /// <summary>
        /// Index 0 is the top-up layout and index 1 the record layout, matching the order of the
        /// Add calls in the constructor; the tab handlers depend on that order.
        /// </summary>
        private List<StackLayout> slist;
        /// <summary>
        /// Created in GetCZ and written by BindLeBi's callback, so GetCZ must run before BindLeBi
        /// is called.
        /// </summary>
        private Label lebiLab,flebiLab;
        /// <summary>
        /// Captured once when the page is built and sent unchanged with every record request, in
        /// 24-hour format.
        /// </summary>
        private string date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        private MR.Gestures.Label typeLab;
        /// <summary>
        /// 0 means a plain balance top-up, and 1 to 5 match the keys offered by the type sheet in
        /// GetCZ. The sheet writes it, and the pay button and its payment callback read it.
        /// </summary>
        private int czType;
        /// <summary>
        /// These five price strings stay null until BindLeBi succeeds; a type picked before then
        /// puts null into the price label.
        /// </summary>
        private string financialLink;
        private string invoicing;
        private string year10;
        private string baoNian;
        private string baoYue;

        #endregion

        #region Build

        /// <summary>
        /// A nonzero _cztype starts the form on a subscription type: the amount row is hidden and
        /// the type label shows a different caption.
        /// </summary>
        public LeBiPage(int _cztype = 0)
        {
            showLabel.Text = "充值管理";
            czType = _cztype;
            lv = new ExListView()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HasUnevenRows = true,
                IsHitNoColor = true,          
                LineHeight = 10,
                LineColor = Color.Transparent,
                IsExPullToDownRefresEnabled = true,
                HeightRequest=Common.GetHeight()-100
            };
            dataList = new List<UsersConsume>();
            // Scrolling to the bottom loads the next older page only while ispage holds. The
            // footer indicator is shown first, and Bind's callback hides it again.
            lv.ScrollBottomCommand = new LorsaliaCommand((e) =>
            {
                if (ispage)
                {
                    load.IsVisible = true;
                    Bind();
                }
            });
            user = CurrentUser.GetUser();
            // The lambdas above read the load field only when they run, so creating the indicator
            // after them is fine; it must exist before the footer template or any Bind callback
            // uses it.
            load = new LoadIndicator();
            // FooterTemplate is only applied when Footer is non-null, so an empty string is
            // assigned to make the loading indicator appear.
            lv.Footer = string.Empty;
            lv.FooterTemplate = new DataTemplate(() =>
            {
                var sl = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand
                };
                sl.Children.Add(load);
                return sl;
            });
            // Pull-to-refresh calls Bind with getid 1, which puts newly returned records at the
            // front of the list instead of appending them.
            lv.PullToDownRefresCommand = new LorsaliaCommand((e) =>
            {
                load.IsVisible = true;
                Bind(1);
            });
            slist = new List<StackLayout>();
            // The first action shows the top-up tab and the second shows the record tab. slist is
            // filled further down, before any tap can fire.
            Grid stitle = Common.GetTapp("充值", "乐币记录", () =>
            {
                slist[0].IsVisible = true;
                slist[1].IsVisible = false;
            }, () =>
            {
                slist[1].IsVisible = true;
                slist[0].IsVisible = false;
            });
            stack.Children.Add(stitle);
            StackLayout czLayout = GetCZ();
            slist.Add(czLayout);

            // Starts hidden so that the top-up tab is what the page shows first.
            StackLayout lbLayout=new StackLayout()
            {
                Children = { lv},
                VerticalOptions = LayoutOptions.FillAndExpand,
                IsVisible = false
            };
            slist.Add(lbLayout);
            stack.Children.Add(new StackLayout() {
                Children = { czLayout, lbLayout }
            });
            // Must follow GetCZ, which creates lebiLab and flebiLab. The balance request and the
            // first page of records are then sent without waiting on each other.
            BindLeBi();
            Bind();
        }

        #endregion

        #region BindData
        /// <summary>
        /// Posts only the token. Success fills the two balance labels and the five price strings,
        /// and null data or the error callback both end in the same failure toast.
        /// </summary>
        private void BindLeBi()
        {
            AllInterface.Dialog.BackLoadding("加载中...");
            HttpClient.PostAsync<UserLeBi>(UrlBind.GetUserLeBi, "token=" + user.Token, new Callback<UserLeBi>((model) =>
            {
                AllInterface.Dialog.HideBackLoading();
                if (model == null)
                {
                    AllInterface.Dialog.Toast("获取数据失败");
                }
                else
                {
                    // Zero and negative values both display as "0"; for example, a LeBi of -3
                    // shows "0" and a LeBi of 12 shows "12".
                    if (model.LeBi > 0)
                    {
                        lebiLab.Text = model.LeBi.ToString();
                    }
                    else
                    {
                        lebiLab.Text = "0";
                    }
                    if (model.FreezeLeBi > 0)
                    {
                        flebiLab.Text = model.FreezeLeBi.ToString();
                    }
                    else
                    {
                        flebiLab.Text = "0";
                    }
                    // For example, a FinancialLink of 2 becomes "¥ 2 / 天". Only the two day-priced
                    // types (3 and 4) get the per-day suffix; the monthly, yearly and ten-year
                    // prices are shown as a bare amount.
                    financialLink ="¥ "+ model.FinancialLink.ToString()+" / 天";
                    invoicing= "¥ "+ model.Invoicing.ToString()+" / 天";
                    baoYue="¥ "+model.BaoYue.ToString();
                    baoNian="¥ "+model.BaoNian.ToString();
                    year10="¥ "+ model.Year10.ToString();
                }
            }), (obj) => {
                AllInterface.Dialog.HideBackLoading();
                AllInterface.Dialog.Toast("获取数据失败");
            },25);
        }
        /// <summary>
        /// getid 0 asks for records older than the cursor, and any other value is a refresh.
        /// Example: if the last record in dataList has Id 57, a scroll load sends
        /// getid=0&amp;id=57.
        /// </summary>
        private void Bind(int getid = 0)
        {
            // The cursor moves only for paging. A refresh keeps the id from the previous paging
            // call, or 0 if none has run.
            if (dataList.Count > 0&&getid==0)
            {
                id = dataList[dataList.Count - 1].Id;
            }
            HttpClient.PostAsync<List<UsersConsume>>(UrlBind.GetUserLeBiInfo, $"getid={getid}&id={id}&date={date}&token=" + user.Token, new Callback<List<UsersConsume>>((model) =>
            {
                // Hides the footer indicator whenever a response arrives, with or without rows.
                if (load.IsVisible)
                {
                    load.IsVisible = false;
                }
                if (model != null && model.Count > 0)
                {
                    if (getid == 0)
                    {
                        // Older records are appended in the order the server returned them.
                        foreach (var item in model)
                        {
                            item.CreateTime = Common.ConvertJsonDateToDateString(item.CreateTime);
                            dataList.Add(item);
                        }
                    }
                    else
                    {
                        // Inserting each item at index 0 reverses the batch: a response [A, B, C]
                        // leaves the list starting C, B, A, followed by the older records.
                        foreach (var item in model)
                        {
                            item.CreateTime = Common.ConvertJsonDateToDateString(item.CreateTime);
                            dataList.Insert(0, item);
                        }
                    }
                    // Reassigns the same list object and rebuilds the item template on every
                    // non-empty response.
                    lv.ItemsSource = dataList;
                    lv.ItemTemplate = new DataTemplate(() =>
                    {
                        return GetCell();
                    });
                }
                else
                {
                    // A null or empty paging response ends paging for good. An empty refresh
                    // leaves ispage as it was.
                    if (getid == 0)
                    {
                        ispage = false;
                    }
                }
            }));
        }
        #endregion
        #region 充值布局
        /// <summary>
        /// Builds the top-up form. The amount, day and price rows are shown or hidden according to
        /// the chosen type, and the form is returned as the first tab's layout.
        /// </summary>
        private StackLayout GetCZ()
        {
            var moneyEntry = new XLabs.Forms.Controls.ExtendedEntry
            {
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.White,
                Placeholder = "充值金额",
                Font = Font.SystemFontOfSize(14),
                PlaceholderTextColor = Color.FromHex("999"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HasBorder = false,
                Keyboard = Keyboard.Numeric
            };
            var dayEntity = new XLabs.Forms.Controls.ExtendedEntry
            {
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.White,
                Placeholder = "开通天数",
                Font = Font.SystemFontOfSize(14),
                PlaceholderTextColor = Color.FromHex("999"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HasBorder = false,
                Keyboard = Keyboard.Numeric
            };
            var payLab = new Label
            {
                Text = string.Empty,
                TextColor = Color.FromHex("000"),
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 14
            };
            StackLayout moneyLy = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 40,
                BackgroundColor = Color.White,
                Padding = new Thickness(10, 5, 8, 5),
                Children = {
                    new Label()
                    {
                        Text="金额：",
                        TextColor=Color.FromHex("555"),
                        WidthRequest=50,
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        FontSize = 14
                    },
                    moneyEntry
                }
            };
            // Hidden at first; only types 3 and 4 show this row, because only those types take a
            // day count.
            StackLayout dayLy = new StackLayout()
            {
                IsVisible = false,
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 40,
                BackgroundColor = Color.White,
                Padding = new Thickness(10, 5, 8, 5),
                Children = {
                    new Label()
                    {
                        Text="开通：",
                        TextColor=Color.FromHex("555"),
                        WidthRequest=50,
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        FontSize = 14
                    },
                    dayEntity,
                    new Label()
                    {
                        Text="天  ",
                        FontSize = 14,
                        TextColor = Color.Black,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    }
                }
            };
            // Hidden at first, and shown for every type except 0 once it is picked from the sheet.
            StackLayout payLy = new StackLayout()
            {
                IsVisible = false,
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 40,
                BackgroundColor = Color.White,
                Padding = new Thickness(10, 5, 8, 5),
                Children = {
                    new Label()
                    {
                        Text="价格：",
                        TextColor=Color.FromHex("555"),
                        WidthRequest=50,
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        FontSize = 14
                    },
                    payLab
                }
            };
            lebiLab = new Label
            {
                Text = string.Empty,
                FontSize = 14,
                TextColor = Color.FromHex("888"),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            flebiLab = new Label
            {
                Text = string.Empty,
                FontSize = 14,
                TextColor = Color.FromHex("888"),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            // A gesture-aware label, so that tapping the current type opens the type sheet.
            typeLab = new MR.Gestures.Label
            {
                Text = czType == 0 ? "充值乐币" : "包月",
                FontSize = 14,
                TextColor = Color.FromHex("888"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // With a nonzero starting type, only the amount row is hidden here. The day and price
            // rows stay hidden until a type is picked from the sheet.
            if (czType > 0)
            {
                moneyLy.IsVisible = false;
            }
            typeLab.Tapped += (sender, e) => {
                // The keys "0" to "5" become czType. Types 1, 2 and 5 show only the price row,
                // types 3 and 4 show the day and price rows, and type 0 shows only the amount row
                // and clears the price text.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("0", "充值乐币");
                dic.Add("1", "VIP包月");
                dic.Add("2", "VIP包年");
                dic.Add("3", "进销存");
                dic.Add("4", "财务通");
                dic.Add("5", "10年包（包含VIP，进销存，财务通）");
                AllInterface.Dialog.ActionSheet("充值类型", dic, (str) =>
                {
                    // czType is set before the branches below, so the pay button sees the new type
                    // even though only the branches update the rows.
                    czType = Convert.ToInt32(str);
                    if (str=="0")
                    {                     
                        typeLab.Text = "充值乐币";
                        moneyLy.IsVisible = true;
                        dayLy.IsVisible = false;
                        payLy.IsVisible = false;
                        payLab.Text = string.Empty;
                    }
                    else if(str=="1")
                    {
                        typeLab.Text = "VIP包月";
                        moneyLy.IsVisible = false;
                        dayLy.IsVisible = false;
                        payLy.IsVisible = true;
                        payLab.Text = baoYue;
                    }
                    else if(str=="2")
                    {
                        typeLab.Text = "VIP包年";
                        moneyLy.IsVisible = false;
                        dayLy.IsVisible = false;
                        payLy.IsVisible = true;
                        payLab.Text = baoNian;
                    }
                    else if(str=="3")
                    {
                        typeLab.Text = "进销存";
                        moneyLy.IsVisible = false;
                        dayLy.IsVisible = true;
                        payLy.IsVisible = true;
                        payLab.Text = invoicing;
                    }
                    else if(str=="4")
                    {
                        typeLab.Text = "财务通";
                        moneyLy.IsVisible = false;
                        dayLy.IsVisible = true;
                        payLy.IsVisible = true;
                        payLab.Text = financialLink;
                    }
                    else if(str=="5")
                    {
                        typeLab.Text = "10年包（包含VIP，进销存，财务通）";
                        moneyLy.IsVisible = false;
                        dayLy.IsVisible = false;
                        payLy.IsVisible = true;
                        payLab.Text = year10;
                    }
                }, "取消");
            };
            // Tapping this row opens the QR code voucher page instead of the form's own payment
            // flow.
            var codeLy = new MR.Gestures.StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 40,
                BackgroundColor = Color.White,
                Padding = new Thickness(10, 5, 8, 5),
                Children = {
                    new Label()
                    {
                        Text="二维码电子券扫描",
                        TextColor=Color.FromHex("555"),
                        WidthRequest=80,
                        HorizontalOptions = LayoutOptions.Start,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        FontSize = 14
                    },
                    new LorsaliaImage()
                    {
                        Source="codePay",
                        WidthRequest=40,
                        HeightRequest=40
                    }
                }
            };
            codeLy.Tapped += (sender, e) =>
            {
                AllInterface.NavigationPage.PushPage(new QRCodePay());
            };
            var payBtn = new Button()
            {
                Text = "充 值",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("096dc0")
            };
            // Shows the loading dialog first, so every early return below must close it before
            // showing its alert.
            payBtn.Clicked += (sender, e) => {
                AllInterface.Dialog.Loadding();
                // price stays 0 for every type except 0. For type 0 the text only has to parse as
                // a decimal: "12.5" sends 12.5, while "abc" or an empty field stops here.
                decimal price = 0;
                if (czType == 0 && !decimal.TryParse(moneyEntry.Text, out price))
                {
                    AllInterface.Dialog.ClosedLoadding();
                    AllInterface.Dialog.Alert("请填写充值金额", "提示", "确定");
                    return;
                }
                int num = 0;
                // Only types 3 and 4 require days. An unparsable entry leaves num at 0, which
                // fails the check the same way "0" does; every other type sends payNum=0.
                if (czType == 3 || czType == 4)
                {
                    int.TryParse(dayEntity.Text, out num);
                    if (num<=0)
                    {
                        AllInterface.Dialog.ClosedLoadding();
                        AllInterface.Dialog.Alert("请填写开通天数", "提示", "确定");
                        return;
                    }
                }
                var version =AllInterface.Common.GetAppVersion();
                // Example: type 4 with "30" days posts payPrice=0&payType=4&payNum=30 along with
                // the app version and token.
                HttpClient.PostAsync<ServiceBaseModel<string>>(UrlBind.PayPrice, $"version={version}&payPrice={price}&payType={czType}&payNum={num}&token=" + user.Token, new Callback<ServiceBaseModel<string>>((model) => {
                    AllInterface.Dialog.ClosedLoadding();
                    // On success the server's Data string goes to the Alipay call. A null model or
                    // a failure flag shows the toast below instead.
                    if (model != null && model.IsSuccess)
                    {
                        AllInterface.Common.AliPay(model.Data, new Action<int>((code) =>
                        {
                            // Only codes 1 and -1 produce a toast; any other code is silent, but
                            // the account refresh below still runs.
                            if (code == 1)
                            {
                                AllInterface.Dialog.Toast("支付成功！");
                            }
                            else if (code == -1)
                            {
                                AllInterface.Dialog.Toast("支付失败！");
                            }
                            // Reads czType when the payment result comes back, not when the button
                            // was pressed. A balance top-up refreshes the money display, and every
                            // other type refreshes the VIP state.
                            if (czType == 0)
                            {
                                App.getUserMoney(App.GetUserInfoView(), 0);
                            }
                            else
                            {
                                App.getIsVip(App.GetUserInfoView());
                            }
                            
                        }), Activity);
                        
                    }
                    else
                    {
                        // A null response gets a generic message; otherwise the server's own error
                        // text is shown.
                        AllInterface.Dialog.Toast(model==null?"数据有误！":model.Error);
                    }
                }));
            };
            // Assembly order from top to bottom: the QR row, the available and frozen balances, a
            // spacer, the type row, then the three toggled rows and the pay button. Thin grey
            // stacks act as separators.
            StackLayout slayout = new StackLayout()
            {
                Spacing = 0,
                Padding=new Thickness(0,10,0,10),
                Children = {
                    codeLy,
                    new StackLayout()
                    {
                        BackgroundColor = Color.FromHex("e5e7e6"),
                        HeightRequest = 1
                    },
                    new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                        HeightRequest = 40,
                        BackgroundColor = Color.White,
                        Padding = new Thickness(10, 5, 8, 5),
                        Children = {
                            new Label()
                            {
                                Text="可用：",
                                TextColor=Color.FromHex("555"),
                                WidthRequest=50,
                                HorizontalOptions = LayoutOptions.Start,
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                FontSize = 14
                            },
                            lebiLab
                        }
                    },
                    new StackLayout()
                    {
                        BackgroundColor = Color.FromHex("e5e7e6"),
                        HeightRequest = 1
                    },
                    new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                        HeightRequest = 40,
                        BackgroundColor = Color.White,
                        Padding = new Thickness(10, 5, 8, 5),
                        Children = {
                            new Label()
                            {
                                Text="冻结：",
                                TextColor=Color.FromHex("555"),
                                WidthRequest=50,
                                HorizontalOptions = LayoutOptions.Start,
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                FontSize = 14
                            },
                            flebiLab
                        }
                    },
                    new StackLayout()
                    {
                        BackgroundColor = Color.FromHex("e5e7e6"),
                        HeightRequest = 1
                    },
                    new StackLayout(){HeightRequest=15},
                    new StackLayout()
                    {
                        BackgroundColor = Color.FromHex("e5e7e6"),
                        HeightRequest = 1
                    },
                    new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                        HeightRequest = 40,
                        BackgroundColor = Color.White,
                        Padding = new Thickness(10, 5, 8, 5),
                        Children = {
                            new Label()
                            {
                                Text="类型：",
                                TextColor=Color.FromHex("555"),
                                WidthRequest=50,
                                HorizontalOptions = LayoutOptions.Start,
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                FontSize = 14
                            },
                            typeLab
                        }
                    },
                    new StackLayout()
                    {
                        BackgroundColor = Color.FromHex("e5e7e6"),
                        HeightRequest = 1
                    },
                    moneyLy,
                    dayLy,
                    payLy,
                    Common.GetLine(1),
                    new StackLayout()
                    {
                        Padding=new Thickness(10,20,10,10),
                        Children = {
                            payBtn
                        }
                    }
                }
            };
            return slayout;
        }
        #endregion
        #region 单元格
        /// <summary>
        /// Builds one record row. The template lambda in Bind calls this for each cell it needs,
        /// and every cell binds to a UsersConsume item from dataList.
        /// </summary>
        private ViewCell GetCell()
        {
            StackLayout sl = new StackLayout()
            {
                Spacing = 0,
                Children = {

                                Common.GetLine(1)
                            }
            };
            // The literal time text is only a placeholder; the binding below replaces it as soon
            // as the cell gets its item.
            var timeLab = new Label()
            {
                Text = "2013-05-04 14:52:21",
                FontSize = 12
            };
            // CreateTime was already turned into a display string in Bind before the item was
            // added to the list.
            timeLab.SetBinding(Label.TextProperty, "CreateTime");
            var contentLab = new Label()
            {
                FontSize = 13,
                TextColor = Color.FromHex("333")
            };
            contentLab.SetBinding(Label.TextProperty, "Content");
            StackLayout content = new StackLayout()
            {
                BackgroundColor = Color.White,
                Padding=new Thickness(10,5,10,5),
                Children = {
                    new StackLayout()
                    {
                        Padding=new Thickness(0,5,0,0),
                        Children=
                        {
                            timeLab
                        }
                    },
                    new StackLayout()
                    {
                        Children=
                        {
                            contentLab
                        }
                    }
                },
            };
            // Adds a separator under the content; together with the one created first, each cell
            // has a line above and below.
            sl.Children.Add(content);
            sl.Children.Add(Common.GetLine(1));
            return new ViewCell
            {
                View = sl
            };
        }

        #endregion
    }
}
