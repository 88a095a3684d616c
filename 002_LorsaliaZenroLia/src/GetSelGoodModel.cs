/*
 * Holds a selection result: a count in gwcount, a decimal TotalPrice and the list of SelGoodModel
 * rows it covers. Nothing here computes TotalPrice or SubtotalPrice from the rows, so they hold
 * only what a caller or deserializer sets.
 */
using System;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
    public class GetSelGoodModel
    {
        public int gwcount { get; set; }
        public decimal TotalPrice { get; set; }
        public List<SelGoodModel> List { get; set; }
    }

    public class SelGoodModel   
    {
        public int GoodId { get; set; }
        public string Title { get; set; }
        public string GImage { get; set; }
        public decimal Price { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// YPrice is a string, unlike the decimal Price, so it must be parsed before any
        /// arithmetic.
        /// </summary>
        public string YPrice { get; set; }
        public string guige { get; set; }
        public string PinPai { get; set; }
        public string BarCode { get; set; }
        public bool IsQueHuo { get; set; }
        public string CouponName { get; set; }
        /// <summary>
        /// GoodNum is a string here, while GouWuCheModel.GoodNum is an int.
        /// </summary>
        public string GoodNum { get; set; }
        public bool IsDm { get; set; }
        public short DmTypeId { get; set; }
        public int IsHuoDong { get; set; }
        public string Htext { get; set; }
        public decimal HPrice { get; set; }
        public string EndTime { get; set; }
        public decimal SubtotalPrice { get; set; }
        public short UnitType { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// 商品属性
        /// </summary>
        /// <value>The attribute.</value>
        public string Attribute { get; set; }
    }
}
