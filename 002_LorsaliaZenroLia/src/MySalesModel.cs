using System.Collections.Generic;
using Xamarin.Forms;
using TwinTechs.Controls;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 我的业务员
    /// </summary>
    public class MySalesModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string Nike { get; set; }

        /// <summary>
        /// 订货数量
        /// </summary>
        public int OrderNum { get; set; }

        /// <summary>
        /// 订货金额
        /// </summary>
        public decimal OrderAmount { get; set; }

        /// <summary>
        /// 订单毛利
        /// </summary>
        public decimal OrderGrossProfit { get; set; }
    }

    /// <summary>
    /// 我的业务员
    /// </summary>
    public class MySalesListModel
    {
        /// <summary>
        /// 每日销售总量
        /// </summary>
        public int TotalOrderCount { get; set; }

        /// <summary>
        /// 订单总金额
        /// </summary>
        public decimal AmountOrderCount { get; set; }

        /// <summary>
        /// 每日销售利润
        /// </summary>
        public decimal ProfigOrderCount { get; set; }

        /// <summary>
        /// 我的业务员
        /// </summary>
        public ObservableCollectionFast<MySalesModel> List { get; set; }
    }
}
