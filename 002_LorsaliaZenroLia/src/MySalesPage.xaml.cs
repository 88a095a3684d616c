/*
 * Lists the current user's salespeople one page at a time, with a summary line for the day's
 * totals above the list. A pull-down resets to page 1 and replaces the items, and scrolling to the
 * bottom fetches the next page and appends it. Both go through Bind, which also rebuilds the
 * summary whenever page 1 loads. Gross profit stays hidden until the eye icon's second-password
 * check succeeds. That check sets showGross, which later rows and summaries read, and appends the
 * profit to the labels already shown through totalLabel and priceLabList. Tapping a row opens
 * MySalesSignPage for that salesperson.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using TwinTechs;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using XLabs.Forms.Mvvm;
using Newtonsoft.Json;
using TwinTechs.Controls;
using static Lorsalia.ZenroLia.AllInterface;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 我的业务员
    /// </summary>
    public partial class MySalesPage : BaseContentPage
    {
        /// <summary>
        /// 页码
        /// </summary>
        private int _page = 1;

        public bool showGross;
        /// <summary>
        /// Every row label built by MySalesCell is added here and never removed, so after an unlock
        /// all of them get the profit text.
        /// </summary>
        public List<LorsaliaLabel> priceLabList;

        /// <summary>
        /// Summary label for the latest page-1 load; its StyleId carries the formatted total profit
        /// used when gross profit is unlocked.
        /// </summary>
        private LorsaliaLabel totalLabel;

        public MySalesPage()
        {
            InitializeComponent();

            //baseHeaderView
            baseHeaderView.SetTitle("我的业务员");

            //listView
            listView.ItemTemplate = new DataTemplate(() =>
            {
                // Each cell gets this page so it can read showGross and register its label in
                // priceLabList.
                return new MySalesCell(this);
            });

            // Setting the page back to 1 before binding makes Bind rebuild the summary and replace
            // ItemsSource instead of appending.
            listView.PullToDownRefresCommand = new LorsaliaCommand(async (e) =>
            {
                _page = 1;
                await Bind(true);
            });

            #region 显示总毛利
            priceLabList = new List<LorsaliaLabel>();

            var topImg = new StackLayout()
            {
                WidthRequest = 35,
                HeightRequest = 50
            };

            var img = new LorsaliaImage()
            {
                Source = "lookeye.png",
                HeightRequest = 25,
                WidthRequest = 25,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            LorsaliaExpand.OnClick(img, () =>
            {
                // Once unlocked, gross profit stays visible, so further taps do nothing.
                if (showGross)
                {
                    return;
                }

                Dialog.Prompt("显示毛利请输入第二密码", string.Empty, delegate (string str)
                {
                    // Blank input is rejected here without calling the server.
                    if (string.IsNullOrWhiteSpace(str))
                    {
                        Dialog.Toast("密码不正确", 2.5D);
                        return;
                    }

                    HttpClient.PostAsync<ServiceBaseModel>(UrlBind.CheckSecondPwdApi, "pwd=" + Uri.EscapeDataString(str) + "&token=" + CurrentUser.User.Token, new Callback<ServiceBaseModel>(delegate (ServiceBaseModel result)
                    {
                        if (!result.IsSuccess)
                        {
                            Dialog.Toast(result.Error, 2.5D);
                            return;
                        }

                        // Rows and summaries built from now on include profit directly, so only
                        // the labels that already exist are patched below.
                        showGross = true;

                        //刷新表面值
                        if (totalLabel != null)
                        {
                            salesRecodInfo.Children.Clear();
                            // The new summary reuses the old label's HTML and StyleId, adding the
                            // profit text once to what page 1 built without it.
                            string str2 = totalLabel.Html + "，总毛利 <font color='red'>￥" + totalLabel.StyleId + "</font>";
                            totalLabel = new LorsaliaLabel()
                            {
                                FontSize = 13,
                                TextColor = Color.Black,
                                StyleId = totalLabel.StyleId,
                                Html = str2,
                                Lines = 2
                            };
                            this.salesRecodInfo.Children.Add(totalLabel);
                        }

                        //加上毛利字段
                        foreach (var item in this.priceLabList)
                        {
                            // Appends to each existing row's HTML, reading the profit that
                            // MySalesCell stored in StyleId.
                            item.Html = item.Html + @"<font color=""#949494"">总毛利：</font><font>¥ " + item.StyleId + "</font>";
                        }
                    }), delegate (int error)
                    {
                        Dialog.Toast("密码不正确", 2.5D);
                    }, 25);
                }, null, false, 3);
            });

            topImg.Children.Add(img);
            this.baseHeaderView.AddRightView(topImg);
            #endregion

            //上拉刷新
            listView.ScrollBottomCommand = new LorsaliaCommand(async (e) =>
            {
                // The page number goes up before the request, so Bind asks for the next page.
                _page++;
                try
                {
                    await Bind(false);
                }
                catch (Exception)
                {
                    // A failed page is asked for again on the next scroll.
                    this._page--;
                }
            });

            // Only taps on a MySalesModel item navigate; the salesperson's Id and nickname are
            // passed to the new page.
            listView.ItemTapped += delegate (object sender, ItemTappedEventArgs e)
            {
                var model = e.Item as MySalesModel;
                if (model != null)
                {
                    var page = new MySalesSignPage(model.Id, model.Nike);
                    AllInterface.NavigationPage.PushPage(page);
                }
            };
        }

        /// <summary>
        /// 界面生成
        /// </summary>
        public override void OnCreate()
        {
            // Starts the first load through the list's refresh path, which ends up in Bind with
            // the page still at 1.
            listView.BeginRefreshing();
        }

        /// <summary>
        /// 绑定
        /// </summary>
        private async Task Bind(bool isPullRefresing)
        {
            // The token and the current page number make up the whole query; callers must set
            // _page before calling.
            string para = string.Format("?token={0}&page={1}", CurrentUser.User.Token, this._page);
            string api = UrlBind.GetMySalesApi + para;

            await HttpClient.GetAsyncTask<ServiceBaseModel<MySalesListModel>>(api,
                new Callback<ServiceBaseModel<MySalesListModel>>(delegate (ServiceBaseModel<MySalesListModel> result)
            {
                if (result.IsSuccess)
                {
                    var data = result.Data;

                    // A status code of zero or less turns off further bottom-scroll loading. An
                    // empty list then ends the callback without touching the summary or items.
                    if (result.StatusCode <= 0)
                    {
                        listView.IsHasMoreData = false;
                        if (!data.List.Any())
                        {
                            return;
                        }
                    }

                    // The summary is rebuilt only with the first page, whether it came from a
                    // pull-down or from the initial load.
                    if (this._page == 1)
                    {
                        this.salesRecodInfo.Children.Clear();

                        string profit = "0";
                        // As in the cell, a zero or negative total profit shows as "0".
                        if (data.ProfigOrderCount > 0)
                        {
                            profit = data.ProfigOrderCount == 0 ? "0" : data.ProfigOrderCount.ToString("G0");
                        }
                        string str = "所有业务员今日 下单总量 <font color='red'>" + data.TotalOrderCount + "</font>，订单总金额 <font color='red'>￥" + (data.AmountOrderCount == 0 ? "0" : data.AmountOrderCount.ToString("G0")) + "</font>";

                        if (showGross)
                        {
                            str = str + "，总毛利 <font color='red'>￥" + profit + "</font>";
                        }

                        totalLabel = new LorsaliaLabel()
                        {
                            FontSize = 13,
                            TextColor = Color.Black,
                            StyleId = profit,
                            Html = str,
                            Lines = 2
                        };
                        this.salesRecodInfo.Children.Add(totalLabel);
                    }

                    // A pull-down replaces the whole source with the new list; a scroll load adds
                    // this page's items to the existing source.
                    if (isPullRefresing)
                    {
                        listView.ItemsSource = data.List;
                    }
                    else
                    {
                        listView.ItemsSource.AddRangeData(data.List);
                    }
                }
                else
                {
                    Dialog.Toast(result.Error, 2.5D);
                }
            }), 
            (err)=>
            {
                // Error code 500 gets a request-failed message; every other code is reported as a
                // timeout or network problem.
                if (err == 500)
                {
                    Dialog.Toast("请求失败", 2.5D);
                }
                else
                {
                    Dialog.Toast("请求超时，请检查网络连接", 2.5D);
                }
            },
            15);
        }
    }
}
