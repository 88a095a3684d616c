/*
 * Data holder for a goods listing with no logic of its own, holding ids, title, category, prices,
 * images, stock, promotion and unit fields; the promotion end time stays a string and is never
 * parsed here.
 */
using System;

namespace Lorsalia.ZenroLia
{
    public class PlaceGoodsApiModel
    {
        public int Id { get; set; }

        //广告标题
        public string Title { get; set; }

        //类型名字
        public string CateName { get; set; }

        //商家id
        public int UserId { get; set; }

        //商品价格
        public decimal Price { get; set; }

        //一级内容
        public string GContent { get; set; }

        //获取商品图片
        public string[] GImage { get; set; }

        //是否活动板块 0否 1是
        public short IsHuoDong { get; set; }

        //活动价格
        public decimal HPrice { get; set; }

        //活动详情
        public string Htext { get; set; }
        //商品规格
        public string GuiGe { get; set; }

        // 条形码
        public string BarCode { get; set; }

        // 品牌
        public string PinPai { get; set; }

        // 缺货状态 0 不缺货 1缺货
        public bool IsQueHuo { get; set; }

        // 广告详情
        public string Description { get; set; }

        //商家昵称
        public string UserNike { get; set; }

        // 活动时间
        public string HEndTime { get; set; }

        public string Attribute { get; set; }

        public string Unit { get; set; }

        public string SmallUnit { get; set; }

        /// <summary>
        /// Like Price and HPrice, UnitPrice is decimal, so a value such as 0.10 is kept exactly,
        /// not rounded as a double would be.
        /// </summary>
        public decimal UnitPrice { get; set; }

        public short DefaultUnit { get; set; }
    }
}
