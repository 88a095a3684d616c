/*
 * Turns the rows in the temporary order-goods table into sales orders, one per customer, each with
 * line items, prices and, in the newest path, gross profit and stock deductions. GetOrderList and
 * GetAddList only build orders in memory. AddOrder and AddOrderNew also build them, then insert
 * the orders and their lines and delete the used temporary rows inside one transaction on the
 * inherited connection. They return 1 or 0. Prices come from each customer's cooperation type in
 * UsersHeZuoServiceModel, and goods marked out of stock are dropped. AddOrderNew has to insert
 * orders and lines before calling UpdateStock(List<string>), because that overload reads them back
 * from the tables.
 */
using System.Collections.Generic;
using System.Linq;
using Lorsalia.ZenroLia.DbService.Model.Expand;
using SQLite.Net;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Stores UsersOrderServiceModel rows through the inherited SQLiteSimpleCache, whose Table,
    /// GetTable, GetList, AddAll, Delete and conn members every method here relies on.
    /// </summary>
    public class UsersOrderService : SQLiteSimpleCache<UsersOrderServiceModel>
    {
        /// <summary>
        /// 获取全部数据
        /// </summary>
        /// <returns></returns>
        public List<UsersOrderServiceModel> GetAll()
        {
            return GetList(null);
        }


        /// <summary>
        /// 获取ID列表
        /// </summary>
        /// <returns></returns>
        public List<UsersOrderServiceModel> GetByIdList(List<string> idList)
        {
            // Keeps rows whose Id appears in idList.
            return GetList(a => idList.Contains(a.Id));

        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="idList"></param>
        public void DeleteByIdList(List<string> idList)
        {
            // Removes the rows whose Id appears in idList, through the inherited Delete.
            Delete(a => idList.Contains(a.Id));
        }


        /// <summary>
        /// 分页获取数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<UsersOrderServiceModel> GetByPage(int pageIndex, int pageSize)
        {
            // Passes the paging arguments on with no filter; how pageIndex is counted is decided
            // by the inherited GetList.
            return  GetList(null, pageIndex, pageSize);
        }


        /// <summary>
        /// 添加订单，并清空临时存储表里的数据
        /// </summary>
        /// <param name="uidlist"></param>
        /// <param name="loginUser"></param>
        /// <returns>返回1：为成功，0：为失败</returns>
        public int AddOrder(List<int> uidlist,string beizhu, User loginUser)
        {

            // listOrdergood gathers line items for all customers in one list, so they are inserted
            // together, and only when at least one order was produced.
            List<UsersOrderServiceModel> listOrder = new List<UsersOrderServiceModel>();
           List<UsersOrderGoodServiceModel> listOrdergood = new List<UsersOrderGoodServiceModel>();
            // Reads the temporary rows of the chosen customers and groups them by UserId, so each
            // group becomes one order; a customer with no rows forms no group.
            var list = GetTable<OrderGoodsTempServiceModel>().Where(a => uidlist.Contains(a.UserId)).GroupBy(a => a.UserId).ToList();
            if (list.Any())
            {
                // index numbers the groups that get past the empty check and goes into the order
                // number.
                int index = 0;
                foreach (var group in list)
                {
                    //获取该用户的所有数据
                    var orderGoods = group.ToList();
                    if (!orderGoods.Any())
                    {
                        continue;
                    }
                    // The order number built below is "LX", a 14-digit timestamp down to
                    // hundredths of a second, this index and the seller's SaleId. With index 3 and
                    // SaleId 15 it ends in "315", so orders made in the same hundredth of a second
                    // by one call still differ.
                    index++;
                    var userid = orderGoods[0].UserId;

                    // A customer id missing from the user table skips that group, but the group's
                    // temporary rows are still deleted at commit.
                    var user = GetTable<UserServiceModel>().Where(a => a.Id == userid).SingleOrDefault();
                    if (user == null)
                    {
                        continue;
                    }
                    //生成订单号
                    var orderno = "LX" + System.DateTime.Now.ToString("yyMMddHHmmssff") + index.ToString() + loginUser.SaleId.ToString();

                    //生成订单
                    UsersOrderServiceModel order = new UsersOrderServiceModel()
                    {

                        CreateTime = System.DateTime.Now,
                        Id = orderno,
                        Num = list.Count,
                        OrderStatus = 0,
                        OrderUserId = loginUser.UId,
                        OrderUserNike = loginUser.Nike,
                        Price = 0,
                        UpdateTime = System.DateTime.Now,
                        UserId = userid,
                        UserNike = user.Nike,
                        UserType = user.UserType,
                        IsSales = true,
                        SalesAccount = loginUser.SaleAccount,
                        SalesId = loginUser.SaleId,
                        BeiZhu = beizhu,
                        SalesName = loginUser.SaleNike,
                        UseBalance = 0,
                        UserPayment = 0,

                    };

                    //获取客户的合作类型
                    var heZu = GetTable<UsersHeZuoServiceModel>().Where(a => a.UserId == userid).SingleOrDefault();
                    // A customer with no cooperation record gets no order, and the order object
                    // built above is discarded.
                    if (heZu == null)
                    {
                        continue;
                    }

                    //计算商品金额
                    decimal pricenum = 0;
                    int goodnumindex = 0;
                    foreach (var item in orderGoods)
                    {
                        // Each row's good is loaded by id; goods with IsQueHuo set are skipped and
                        // don't count toward goodnumindex.
                        var good =GetTable<GoodsServiceModel>().Where(a => a.Id == item.GoodId).SingleOrDefault();
                        //去掉缺货商品
                        if (good.IsQueHuo) {
                            continue;
                        }
                        goodnumindex++;
                        //获取该商品的合作价格
                        decimal price = 0;
                        string htext = string.Empty;
                        // HzType 1, 2 and 3 pick Price1, Price2 or Price3. The matching
                        // promotional price HPrice, HPrice1 or HPrice2 is used instead while the
                        // activity flag is 1 and its end time has not passed. A flag of 2 with a
                        // live end time adds promotional text to the title instead. Any other
                        // HzType leaves price at 0, and the line is still kept.
                        if (heZu.HzType == 1)
                        {
                            if (good.IsHuoDong == 1 && good.HEndTime >= System.DateTime.Now)
                            {
                                price = good.HPrice;
                            }
                            else
                            {
                                price = good.Price1;
                            }
                            if (good.IsHuoDong == 2 && good.HEndTime >= System.DateTime.Now)
                            {
                                htext = good.Htext;
                            }
                        }
                        else if (heZu.HzType == 2)
                        {
                            if (good.IsHuoDong1 == 1 && good.HEndTime1 >= System.DateTime.Now)
                            {
                                price = good.HPrice1;

                            }
                            else
                            {
                                price = good.Price2;
                            }

                            if (good.IsHuoDong1 == 2 && good.HEndTime1 >= System.DateTime.Now)
                            {
                                htext = good.Htext1;
                            }
                        }
                        else if (heZu.HzType == 3)
                        {

                             if (good.IsHuoDong2 == 1 && good.HEndTime2 >= System.DateTime.Now)
                            {
                                price = good.HPrice2;

                            }
                            else
                            {
                                price = good.Price3;
                            }

                            if (good.IsHuoDong2 == 2 && good.HEndTime2 >= System.DateTime.Now)
                            {
                                htext = good.Htext2;
                            }
                        }

                        // Example: price 2.5 and GoodNum 4 add 10 to the order total.
                        pricenum += (price * item.GoodNum);

                        var img = string.Empty;
                        if (!string.IsNullOrEmpty(good.GImage))
                        {
                            // Only the first comma-separated entry of GImage becomes the line's
                            // image.
                            img = good.GImage.Split(',')[0];
                        }

                        //生产相应订单详细商品信息
                        listOrdergood.Add(new UsersOrderGoodServiceModel()
                        {
                            CreateTime = System.DateTime.Now,
                            GoodId = item.GoodId,
                            GoodNum = item.GoodNum,
                            GoodUserId = loginUser.UId,
                            GoodUserNike = loginUser.Nike,
                            OrderId = orderno,
                            UserId = user.Id,
                            GoodCate = good.CateName2,
                            GoodContent = good.GContent,
                            GoodPrice = price,
                            GoodTitle = good.Title + (!string.IsNullOrEmpty(htext) ? "（" + htext + "）" : string.Empty),
                            GoodImg = img,
                            GoodGuiGe = good.GuiGe == null ? string.Empty : good.GuiGe,
                            GoodPinPai = good.PinPai == null ? string.Empty : good.PinPai,
                            GoodBarCode = good.BarCode == null ? string.Empty : good.BarCode,
                            GoodGImage = good.GImage == null ? string.Empty : good.GImage
                        });

                    }

                    order.Price = pricenum;
                    // An order whose goods were all out of stock is not saved. Num holds
                    // list.Count, the number of customer groups in this call, not the number of
                    // lines.
                    if (goodnumindex>0) {
                        listOrder.Add(order);

                    }
                }
            }
            if (listOrder.Any())
            {
                // Orders, lines and the temporary-row delete share one transaction, so an
                // exception in any of them rolls all of them back and returns 0.
                conn.BeginTransaction();
                try
                {
                    AddAll(listOrder);
                    conn.InsertAll(listOrdergood, false);
                    // Deletes temporary rows for every id in uidlist, including customers that
                    // were skipped above.
                    GetTable<OrderGoodsTempServiceModel>().Delete(a => uidlist.Contains(a.UserId));
                    conn.Commit();
                    return 1;
                }
                catch
                {
                    conn.Rollback();
                    return 0;

                }
            }
            else {
                // With no order built (no rows found, or every group skipped), the method returns
                // 0 without starting a transaction.
                return 0;
            }
        }


        /// <summary>
        /// 获取订单列表
        /// </summary>
        /// <param name="uidlist"></param>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public List<UsersOrderServiceModel> GetOrderList(List<int> uidlist, string beizhu, User loginUser)
        {

            // Same grouping, skipping and pricing as AddOrder, but nothing is written: each kept
            // order carries its own lines in UsersOrderGoods, and the temporary rows stay in
            // place.
            List<UsersOrderServiceModel> listOrder = new List<UsersOrderServiceModel>();
            var list = GetTable<OrderGoodsTempServiceModel>().Where(a => uidlist.Contains(a.UserId)).GroupBy(a => a.UserId).ToList();
            if (list.Any())
            {
                int index = 0;
                foreach (var group in list)
                {
                    //获取该用户的所有数据
                    var orderGoods = group.ToList();
                    if (!orderGoods.Any())
                    {
                        continue;
                    }
                    index++;
                    var userid = orderGoods[0].UserId;

                    var user = GetTable<UserServiceModel>().Where(a => a.Id == userid).SingleOrDefault();
                    if (user == null)
                    {
                        continue;
                    }
                    //生成订单号
                    var orderno = "LX" + System.DateTime.Now.ToString("yyMMddHHmmssff") + index.ToString() + loginUser.SaleId.ToString();

                    //生成订单
                    UsersOrderServiceModel order = new UsersOrderServiceModel()
                    {

                        CreateTime = System.DateTime.Now,
                        Id = orderno,
                        Num = list.Count,
                        OrderStatus = 0,
                        OrderUserId = loginUser.UId,
                        OrderUserNike = loginUser.Nike,
                        Price = 0,
                        UpdateTime = System.DateTime.Now,
                        UserId = userid,
                        UserNike = user.Nike,
                        UserType = user.UserType,
                        IsSales = true,
                        SalesAccount = loginUser.SaleAccount,
                        SalesId = loginUser.SaleId,
                        BeiZhu = beizhu,
                        SalesName = loginUser.SaleNike,
                        UseBalance = 0,
                        UserPayment = 0,

                    };

                    //获取客户的合作类型
                    var heZu = GetTable<UsersHeZuoServiceModel>().Where(a => a.UserId == userid).SingleOrDefault();
                    if (heZu == null)
                    {
                        continue;
                    }

                    //计算商品金额
                    decimal pricenum = 0;
                    int goodnumindex = 0;
                    // A new list for each customer, so an order holds only its own lines, unlike
                    // the shared list in AddOrder.
                    List<UsersOrderGoodServiceModel> listOrdergood = new List<UsersOrderGoodServiceModel>();
                    foreach (var item in orderGoods)
                    {
                        var good = GetTable<GoodsServiceModel>().Where(a => a.Id == item.GoodId).SingleOrDefault();
                        //去掉缺货商品
                        if (good.IsQueHuo)
                        {
                            continue;
                        }
                        goodnumindex++;
                        //获取该商品的合作价格
                        decimal price = 0;
                        string htext = string.Empty;
                        // Same HzType price and promotional-text choice as in AddOrder.
                        if (heZu.HzType == 1)
                        {
                            if (good.IsHuoDong == 1 && good.HEndTime >= System.DateTime.Now)
                            {
                                price = good.HPrice;
                            }
                            else
                            {
                                price = good.Price1;
                            }
                            if (good.IsHuoDong == 2 && good.HEndTime >= System.DateTime.Now)
                            {
                                htext = good.Htext;
                            }
                        }
                        else if (heZu.HzType == 2)
                        {
                            if (good.IsHuoDong1 == 1 && good.HEndTime1 >= System.DateTime.Now)
                            {
                                price = good.HPrice1;

                            }
                            else
                            {
                                price = good.Price2;
                            }

                            if (good.IsHuoDong1 == 2 && good.HEndTime1 >= System.DateTime.Now)
                            {
                                htext = good.Htext1;
                            }
                        }
                        else if (heZu.HzType == 3)
                        {

                            if (good.IsHuoDong2 == 1 && good.HEndTime2 >= System.DateTime.Now)
                            {
                                price = good.HPrice2;

                            }
                            else
                            {
                                price = good.Price3;
                            }

                            if (good.IsHuoDong2 == 2 && good.HEndTime2 >= System.DateTime.Now)
                            {
                                htext = good.Htext2;
                            }
                        }

                        pricenum += (price * item.GoodNum);

                        var img = string.Empty;
                        if (!string.IsNullOrEmpty(good.GImage))
                        {
                            img = good.GImage.Split(',')[0];
                        }

                        //生产相应订单详细商品信息
                        listOrdergood.Add(new UsersOrderGoodServiceModel()
                        {
                            CreateTime = System.DateTime.Now,
                            GoodId = item.GoodId,
                            GoodNum = item.GoodNum,
                            GoodUserId = loginUser.UId,
                            GoodUserNike = loginUser.Nike,
                            OrderId = orderno,
                            UserId = user.Id,
                            GoodCate = good.CateName2,
                            GoodContent = good.GContent,
                            GoodPrice = price,
                            GoodTitle = good.Title + (!string.IsNullOrEmpty(htext) ? "（" + htext + "）" : string.Empty),
                            GoodImg = img,
                            GoodGuiGe = good.GuiGe == null ? string.Empty : good.GuiGe,
                            GoodPinPai = good.PinPai == null ? string.Empty : good.PinPai,
                            GoodBarCode = good.BarCode == null ? string.Empty : good.BarCode,
                            GoodGImage = good.GImage == null ? string.Empty : good.GImage
                        });

                    }

                    order.Price = pricenum;
                    if (goodnumindex > 0)
                    {
                        // Lines are attached only to orders that are kept.
                        order.UsersOrderGoods = listOrdergood;
                        listOrder.Add(order);

                    }
                }
            }
            // Empty when no customer had at least one in-stock line.
            return listOrder;
        }


        /// <summary>
        /// Removes a customer's orders from this table, then their line items through
        /// UsersOrderGoodService.DeleteByUser; no transaction is started here.
        /// </summary>
        public void DeleteOrderByUser(int userId)
        {
           

            Table.Delete(a => a.UserId == userId);
            //解除 绑定本地订单商品的信息
           var order =  new UsersOrderGoodService();
            order.DeleteByUser(userId);
        }

        /// <summary>
        /// Builds orders through GetAddList, then writes them in one transaction on conn. The
        /// writes are their lines, booking rows, the temporary-row delete and the stock deduction.
        /// Returns 1 after commit, and 0 when nothing was built or any step threw.
        /// </summary>
        public int AddOrderNew(List<int> uidlist, string beizhu, User loginUser)
        {

            var listOrder = GetAddList(uidlist, beizhu, loginUser);
            var orderGood = new UsersOrderGoodService();
           
            if (listOrder.Any())
            {
                List<BookGoodsServiceModel> listBook = new List<BookGoodsServiceModel>();
                // The order ids are kept for UpdateStock, which reads those orders and their lines
                // back from the tables, so it must run after the inserts below.
                List<string> oidList = listOrder.Select(a => a.Id).ToList();
                conn.BeginTransaction();
                try
                {
                    AddAll(listOrder);
                    // Each order's lines are inserted through UsersOrderGoodService. Each line
                    // also yields a BookGoodsServiceModel row with StatusId 0 for the same
                    // customer and good, and all of these rows are added in one AddList call.
                    foreach (var item in listOrder)
                    {
                        //插入该订单下面所有的商品
                         orderGood.AddAll(item.UsersOrderGoods);

                        foreach (var orderG in item.UsersOrderGoods)
                        {
                             listBook.Add(new BookGoodsServiceModel() { UserId = orderG.UserId, GoodsId = orderG.GoodId, StatusId = 0, UpdateTime = System.DateTime.Now });

                        }

                    }

                    var bookService = new BookGoodsService();
                    bookService.AddList(listBook);

                    // Clears temporary rows for every id in uidlist, then deducts stock for the
                    // saved orders before the commit.
                    GetTable<OrderGoodsTempServiceModel>().Delete(a => uidlist.Contains(a.UserId));

                    //更新库存
                    UpdateStock(oidList);
                    conn.Commit();
                    return 1;
                }
                catch (System.Exception)
                {
                    // Any exception rolls back the transaction on conn and is reported only as 0;
                    // the exception itself is dropped.
                    conn.Rollback();
                    return 0;

                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取本地订单列表
        /// </summary>
        /// <param name="uidlist"></param>
        /// <param name="beizhu"></param>
        /// <param name="loginUser"></param>
        /// <returns></returns>
        public List<UsersOrderServiceModel> GetAddList(List<int> uidlist, string beizhu, User loginUser)
        {
            // Differs from GetOrderList in three ways: the unit price depends on the unit each row
            // was sold in, a positive edited price on the row overrides it, and gross profit is
            // worked out per line and per order.
            List<UsersOrderServiceModel> listOrder = new List<UsersOrderServiceModel>();
            //获取登陆账户的所有购物车当中的数据，并根据userid进行分组
            var list = GetTable<OrderGoodsTempServiceModel>().Where(a => uidlist.Contains(a.UserId)).GroupBy(a => a.UserId).ToList();
            if (list.Any())
            {
                int index = 0;
                //对每一个UserId的数据进行处理，每一个user生成一个订单
                foreach (var group in list)
                {
                    //获取该用户的所有数据
                    var orderGoods = group.ToList();
                    if (!orderGoods.Any())
                    {
                        continue;
                    }
                    index++;
                    var userid = orderGoods[0].UserId;

                    var user = GetTable<UserServiceModel>().Where(a => a.Id == userid).SingleOrDefault();
                    if (user == null)
                    {
                        continue;
                    }
                    //生成订单号
                    var orderno = "LX" + System.DateTime.Now.ToString("yyMMddHHmmssff") + index.ToString() + loginUser.SaleId.ToString();

                    //生成订单
                    UsersOrderServiceModel order = new UsersOrderServiceModel()
                    {

                        CreateTime = System.DateTime.Now,
                        Id = orderno,
                        Num = list.Count,
                        OrderStatus = 0,
                        OrderUserId = loginUser.UId,
                        OrderUserNike = loginUser.Nike,
                        Price = 0,
                        UpdateTime = System.DateTime.Now,
                        UserId = userid,
                        UserNike = user.Nike,
                        UserType = user.UserType,
                        IsSales = true,
                        SalesAccount = loginUser.SaleAccount,
                        SalesId = loginUser.SaleId,
                        BeiZhu = beizhu,
                        SalesName = loginUser.SaleNike,
                        UseBalance = 0,
                        UserPayment = 0,

                    };

                    //获取客户的合作类型
                    var heZu = GetTable<UsersHeZuoServiceModel>().Where(a => a.UserId == userid).SingleOrDefault();
                    if (heZu == null)
                    {
                        continue;
                    }

                    //计算商品金额
                    decimal pricenum = 0, grossprofit = 0;
                    // goodnumindex counts in-stock lines, and grossprofit sums the line profits
                    // computed below.
                    int goodnumindex = 0;
                    List<UsersOrderGoodServiceModel> listOrdergood = new List<UsersOrderGoodServiceModel>();
                    //对每一个商品进行操作
                    foreach (var item in orderGoods)
                    {
                        // A good that can't be found is skipped the same way as one that is out of
                        // stock.
                        var good = GetTable<GoodsServiceModel>().Where(a => a.Id == item.GoodId).SingleOrDefault();
                        //去掉缺货商品
                        if (good == null || good.IsQueHuo)
                        {
                            continue;
                        }
                        goodnumindex++;

                        //获取该商品的合作价格
                        decimal price = good.GetUnitPrice(heZu.HzType, item.UnitType);
                        //获取活动信息
                        var hdInfo = good.GetHuoDong(heZu.HzType);

                        // Promotional text comes only from activity type 2 whose end time has not
                        // passed; the price itself comes from GetUnitPrice above.
                        string htext = string.Empty;
                        if (hdInfo.IsHuoDong == 2 && hdInfo.EndTime >= System.DateTime.Now)
                        {
                            htext = hdInfo.HText;
                        }
                        bool baseprice = false;
                        // A positive EditPrice replaces the computed unit price for the total, the
                        // line price and the profit, and the line is marked IsEditPrice. Zero or a
                        // negative value falls back to price. Example: EditPrice 8 with GoodNum 3
                        // adds 24.
                        if (item.EditPrice > 0)
                        {
                            baseprice = true;
                            //更新价格
                            pricenum += (item.EditPrice * item.GoodNum);

                        }
                        else
                        {
                            pricenum += (price * item.GoodNum);
                        }

                        var img = string.Empty;
                        if (!string.IsNullOrEmpty(good.GImage))
                        {
                            img = good.GImage.Split(',')[0];
                        }

                        //计算毛利
                        decimal profit=0;
                        //成本价
                        if (good.CostPrice>0) {
                            //单位成本
                            decimal ck_cost = good.CostPrice;
                            //选择基本单位 出库的时候要变为基本单位 
                            if (item.UnitType>0 && good.DefaultUnit != item.UnitType) {
                                //若默认单位是件,出库单位是箱
                                if (good.DefaultUnit == (int)GoodUnit.JIAN)
                                {
                                     // Cost is held per default unit and is converted when the row
                                     // was sold in a different unit. A default of JIAN divides by
                                     // UnitNum and rounds to 2 places; any other default
                                     // multiplies by UnitNum. Example: CostPrice 24, UnitNum 12,
                                     // default JIAN gives 2.00.
                                     ck_cost = System.Math.Round(good.CostPrice / good.UnitNum,2);
                                }
                                else {
                                     ck_cost = (good.CostPrice * good.UnitNum);
                                }
                            }
                            // Profit is counted only when the converted cost is positive and
                            // differs from the selling price. Example: selling at 3.00 with cost
                            // 2.00 and GoodNum 5 gives 5.00 for the line, which is added to
                            // grossprofit.
                            if (ck_cost>0 && (baseprice?item.EditPrice:price)!=ck_cost)
                            {
                                profit = ((baseprice?item.EditPrice:price) - ck_cost) * item.GoodNum;
                                grossprofit += profit;
                            }
                           
                        }
                        

                        //生产相应订单详细商品信息
                        listOrdergood.Add(new UsersOrderGoodServiceModel()
                        {
                            CreateTime = System.DateTime.Now,
                            GoodId = item.GoodId,
                            GoodNum = item.GoodNum,
                            GoodUserId = loginUser.UId,
                            GoodUserNike = loginUser.Nike,
                            OrderId = orderno,
                            UserId = user.Id,
                            GoodCate = good.CateName2,
                            GoodContent = good.GContent,
                            //价格使用本次的价格覆盖
                            GoodPrice = baseprice?item.EditPrice:price,
                            GoodTitle = good.Title + (!string.IsNullOrEmpty(htext) ? "（" + htext + "）" : string.Empty),
                            GoodImg = img,
                            GoodGuiGe = good.GuiGe == null ? string.Empty : good.GuiGe,
                            GoodPinPai = good.PinPai == null ? string.Empty : good.PinPai,
                            GoodBarCode = good.BarCode == null ? string.Empty : good.BarCode,
                            GoodGImage = good.GImage == null ? string.Empty : good.GImage,
                            IsEditPrice=baseprice,
                            Remark = item.Remark,
                            OriginalPrice = price,
                            GoodUnitNum = good.UnitNum,
                            GoodUnit = item.UnitType == 0 ? string.Empty : (item.UnitType == (int)GoodUnit.JIAN? good.Unit:good.SmallUnit),
                            GoodUnitType = item.UnitType,
                            GoodsAttribte = good.Attribute == null ? string.Empty : good.Attribute,
                            GoodsCostPrice = good.CostPrice,
                            GrossProfit = profit,
                            GoodsDefaultUnit = good.DefaultUnit
                        });

                    }

                    // UsersOrderGoods is set even on orders that are then dropped for having no
                    // in-stock line.
                    order.Price = pricenum;
                    order.GrossProfit = grossprofit;
                    order.UsersOrderGoods = listOrdergood;
                    if (goodnumindex > 0)
                    {
                       
                        listOrder.Add(order);

                    }
                }
            }
            return listOrder;
        }



        #region 处理库存

        /// <summary>
        /// 更新库存信息
        /// </summary>
        public void UpdateStock(List<string> idlist)
        {
            // Reloads the named orders and their lines from the tables, so both must already be
            // inserted. Each line lowers the matching GoodsStockService record, which is saved
            // line by line.
            var stockService = new GoodsStockService();
            var list = Table.Where(a => idlist.Contains(a.Id)).ToList();
            foreach (var item in list)
            {
                var orderGoods = GetTable<UsersOrderGoodServiceModel>().Where(a => a.OrderId == item.Id).ToList();
                foreach (var orderGood in orderGoods)
                {
                    //获取库存信息
                    var stockInfo = stockService.GetById(orderGood.GoodId);
                    //获取商品信息
                    var good = GetTable<GoodsServiceModel>().Where(a => a.Id == orderGood.GoodId).SingleOrDefault();
                    // A line whose good or stock record can't be found leaves stock unchanged.
                    if(good == null || stockInfo == null)
                    {
                        continue;
                    }
                    //商品单位
                    if (orderGood.GoodUnitType == (int)GoodUnit.XIAO)
                    {
                        // XIAO lines subtract from the small-unit count and derive StockNum from
                        // it. Example: 6 sold from 120 with UnitNum 12 leaves 114, and StockNum
                        // becomes 114 divided by 12.
                        stockInfo.SmallUnitStockNum -= orderGood.GoodNum;
                        //计算库存
                        stockInfo.StockNum = (decimal)(stockInfo.SmallUnitStockNum / good.UnitNum);
                    }
                    else
                    {
                        // Other lines subtract GoodNum from StockNum. JIAN lines also take GoodNum
                        // times UnitNum off the small-unit count, so 2 sold with UnitNum 12
                        // removes 24. Lines of any other unit type change StockNum only.
                        stockInfo.StockNum  -= orderGood.GoodNum;
                        if (orderGood.GoodUnitType == (int)GoodUnit.JIAN)
                        {
                            stockInfo.SmallUnitStockNum -= orderGood.GoodNum * good.UnitNum;
                        }
                    }
                    //消除库存
                    stockService.Update(stockInfo);
                }
            }
        }



        /// <summary>
        /// 更新库存信息
        /// </summary>
        /// <param name="idlist"></param>
        public void UpdateStock(List<string> idlist,List<UsersOrderServiceModel> list)
        {
            // Same deduction as the overload above, but it takes each order's lines from
            // UsersOrderGoods in memory instead of reading them from the tables.
            var stockService = new GoodsStockService();
            foreach (var item in list)
            {
                var orderGoods = item.UsersOrderGoods;
                foreach (var orderGood in orderGoods)
                {
                    //获取库存信息
                    var stockInfo = stockService.GetById(orderGood.GoodId);
                    //获取商品信息
                    var good = GetTable<GoodsServiceModel>().Where(a => a.Id == orderGood.GoodId).SingleOrDefault();
                    // A line whose good or stock record can't be found leaves stock unchanged.
                    if (good == null || stockInfo == null)
                    {
                        continue;
                    }
                    //商品单位
                    if (orderGood.GoodUnitType == (int)GoodUnit.XIAO)
                    {
                        // Same XIAO and JIAN arithmetic as the table-based overload: small units
                        // recompute StockNum, and JIAN lines also reduce the small-unit count by
                        // GoodNum times UnitNum.
                        stockInfo.SmallUnitStockNum -= orderGood.GoodNum;
                        //计算库存
                        stockInfo.StockNum = (decimal)(stockInfo.SmallUnitStockNum / good.UnitNum);
                    }
                    else
                    {
                        stockInfo.StockNum -= orderGood.GoodNum;
                        if (orderGood.GoodUnitType == (int)GoodUnit.JIAN)
                        {
                            stockInfo.SmallUnitStockNum -= orderGood.GoodNum * good.UnitNum;
                        }
                    }
                    //消除库存
                    stockService.Update(stockInfo);
                }
            }
        }
        #endregion
    }
}
