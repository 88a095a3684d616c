using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Goods row stored locally. Three promotion tiers go in IsHuoDong/HPrice/Htext/HEndTime with
    /// suffixes none, 1 and 2, picked in queries by hzType 1, 2 and 3.
    /// </summary>
    public class GoodsServiceModel
    {
        public GoodsServiceModel()
        {

        }

        /// <summary>
        /// 商品ID
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 分类名称1级
        /// </summary>
        public string CateName { get; set; }

        public string CateName2 { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 平台价
        /// </summary>
        public decimal Price1 { get; set; }

        /// <summary>
        /// 经销商价
        /// </summary>
        public decimal Price2 { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        public decimal Price3 { get; set; }

        /// <summary>
        /// 用户类型
        /// </summary>
        public int UserType { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string GContent { get; set; }

        /// <summary>
        /// 默认图片
        /// </summary>
        public string GImage { get; set; }

        /// <summary>
        /// 多图
        /// </summary>
        public string Image { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string GuiGe { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 图片URL
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 用户昵称
        /// </summary>
        public string UserNike { get; set; }

        /// <summary>
        /// A value above zero with HEndTime now or later marks the first promotion tier as active.
        /// </summary>
        public short IsHuoDong { get; set; }

        public decimal HPrice { get; set; }

        public string Htext { get; set; }

        public int CityId { get; set; }

        public int AreaId { get; set; }

        public int ProvinceId { get; set; }

        public string PinPai { get; set; }

        public bool IsQueHuo { get; set; }

        public string BarCode { get; set; }

        public DateTime DmEndTime { get; set; }

        public short IsHuoDong1 { get; set; }

        public decimal HPrice1 { get; set; }

        public string Htext1 { get; set; }

        /////////////////////////////////新增
        public short IsHuoDong2 { get; set; }

        public decimal HPrice2 { get; set; }

        public string Htext2 { get; set; }

        //暂只限制购买数量
        public DateTime HEndTime { get; set; }//结束时间

        public DateTime HEndTime1 { get; set; }

        public DateTime HEndTime2 { get; set; }

        public string ImageUrl { get; set; }

        /// <summary>
        /// Zero is a live record; any other value makes the sync delete it.
        /// </summary>
        public short StatusId { get; set; }

        public int Version { get; set; }

        public decimal CostPrice { get; set; }

        public string Unit { get; set; }

        public string SmallUnit { get; set; }

        public int UnitNum { get; set; }

        public string Attribute { get; set; }

        /// <summary>
        /// Drives the featured list and its count.
        /// </summary>
        public bool IsFeatured { get; set; }

        public short DefaultUnit { get; set; }
    }

    /// <summary>
    /// Partner user row. AreaId and CircleId are matched against sales regions when users are
    /// listed.
    /// </summary>
    public class UserServiceModel
    {
        public UserServiceModel()
        {

        }
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// 经销商账户
        /// </summary>
        public string UserAccount { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 座机
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// Name text that user search matches with LIKE.
        /// </summary>
        public string Nike { get; set; }

        public string ShouAddress { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        public string Avatar { get; set; }

        public short UserType { get; set; }

        public string QQ { get; set; }

        public string CompInfo { get; set; }

        public string PeiSong { get; set; }

        public int? ProvinceId { get; set; }

        public string ProvinceName { get; set; }

        public int? CityId { get; set; }

        public string CityName { get; set; }

        public int? AreaId { get; set; }

        public string AreaName { get; set; }

        /// <summary>
        /// Nullable: a null value matches neither an area nor a circle region filter.
        /// </summary>
        public int? CircleId { get; set; }

        public string CircleName { get; set; }

        public double Longitude { get; set; }

        public double Latitude { get; set; }

        public string ImageUrl { get; set; }

        /// <summary>
        /// 保存时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public short StatusId { get; set; }

        /// <summary>
        /// 数据版本
        /// </summary>
        public int Version { get; set; }


        /// <summary>
        /// 进货价
        /// </summary>
        public decimal CostPrice { get; set; }

        public string Unit { get; set; }

        public string SmallUnit { get; set; }

        public int UnitNum { get; set; }

        public string Attribute { get; set; }
        public bool IsFeatured { get; set; }

        public short DefaultUnit { get; set; }
    }

    /// <summary>
    /// Order header. Its line items are not stored in this row.
    /// </summary>
    public class UsersOrderServiceModel
    {
        public UsersOrderServiceModel()
        {

        }

        /// <summary>
        /// 订单ID
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }
        /// <summary>
        /// 经销商Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 用户提交时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 订单状态:1=未确认,2=已确认,3=已送达，4=还货，5=删除
        /// </summary>
        public int OrderStatus { get; set; }

        /// <summary>
        /// 订单总价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 用户昵称
        /// </summary> 
        public string OrderUserNike { get; set; }

        /// <summary>
        /// 用户iD
        /// </summary>
        public int OrderUserId { get; set; }
        /// <summary>
        /// 订单条数
        /// </summary>
        public int Num { get; set; }

        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 订单所属商家的昵称
        /// </summary>
        public string UserNike { get; set; }

        /// <summary>
        /// 订单所属商家的类型0为平台,1为一二级要配置才可查看,2为一级才可查看,3为二级才可查看
        /// </summary>
        public int UserType { get; set; }

        /// <summary>
        /// 订单所属商家是否营销平台
        /// </summary>
        public bool IsSales { get; set; }

        /// <summary>
        /// 营销名
        /// </summary>
        public string SalesName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string BeiZhu { get; set; }

        /// <summary>
        /// 营销Id
        /// </summary>
        public int SalesId { get; set; }

        /// <summary>
        /// 营销账户
        /// </summary>
        public string SalesAccount { get; set; }

        /// <summary>
        /// 删除前的状态
        /// </summary>
        public int BeforeDelStatus { get; set; }

        /// <summary>
        /// 商家本地计算的客户实际付款数（会和下面计算相等）
        /// </summary>
        public decimal UserPayment { get; set; }

        /// <summary>
        /// 商家使用的余额
        /// </summary>
        public decimal UseBalance { get; set; }

        /// <summary>
        /// 毛利 = （(成交价1 -进货价)* 数量1）+ （(成交价2 -进货价)* 数量2）......
        /// </summary>
        public decimal GrossProfit { get; set; }

        /// <summary>
        /// Not a column; the goods lines have their own table, joined by OrderId.
        /// </summary>
        [Ignore]
        public IList<UsersOrderGoodServiceModel> UsersOrderGoods { get; set; }
    }

    /// <summary>
    /// Order line. The Id is assigned by SQLite on insert, so a new row's Id is not set before it
    /// is added.
    /// </summary>
    public class UsersOrderGoodServiceModel
    {
        public UsersOrderGoodServiceModel()
        {

        }

        [AutoIncrement, PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// 订单Id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 創建時間
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 商品的Id
        /// </summary>
        public int GoodId { get; set; }

        /// <summary>
        /// 商品用户Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 商品发布者的Id
        /// </summary>
        public int GoodUserId { get; set; }

        /// <summary>
        /// 商品发布者的昵称
        /// </summary>
        public string GoodUserNike { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int GoodNum { get; set; }

        /// <summary>
        /// 商品的平台价
        /// </summary>
        public decimal GoodPrice { get; set; }

        /// <summary>
        /// Title
        /// </summary>
        public string GoodTitle { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string GoodContent { get; set; }

        /// <summary>
        /// 图片的Url
        /// </summary>
        public string GoodImg { get; set; }

        /// <summary>
        /// 商品的分类
        /// </summary>
        public string GoodCate { get; set; }

        /// <summary>
        /// 商品的规格
        /// </summary>
        public string GoodGuiGe { get; set; }

        /// <summary>
        /// 商品的品牌
        /// </summary>
        public string GoodPinPai { get; set; }

        /// <summary>
        /// 商品的二维码
        /// </summary>
        public string GoodBarCode { get; set; }

        /// <summary>
        /// 商品的图片地址
        /// </summary>
        public string GoodGImage { get; set; }

        /// <summary>
        /// 选择的属性
        /// </summary>
        public string GoodsAttribte { get; set; }

        /// <summary>
        /// 商品的计量单位
        /// </summary>
        public string GoodUnit { get; set; }

        /// <summary>
        /// 单位类型
        /// </summary>
        public short GoodUnitType { get; set; }

        /// <summary>
        /// 小单位换算大单位的数量
        /// </summary>
        public int GoodUnitNum { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 是否改变过价格
        /// </summary>
        public bool IsEditPrice { get; set; }

        /// <summary>
        /// 原价
        /// </summary>
        public decimal OriginalPrice { get; set; }

        /// <summary>
        /// Cost per unit, used with the deal price for the line's gross profit.
        /// </summary>
        public decimal GoodsCostPrice { get; set; }

        /// <summary>
        /// With deal price 12, cost 9 and quantity 5, the gross profit is (12-9)*5 = 15.
        /// </summary>
        public decimal GrossProfit { get; set; }

        public short GoodsDefaultUnit { get; set; }
    }
}
