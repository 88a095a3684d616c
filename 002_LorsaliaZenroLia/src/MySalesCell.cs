/*
 * Builds one list row for a salesperson: the nickname on top, then an HTML label with today's
 * order count and order amount, plus the gross profit once the owning page has it unlocked. Each
 * label built here is also registered in the page's priceLabList, so the page can add the profit
 * text to rows that already exist when gross profit is unlocked later. The profit string is stored
 * in the label's StyleId so it can be appended afterwards.
 */
using Xamarin.Forms;
using TwinTechs.Controls;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 我的业务员
    /// </summary>
    public class MySalesCell : ExFastCell
    {
        private MySalesPage mysalesPage;

        public MySalesCell(MySalesPage mysalesPage)
        {
            this.mysalesPage = mysalesPage;

            // The row view is rebuilt from the bound item each time this action runs, so the page
            // must already be set from the constructor.
            SetViewAction = delegate (object o)
            {
                var u = o as MySalesModel;
                View = GetContent(u);
            };
        }

        /// <summary>
        /// 获取界面上的内容
        /// </summary>
        /// <param name="u"></param>
        private StackLayout GetContent(MySalesModel u)
        {
            StackLayout stackLayout, ret;

            stackLayout = new StackLayout()
            {
                Padding = new Thickness(5, 5, 0, 5),
                HeightRequest = 45,
            };

            var lb = new Label()
            {
                TextColor = Color.FromHex("535151"),
                FontSize= 17,
                Text = u.Nike,
            };

            // Zero or negative gross profit both display as "0"; only a positive value is
            // formatted.
            string profit = "0";
            if (u.OrderGrossProfit > 0)
            {
                profit = u.OrderGrossProfit == 0 ? "0" : u.OrderGrossProfit.ToString("G0");
            }

            //最后一行收入
            var lb3 = new LorsaliaLabel()
            {
                TextColor = Color.FromHex("333"),
                FontSize = 12,
                StyleId = profit,
            };

            var newStr = "<small><font color=\"red\">今日 </font></small>"
                + @"<font color=""#949494"">订单数量：</font><font>" + u.OrderNum + "</font>&nbsp;&nbsp;"
                + @"<font color=""#949494"">订货总金额：</font><font>¥ " + (u.OrderAmount == 0 ? "0" : u.OrderAmount.ToString("G0")) + "</font>&nbsp;&nbsp;";

            if (mysalesPage.showGross)
            {
                newStr = newStr + @"<font color=""#949494"">总毛利：</font><font>¥ " + profit + "</font>";
            }

            lb3.Html = newStr;

            // The page keeps this label so that a later password unlock can add the profit text to
            // it in place.
            mysalesPage.priceLabList.Add(lb3);

            //显示
            stackLayout.Children.Add(lb);
            stackLayout.Children.Add(lb3);

            ret = new StackLayout() { Spacing = 0 };
            ret.Children.Add(stackLayout);
            ret.Children.Add(Common.GetLine());

            return ret;
        }
    }
}
