using SQLite.Net.Attributes;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 销售区域（离线）: one row per area or circle the salesperson covers; CircleId is 0 for a
    /// whole area.
    /// </summary>
    public class SalesRegionServiceModel
    {
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// 区域ID
        /// </summary>
        public int AreaId { get; set; }

        /// <summary>
        /// 区域名称
        /// </summary>
        public string AreaName { get; set; }

        /// <summary>
        /// 商圈ID
        /// </summary>
        public int CircleId { get; set; }

        /// <summary>
        /// 商圈名称
        /// </summary>
        public string CircleName { get; set; }
    }
}
