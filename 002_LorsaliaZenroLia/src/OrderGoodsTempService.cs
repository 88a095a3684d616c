/*
 * Keeps a per-user cart of goods lines in a SQLite-backed table, one row per goods, user and unit
 * type, and checks those lines against stock when invoicing is on. AddTemp either inserts a new
 * line or adds to the quantity of the oldest matching one. UpdateNum sets a quantity directly.
 * Both methods trim a stored quantity down to the available stock when a request exceeds it. The
 * read methods join cart rows with the goods table into CartGoodsTempModel rows, GetUserTotalPrice
 * prices each line by the user's cooperation type, and the delete methods remove lines by row,
 * user or goods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using Lorsalia.ZenroLia.DbService.Model.Expand;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 客户端创建的订单临时表，如果创建订单成功以后，将此数据移动到订单表和订单明细表里。
    /// 比如加入购物车，这条数据先放到这里，直接下单实际上就是走完加入购物车再下单的流程
    /// </summary>
    public class OrderGoodsTempServiceModel
    {
        public OrderGoodsTempServiceModel()
        { }
        /// <summary>
        /// Generated by the database on insert; AddTemp leaves it unset, and every Id-based lookup
        /// here relies on it.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// References the goods row; GetAllList and GetUserList join on it, so a line whose goods
        /// row is missing drops out of their results.
        /// </summary>
        public int GoodId { get; set; }
        /// <summary>
        /// Owner of the cart line; AddTemp merges on it together with GoodId and UnitType.
        /// </summary>
        public int UserId { get; set; }
        public string UserNike { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int GoodNum { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 客户备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 商品售卖单位类型
        /// </summary>
        public short UnitType { get; set; }
        /// <summary>
        /// 均价的调价差额
        /// </summary>
        public decimal EditPrice { get; set; }
        /// <summary>
        /// 当前购物的商品，没有保存到数据库里
        /// </summary>
        [Ignore()]
        public GoodsServiceModel Goods { get; set; }
    }

    public class OrderGoodsTempService : SQLiteSimpleCache<OrderGoodsTempServiceModel>
    {
        /// <summary>
        /// Stock lookups keyed by goods Id, used only when invoicing is on.
        /// </summary>
        GoodsStockService _goodsStockService;
        /// <summary>
        /// Used for goods titles in shortage results and for goods units in GetUserTotalPrice.
        /// </summary>
        GoodsService _goodsService;

        public OrderGoodsTempService()
            : base()
        {
            _goodsStockService = new GoodsStockService();
            _goodsService = new GoodsService();
        }
        /// <summary>
        /// 调价
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="price"></param>
        /// <returns></returns>
        public int EditPrice(int Id, decimal price)
        {
            // An unknown Id returns 0 without touching the table; otherwise the result is Update's
            // return value.
            var t = GetById(Id);
            if (t != null)
            {
                t.EditPrice = price;
                return Update(t);
            }
            return 0;
        }
        /// <summary>
        /// 添加到购物车中或直接下单
        /// </summary>
        /// <param name="goodId"></param>
        /// <param name="num"></param>
        /// <param name="userId"></param>
        /// <param name="userNike"></param>
        /// <returns></returns>
        public string AddTemp(int goodId, int num, int userId, string userNike, short unitType, bool isInvoicing)
        {
            // With several matching rows, only the one with the lowest Id is merged into; the
            // others stay untouched.
            var t = Table.Where(a => a.GoodId == goodId && a.UserId == userId && a.UnitType == unitType).OrderBy(a => a.Id).Take(1).SingleOrDefault();
            // Stays 0 when invoicing is off or no stock row exists, so with invoicing on, a goods
            // item without a stock row is treated as having no stock.
            decimal stockNum = 0M;
            if (isInvoicing)
            {
                //判断库存是否充足
                var st = _goodsStockService.GetById(goodId);
                // Unit type 2 compares against the small-unit stock count, and every other unit
                // type compares against the main stock count.
                if (st != null)
                {
                    //小单位数量
                    if (unitType == (short)2)
                    {
                        stockNum = st.SmallUnitStockNum;
                    }
                    else
                    {
                        stockNum = st.StockNum;
                    }
                }
            }
            if (t == null)
            {
                // A new line is refused when the requested quantity alone exceeds stock; for
                // example, stock 5 with num 8 returns the goods title and inserts nothing.
                if (isInvoicing && stockNum < num)
                {
                    //库存超出少了时
                    var good = _goodsService.Get(goodId);
                    if (good == null)
                    {
                        // An unknown goods Id gives the same empty string as success, and nothing
                        // is added.
                        return string.Empty;
                    }
                    // A shortage result is the goods title wrapped in quotation marks with a
                    // trailing comma; a non-empty return means the request was refused.
                    return "“" + good.Title + "”，";
                }
                // EditPrice and Remark start at their defaults and are set later through EditPrice
                // and UpdateRemak.
                Add(new OrderGoodsTempServiceModel()
                {
                    GoodId = goodId,
                    GoodNum = num,
                    UserId = userId,
                    CreateTime = DateTime.Now,
                    UserNike = userNike,
                    UnitType = unitType
                });
            }
            else
            {
                // The merge is checked against the combined quantity: an existing 3 plus a new 4
                // against stock 5 fails, even though each fits alone.
                if (isInvoicing && stockNum < (t.GoodNum + num))
                {
                    var good = _goodsService.Get(goodId);
                    if (good == null)
                    {
                        return string.Empty;
                    }
                    // When stock has dropped below what is already in the cart, the stored
                    // quantity is cut to the stock before the shortage is reported; for example,
                    // cart 7 with stock 4.9 stores 4, because the cast truncates.
                    if (t.GoodNum > stockNum)
                    {
                        t.GoodNum = (int)stockNum;
                        Update(t);
                    }
                    return "“" + good.Title + "”，";
                }
                // Without invoicing no stock check runs, and quantities just accumulate.
                t.GoodNum += num;
                Update(t);
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取指定
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public OrderGoodsTempServiceModel GetById(int Id)
        {
            return Get(a => a.Id == Id);
        }
        /// <summary>
        /// 获取所有的临时订单数据
        /// </summary>
        /// <returns></returns>
        public List<CartGoodsTempModel> GetAllList()
        {
            // Returns lines for all users; the inner join drops any cart line whose goods row no
            // longer exists.
            return conn.Query<CartGoodsTempModel>("select t.*,g.Title,g.GuiGe,g.Price1,g.Price2,g.Price3,g.IsHuoDong,g.HPrice,g.Htext,g.HEndTime,g.IsHuoDong1,g.HPrice1,g.Htext1,g.HEndTime1,g.IsHuoDong2,g.HPrice2,g.Htext2,g.HEndTime2,g.Image,g.Unit,g.SmallUnit,g.UnitNum,g.Attribute,g.DefaultUnit from OrderGoodsTempServiceModel t inner join GoodsServiceModel g on t.GoodId = g.Id");
        }
        public List<CartGoodsTempModel> GetUserList(string uidStr)
        {
            var idList = new List<object>();
            // Accepts a comma-separated list of user Ids and skips empty, null or non-numeric
            // entries; for example, "3, x,7" yields 3 and 7.
            foreach (var s in (uidStr ?? string.Empty).Split(','))
            {
                int id;
                if (int.TryParse(s.Trim(), out id))
                {
                    idList.Add(id);
                }
            }
            // One ? per parsed Id keeps the values as bound parameters; the user filter sits in
            // the inner join condition, where it filters rows like a where clause.
            string placeholders = string.Join(",", idList.Select(a => "?"));
            return conn.Query<CartGoodsTempModel>("select t.*,g.Title,g.GuiGe,g.Price1,g.Price2,g.Price3,g.IsHuoDong,g.HPrice,g.Htext,g.HEndTime,g.IsHuoDong1,g.HPrice1,g.Htext1,g.HEndTime1,g.IsHuoDong2,g.HPrice2,g.Htext2,g.HEndTime2,g.Image,g.Unit,g.SmallUnit,g.UnitNum,g.Attribute,g.DefaultUnit from OrderGoodsTempServiceModel t inner join GoodsServiceModel g on t.GoodId = g.Id and t.UserId in(" + placeholders + ")", idList.ToArray());
        }
        /// <summary>
        /// 更新备注信息
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public int UpdateRemak(int Id, string remark)
        {
            var t = GetById(Id);
            if (t == null)
            {
                return 0;
            }
            t.Remark = remark;
            return Update(t);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public int Delete(int Id)
        {
            // Returns the base class Delete result for rows with this Id.
            return Delete(a => a.Id == Id);
        }
        /// <summary>
        /// 删除指定用户的购物信息
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public int DeleteByUser(int userId)
        {
            return Delete(a => a.UserId == userId);
        }
        /// <summary>
        /// 删除多个指定用户的购物信息
        /// </summary>
        /// <param name="userIdList"></param>
        /// <returns></returns>
        public int DeleteByUser(List<int> userIdList)
        {
            return Delete(a => userIdList.Contains(a.UserId));
        }
        /// <summary>
        /// 删除包含指定商品的购物信息
        /// </summary>
        /// <param name="goodsId"></param>
        /// <returns></returns>
        public int DeleteByGoods(int goodsId)
        {
            // Removes this goods item from every user's cart.
            return Delete(a => a.GoodId == goodsId);
        }
        /// <summary>
        /// 更改数量
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public int UpdateNum(int Id, int num)
        {
            var t = Get(a => a.Id == Id);
            if (t == null)
            {
                return 0;
            }
            // Unlike AddTemp, which receives the flag from its caller, this method decides
            // invoicing from the sale settings: the flag is on and its end time has not yet
            // passed.
            var cs = new UsersSaleService().GetSale();
            bool isInvoicing = cs.IsInvoicing && cs.InvoicingEndTime >= DateTime.Now;
            if (isInvoicing)
            {
                //判断库存是否充足
                var st = _goodsStockService.GetById(t.GoodId);
                // Without a stock row the quantity is set unchecked, whereas AddTemp treats a
                // missing stock row as zero stock.
                if (st != null)
                {
                    // Main stock is truncated to int before the comparison, so stock 4.9 against
                    // num 5 counts as short.
                    int sn = t.UnitType == 2 ? st.SmallUnitStockNum : (int)st.StockNum;
                    // A refused request still cuts the stored quantity down to stock when it
                    // already exceeds it, then returns -2 instead of an update count.
                    if (sn < num)
                    {
                        //库存超出少了时
                        if (t.GoodNum > sn)
                        {
                            t.GoodNum = sn;
                            Update(t);
                        }
                        //这么没写注释只写数字是因为递送订单需要判断进货数量，在安卓和iOS中都没有用到FormModel，此数字若有变化，请和客户端程序员沟通
                        return -2;
                    }
                }
            }
            // num is stored as given; zero or negative values are not filtered here.
            t.GoodNum = num;
            return Update(t);
        }

        /// <summary>
        /// 获取指定用户的购物总价格，不包含运费（包括赠品）
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public decimal GetUserTotalPrice(int userId)
        {
            //合作类型
            var heZuo = GetTable<UsersHeZuoServiceModel>().Where(a => a.UserId == userId).SingleOrDefault();
            // Users without a cooperation record get a total of 0.
            if (heZuo == null) { return 0M; }
            //购物车
            List<CartGoodsTempModel> tempGoods = conn.Query<CartGoodsTempModel>("select t.*,g.Title,g.Price1,g.Price2,g.Price3,g.IsHuoDong,g.HPrice,g.Htext,g.HEndTime,g.IsHuoDong1,g.HPrice1,g.Htext1,g.HEndTime1,g.IsHuoDong2,g.HPrice2,g.Htext2,g.HEndTime2 from OrderGoodsTempServiceModel t inner join GoodsServiceModel g on t.GoodId = g.Id where t.UserId=?", userId);
            //计算价格

            decimal totalPrice = 0M;
            // Each line gets a unit price from GetDefaultPrice using the user's cooperation type
            // and the line's unit type, then that price is multiplied by the quantity; for
            // example, a unit price of 2.5 times 4 adds 10.
            foreach (var one in tempGoods)
            {
                // The query leaves out the goods' units, which the unit price needs.
                var goods = _goodsService.Get(one.GoodId);
                one.UnitNum = goods.UnitNum;
                one.DefaultUnit = goods.DefaultUnit;
                decimal price = GoodsServiceModelExpand.GetDefaultPrice(one, heZuo.HzType, one.UnitType, true);
                totalPrice += (price * one.GoodNum);
            }
            return totalPrice;
        }
    }
    //每一个购买的商品，按单位分类
    public class CartGoodsTempModel
    {
        public CartGoodsTempModel()
        { }

        /// <summary>
        /// Filled from t.* of the cart table; the fields from GuiGe down are filled by column name
        /// from the joined goods row.
        /// </summary>
        public int Id { get; set; }
        public int GoodId { get; set; }
        public int UserId { get; set; }
        public string UserNike { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int GoodNum { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        public string Remark { get; set; }
        public short UnitType { get; set; }
        public decimal EditPrice { get; set; }
        public string GuiGe { get; set; }
        public string Title { get; set; }
        public decimal Price1 { get; set; }
        public decimal Price2 { get; set; }
        public decimal Price3 { get; set; }
        public short IsHuoDong { get; set; }
        public decimal HPrice { get; set; }
        public string Htext { get; set; }
        public short IsHuoDong1 { get; set; }
        public decimal HPrice1 { get; set; }
        public string Htext1 { get; set; }
        public short IsHuoDong2 { get; set; }
        public decimal HPrice2 { get; set; }
        public string Htext2 { get; set; }
        public DateTime HEndTime { get; set; }
        public DateTime HEndTime1 { get; set; }
        public DateTime HEndTime2 { get; set; }
        public string Image { get; set; }
        public string Unit { get; set; }
        public string SmallUnit { get; set; }
        /// <summary>
        /// GetUserTotalPrice's query does not select it, so that method fills it from a separate
        /// goods lookup.
        /// </summary>
        public int UnitNum { get; set; }
        public string Attribute { get; set; }
        public short DefaultUnit { get; set; }
    }

    //某个商户，购物车中的商品分组以后的商品
    public class CartGoodsTempGroupModel
    {
        public CartGoodsTempGroupModel()
        { }

        public int UserId { get; set; }
        public string UserNike { get; set; }
        public List<CartGoodsTempModel> CartGoods { get; set; }
        public int Index { get; set; }
        public short HzType { get; set; }
    }
}
