/*
 * Declares plain data classes for goods, regions, comments, user balances and several status and
 * settings records. Each has a public parameterless constructor and only auto-properties, so an
 * instance can be created empty and filled property by property. None carries SQLite attributes,
 * logic or validation. Two classes nest others: CommentModel holds UsersComment items, and
 * IndexShowList holds ShowGood and AdModel items. Reference members, including every List, start
 * as null, and value members start at their type defaults until assigned, so readers must handle
 * both.
 */
using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
    //商品列表
    public class Good
    {
        /// <summary>
        /// This is the full goods record, and several price fields sit side by side with different
        /// types. Price, HPrice, QuanPrice, ShowPrice and Price1 to Price4 are decimal, while
        /// YPrice is a string. Comparing YPrice with any of the others therefore needs a parse
        /// first, and a null or non-numeric YPrice must be handled at that point.
        /// </summary>
        public Good() { }
        public int Id
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public string CateName
        {
            get;
            set;
        }
        public string CateName2
        {
            get;
            set;
        }
        public int UserId
        {
            get;
            set;
        }

        public int GoodNum
        {
            get;
            set;
        }
        public decimal Price
        {
            get;//现价
            set;
        }
        public int UserType
        {
            get;
            set;
        }
        public string GContent
        {
            get;
            set;
        }
        public string GImage
        {
            get;
            set;
        }
        public string GuiGe
        {
            get;
            set;
        }
        public string CreateTime
        {
            get;
            set;
        }
        public string UpdateTime
        {
            get;
            set;
        }
        public string Address
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }
        public string UserNike
        {
            get;
            set;
        }
        /// <summary>
        /// StatusId, IsHuoDong and DmTypeId are short, so assigning an int to them needs an
        /// explicit cast, and values above 32767 do not fit.
        /// </summary>
        public short StatusId
        {
            get;
            set;
        }
        public string OrderNum
        {
            get;
            set;
        }
        public short IsHuoDong
        {
            get;
            set;
        }
        public decimal HPrice
        {
            get;
            set;
        }
        public string Htext
        {
            get;
            set;
        }
        /// <summary>
        /// IsDm is a bool kept separately from DmTypeId. Nothing here keeps the two consistent, so
        /// a record can have IsDm false with a nonzero DmTypeId.
        /// </summary>
        public bool IsDm
        {
            get;
            set;
        }
        public short DmTypeId
        {
            get;
            set;
        }
        /// <summary>
        /// CityId, AreaId and ProvinceId are plain ints, so an unset location reads as 0 rather
        /// than null. The nullable ids in VerifyModelPhone behave differently.
        /// </summary>
        public int CityId
        {
            get;
            set;
        }
        public int AreaId
        {
            get;
            set;
        }
        public int ProvinceId
        {
            get;
            set;
        }
        /// <summary>
        /// Star is decimal here but int in UsersComment, so Good.Star can hold a value such as 4.5
        /// while a single comment's Star holds whole numbers only.
        /// </summary>
        public decimal Star
        {
            get;
            set;
        }
        public string PinPai
        {
            get;
            set;
        }
        public bool IsQueHuo
        {
            get;
            set;
        }
        public string CompInfo
        {
            get;
            set;
        }
        public string YPrice
        {
            get;//原价
            set;
        }
        public bool IsQuan
        {
            get;
            set;
        }
        public decimal QuanPrice
        {
            get;
            set;
        }
        /// <summary>
        /// QuanNum is a string, while the count in CouponsModel is an int, so moving values between
        /// them needs conversion.
        /// </summary>
        public string QuanNum
        {
            get;
            set;
        }
        public string DmName
        {
            get;
            set;
        }
        public string BarCode
        {
            get;
            set;
        }
        public string doorInfo
        {
            get;
            set;
        }
        public decimal Price1
        {
            get;
            set;
        }
        public decimal Price2
        {
            get;
            set;
        }
        public decimal Price3
        {
            get;
            set;
        }
        public decimal Price4
        {
            get;
            set;
        }
        public string ShenHeInfo
        {
            get;
            set;
        }
        /// <summary>
        /// ReplyNum is an int here but a string in ShowGood, so copying it across needs ToString,
        /// and copying back needs a parse.
        /// </summary>
        public int ReplyNum
        {
            get;
            set;
        }
        /// <summary>
        /// Distance is held as text. Sorting by it as a string puts "10" before "9", so convert it
        /// to a number first for numeric order.
        /// </summary>
        public string Distance
        {
            get;
            set;
        }
        public string CouponName
        {
            get;
            set;
        }
        public string Phone
        {
            get;
            set;
        }
        public string Tel
        {
            get;
            set;
        }
        public decimal ShowPrice
        {
            get;//显示的价格
            set;
        }
        /// <summary>
        /// CartNum and GoodNum are independent ints, and nothing in this class ties one to the
        /// other.
        /// </summary>
        public int CartNum
        {
            get;
            set;
        }
        public string Unit
        {
            get;
            set;
        }
        public string Attribute
        {
            get;
            set;
        }
    }

    //商品列表特殊显示
    public class ShowGood
    {
        /// <summary>
        /// A display-oriented subset of Good. Price and ReplyNum are strings here, so values copied
        /// from a Good must be converted, and their formatting is fixed at that step. IsDelivery
        /// has no counterpart in Good.
        /// </summary>
        public ShowGood() { }
        public int Id
        {
            get;
            set;
        }
        public string Price
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public string Distance
        {
            get;
            set;
        }
        public string CouponName
        {
            get;
            set;
        }
        public string DmName
        {
            get;
            set;
        }
        public string GImage
        {
            get;
            set;
        }
        public string Address
        {
            get;
            set;
        }
        public string OrderNum
        {
            get;
            set;
        }
        public string ReplyNum
        {
            get;
            set;
        }
        public string CateName
        {
            get;
            set;
        }
        public bool IsDelivery//判断是否可送货上门
        {
            get;
            set;
        }
        /// <summary>
        /// IsQueHuo keeps the same name and bool type as in Good and examineGood, so it copies
        /// across directly.
        /// </summary>
        public bool IsQueHuo
        {
            get;
            set;
        }
    }

    //商品详细地址
    public class Region
    {
        /// <summary>
        /// Carries a ParentId and ParentName beside its own Id and Name. A flat list of regions can
        /// therefore be linked to parents by matching ParentId to another region's Id. A ParentId
        /// of 0 is simply the int default when none is set.
        /// </summary>
        public Region() { }
        public int Id
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string ParentName
        {
            get;
            set;
        }
        public int ParentId
        {
            get;
            set;
        }
    }
    public class LineRegion
    {
        /// <summary>
        /// The property names here are lower-case, unlike most classes in this file, so anything
        /// matching names case-sensitively must use these exact spellings.
        /// </summary>
        public LineRegion() { }
        public string country
        {
            get;
            set;
        }
        public string province
        {
            get;
            set;
        }
        public string city
        {
            get;
            set;
        }
    }
    public class UsersComment
    {
        /// <summary>
        /// One comment record, linked to a goods item by GoodId and to users by UserId and
        /// GoodUserId. HuiFu, HuiFuTime and IsHuiFu sit on the same record, and IsHuiFu is a short
        /// rather than a bool.
        /// </summary>
        public UsersComment() { }
        public int Id
        {
            get;
            set;
        }
        public int UserId
        {
            get;
            set;
        }
        /// <summary>
        /// CreateTime and HuiFuTime are strings, so ordering by time depends on their text format
        /// rather than on DateTime comparison.
        /// </summary>
        public string CreateTime
        {
            get;
            set;
        }
        public string AContent
        {
            get;
            set;
        }
        public int GoodUserId
        {
            get;
            set;
        }
        public string HuiFu
        {
            get;
            set;
        }
        public string HuiFuTime
        {
            get;
            set;
        }
        public int Star
        {
            get;
            set;
        }
        public string UserAccount
        {
            get;
            set;
        }
        public int GoodId
        {
            get;
            set;
        }
        public short StatusId
        {
            get;
            set;
        }
        public string Img
        {
            get;
            set;
        }
        public string GoodTitle
        {
            get;
            set;
        }
        public short IsHuiFu
        {
            get;
            set;
        }
        public string Avatar
        {
            get;
            set;
        }
    }

    public class CommentModel
    {
        /// <summary>
        /// commentCount is set separately from clist and is not derived from it, so the two can
        /// differ. clist stays null until assigned, so check it before enumerating.
        /// </summary>
        public CommentModel() { }
        public int commentCount
        {
            get;
            set;
        }
        public List<UsersComment> clist
        {
            get;
            set;
        }
    }



    public class isCheckNew
    {
        /// <summary>
        /// Two int counters and one flag. They default to 0, 0 and false when the source omits
        /// them.
        /// </summary>
        public isCheckNew() { }
        public int order
        {
            get;
            set;
        }
        public int userorder
        {
            get;
            set;
        }
        public bool IsInvoicing
        {
            get;
            set;
        }
    }

    public class getUserMoney
    {
        /// <summary>
        /// Both balances are strings, so arithmetic on them needs parsing, and a null or
        /// non-numeric value must be dealt with at that point.
        /// </summary>
        public getUserMoney() { }
        public string favorableGold
        {
            get;
            set;
        }
        public string userLebi
        {
            get;
            set;
        }
    }
    public class circleUser
    {
        /// <summary>
        /// UserBalance is decimal here, whereas getUserMoney holds balances as strings. Combining
        /// the two needs a parse of the string side.
        /// </summary>
        public circleUser() { }
        public string Nike
        {
            get;
            set;
        }
        public int Id
        {
            get;
            set;
        }
        public string address
        {
            get;
            set;
        }
        public int TypeId
        {
            get;
            set;
        }
        public string Avatar
        {
            get;
            set;
        }
        public decimal UserBalance
        {
            get;
            set;
        }
    }




    public class applyMsg
    {
        /// <summary>
        /// CreateTime and UpdateTime are strings, as in Good, so sorting by date depends on their
        /// text format. StatusId is a short, while TypeId and HzType are ints.
        /// </summary>
        public applyMsg() { }
        public int Id
        {
            get;
            set;
        }
        public int HeZuoUserId
        {
            get;
            set;
        }
        public string CreateTime
        {
            get;
            set;
        }
        public string HeZuoUserNike
        {
            get;
            set;
        }
        public short StatusId
        {
            get;
            set;
        }
        public int UserId
        {
            get;
            set;
        }
        public int TypeId
        {
            get;
            set;
        }
        public string UpdateTime
        {
            get;
            set;
        }
        public string UserNike
        {
            get;
            set;
        }
        public int HzType
        {
            get;
            set;
        }
        public string applyInfo
        {
            get;
            set;
        }
    }




    public class examineGood
    {
        /// <summary>
        /// Carries a subset of Good's fields with matching types. The exceptions are the names
        /// Pinpai and Guige, which differ in case from Good's PinPai and GuiGe. Name-based copying
        /// between the two must map those by hand or ignore case.
        /// </summary>
        public examineGood() { }
        public int Id
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public decimal Price1
        {
            get;
            set;
        }
        public decimal Price2
        {
            get;
            set;
        }

        public decimal Price3
        {
            get;
            set;
        }
        public decimal Price4
        {
            get;
            set;
        }

        /// <summary>
        /// IsHuoDong and DmTypeId stay short here, as in Good, so values flow between the two
        /// classes without casts.
        /// </summary>
        public short IsHuoDong
        {
            get;
            set;
        }
        public decimal HPrice
        {
            get;
            set;
        }
        public string Htext
        {
            get;
            set;
        }
        public bool IsDm
        {
            get;
            set;
        }
        public short DmTypeId
        {
            get;
            set;
        }
        public bool IsQueHuo
        {
            get;
            set;
        }
        public bool IsQuan
        {
            get;
            set;
        }
        public string Pinpai
        {
            get;
            set;
        }
        public string Guige
        {
            get;
            set;
        }
    }

    public class DmModel
    {
        /// <summary>
        /// Holds four decimal amounts plus TypeId and status. status is an int here but a string in
        /// ActiveModel, so a shared status check cannot compare them directly.
        /// </summary>
        public DmModel() { }
        public int TypeId
        {
            get;
            set;
        }
        public int status
        {
            get;
            set;
        }
        public decimal dmcuxiao
        {
            get;
            set;
        }

        public decimal dmqianggou
        {
            get;
            set;
        }
        public decimal dmremai
        {
            get;
            set;
        }

        public decimal dmxinpin
        {
            get;
            set;
        }
    }

    public class CouponsModel
    {
        /// <summary>
        /// price and lebi are strings, while num is an int and isquan a bool, so any total such as
        /// price times num needs price parsed first.
        /// </summary>
        public CouponsModel() { }
        public int status
        {
            get;
            set;
        }
        public bool isquan
        {
            get;
            set;
        }
        public string price
        {
            get;
            set;
        }

        public int num
        {
            get;
            set;
        }
        public string lebi
        {
            get;
            set;
        }
    }

    public class ActiveModel
    {
        /// <summary>
        /// Holds three parallel slots, unsuffixed, 1 and 2, each with a price and text string, an
        /// int ishd and a DateTime hendtime. A hendtime never assigned stays DateTime.MinValue, so
        /// readers should treat that value as unset.
        /// </summary>
        public ActiveModel() { }
        public string price
        {
            get;
            set;
        }
        public string text
        {
            get;
            set;
        }
        public string status
        {
            get;
            set;
        }
        public int ishd
        {
            get;
            set;
        }
        public string price1
        {
            get;
            set;
        }
        public string text1
        {
            get;
            set;
        }
        public int ishd1
        {
            get;
            set;
        }
        public string price2
        {
            get;
            set;
        }
        public string text2
        {
            get;
            set;
        }
        public int ishd2
        {
            get;
            set;
        }
        public DateTime hendtime
        {
            get;
            set;
        }
        public DateTime hendtime1
        {
            get;
            set;
        }
        public DateTime hendtime2
        {
            get;
            set;
        }
    }
    public class VerifyModelPhone
    {
        /// <summary>
        /// The region and circle ids are nullable, so a missing choice is null rather than 0. Read
        /// them through HasValue or GetValueOrDefault.
        /// </summary>
        public VerifyModelPhone() { }
        public string CompanyName
        {
            get;
            set;
        }
        public string BusinessLicenseImage
        {
            get;
            set;
        }
        public string IdImage
        {
            get;
            set;
        }
        public string PlaceImage
        {
            get;
            set;
        }
        public string addresstr
        {
            get;
            set;
        }
        public int? ProvinceId
        {
            get;
            set;
        }
        public string ProvinceName
        {
            get;
            set;
        }
        public int? CityId
        {
            get;
            set;
        }
        public string CityName
        {
            get;
            set;
        }
        public int? AreaId
        {
            get;
            set;
        }
        public string AreaName
        {
            get;
            set;
        }
        public string MessInfo
        {
            get;
            set;
        }
        /// <summary>
        /// StatusId is a non-nullable short, so it reads as 0 when the source omits it, unlike the
        /// ids above.
        /// </summary>
        public short StatusId
        {
            get;
            set;
        }
        public int? CircleId
        {
            get;
            set;
        }
        public string CircleName
        {
            get;
            set;
        }
    }

    public class IndexShowList
    {
        /// <summary>
        /// Bundles goods, ads and category names for one list load. Each list is null until
        /// assigned, and BindTime stays DateTime.MinValue if never set.
        /// </summary>
        public IndexShowList() { }
        public List<ShowGood> GoodList
        {
            get;
            set;
        }
        public List<AdModel> AdInfo
        {
            get;
            set;
        }
        public List<string> CateList
        {
            get;
            set;
        }
        public DateTime BindTime
        {
            get;
            set;
        }
    }
    public class AdModel
    {
        /// <summary>
        /// TypeId is a short, matching the short type fields on Good, while Id is an int.
        /// </summary>
        public AdModel() { }
        public string Url
        {
            get;
            set;
        }
        public short TypeId
        {
            get;
            set;
        }
        public int Id
        {
            get;
            set;
        }
    }
    public class BrandModel
    {
        /// <summary>
        /// Wraps a single PinPai string in an object, spelled the same way as Good's property.
        /// </summary>
        public BrandModel() { }

        public string PinPai
        {
            get;
            set;
        }
    }

    public class SKey
    {
        /// <summary>
        /// Pairs an int Id with a string Key. Key is null when not supplied.
        /// </summary>
        public SKey() { }
        public int Id
        {
            get;
            set;
        }
        public string Key
        {
            get;
            set;
        }
    }
    public class SaleModel
    {
        /// <summary>
        /// Pairs an int Id with Nike, the same property name circleUser uses.
        /// </summary>
        public SaleModel() { }
        public int Id
        {
            get;
            set;
        }
        public string Nike
        {
            get;
            set;
        }
    }
}
