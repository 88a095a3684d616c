namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 签到记录 as the sign-in APIs return it.
    /// </summary>
    public class SalesSignInModel
    {
        public int Id { get; set; }

        /// <summary>
        /// 情况反馈
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 签到范围（米）: a location sign-in counts within this distance of the customer.
        /// </summary>
        public int Distance { get; set; }

        /// <summary>
        /// 图片: absolute URLs.
        /// </summary>
        public string[] Images { get; set; }

        /// <summary>
        /// 停留时间
        /// </summary>
        public string ResidenceTime { get; set; }

        /// <summary>
        /// 签到时间
        /// </summary>
        public System.DateTime SignTime { get; set; }

        /// <summary>
        /// 签到类型: 1 定位签到, 2 自由签到.
        /// </summary>
        public int TypeId { get; set; }
    }
}
