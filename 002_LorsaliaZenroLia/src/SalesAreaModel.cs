/*
 * Holds the data for the sales-area screen: each area's id and name, plus a response holding the
 * customer list, the area list and an invoicing flag, which SalesAreaCell rows are built from.
 */
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 销售区域
    /// </summary>
    public class SalesAreaModel
    {
        /// <summary>
        /// 销售区域的ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 区域的名字
        /// </summary>
        public string AreaName { get; set; }
    }

    /// <summary>
    /// 销售人员信息
    /// </summary>
    public class SalesUserModel
    {
        public SalesUserModel() { }

        public ObservableCollectionFast<UserInformation> List { get; set; }

        public System.Collections.Generic.IList<SalesAreaModel> SrList { get; set; }

        public bool IsInvoicing { get; set; }
    }
}
