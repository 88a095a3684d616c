using SQLite.Net.Attributes;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 价格追踪mark
    /// </summary>
    public class SalesPriceTrackServiceModel
    {

        /// <summary>
        /// SQLite assigns the key on insert, so a new mark is added with Id left at zero and the
        /// stored row gets the next value.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public int TiUserId { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        public int GoodsId { get; set; }

        /// <summary>
        /// 标记时间
        /// </summary>
        public System.DateTime CreateTime { get; set; }

        /// <summary>
        /// 标记的产品单位，包装0，基本单位1
        /// </summary>
        public short GoodsUnitType { get; set; }

        /// <summary>
        /// 离线数据
        /// </summary>
        public bool IsOffline { get; set; }
        /// <summary>
        /// 是否上传
        /// </summary>
        public bool IsUp { get; set; }
    }
}
