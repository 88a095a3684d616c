// Stands in for the backend's endpoints of a salesperson ordering for his employer's customers
// (SalesApi PlaceOrder, GetGoods, AddToCart, GetMyCart, EditCartGoodsNum, DeleteCartGoods,
// DeleteCartUser, SumbitOrder, AddTrack, GetGoodsPriceTrack, GetPlaceOrder, ReturnPlaceOrder,
// SubReturnGoods, GetUserInfo, SreachUser, GetUserMessage; GoodsOrderApi ReturnPlaceOrder,
// SubReturnGoods; DdlinterApi IntelligentOrderSreach, MergerOrder): the employer's goods at a
// customer's tier price, the salesperson's cart (CartLines with his SalesId, grouped by customer)
// with edited prices and the price tracks they leave, orders placed for a customer, returns (orders
// of negative amounts), and the order analysis that sums orders' goods for a re-order. The cart and
// order work is CartApi's and OrderApi's, with the salesperson and the customer as parameters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace StubServer
{
    public static class SalesOrderApi
    {
        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["SalesApi/PlaceOrder"] = PlaceOrder;
            routes["SalesApi/GetGoods"] = GetGoods;
            routes["SalesApi/AddToCart"] = AddToCart;
            // StatusCode 1: the salesperson keeps stock (进销存), and MyCartView offers to print.
            routes["SalesApi/GetMyCart"] = c => c.Sale == null ? Reply.Fail("请重新登录")
                : Reply.Ok(CartApi.Groups(c, Lines(c), l => l.CustomerId), c.Sale.IsInvoicing ? 1 : -1);
            routes["SalesApi/EditCartGoodsNum"] = c => CartApi.EditCartGoodsNum(c, Lines(c), l => l.CustomerId);
            routes["SalesApi/DeleteCartGoods"] = c => CartApi.DeleteCartGoods(c, Lines(c), l => l.CustomerId);
            routes["SalesApi/DeleteCartUser"] = c => CartApi.DeleteCartUser(c, Lines(c), l => l.CustomerId);
            routes["SalesApi/SumbitOrder"] = c => c.Sale == null ? Reply.Fail("请重新登录")
                : CartApi.SumbitOrder(c, Lines(c), l => l.CustomerId, c.Sale.Id);
            routes["SalesApi/AddTrack"] = AddTrack;
            routes["SalesApi/GetGoodsPriceTrack"] = GetGoodsPriceTrack;
            routes["SalesApi/GetPlaceOrder"] = GetPlaceOrder;
            routes["SalesApi/ReturnPlaceOrder"] = c => Returnable(c, Customer(c, "uId"));
            routes["GoodsOrderApi/ReturnPlaceOrder"] = c => Returnable(c, OwnCustomer(c, "uId"));
            routes["SalesApi/SubReturnGoods"] = c => SubReturnGoods(c, Customer(c, "userId"));
            routes["GoodsOrderApi/SubReturnGoods"] = c => SubReturnGoods(c, OwnCustomer(c, "userId"));
            // The seller a return goes to, for its print: the logged-in account (a salesperson's employer).
            routes["SalesApi/GetUserInfo"] = c => c.User == null ? Reply.Fail("请重新登录")
                : Reply.Ok(new { c.User.Nike, c.User.ShouAddress });
            routes["SalesApi/SreachUser"] = c => c.Sale == null ? new List<object>() : OrderApi.UserPage(c, Customers(c));
            routes["SalesApi/GetUserMessage"] = GetUserMessage;
            routes["DdlinterApi/IntelligentOrderSreach"] = IntelligentOrderSreach;
            routes["DdlinterApi/MergerOrder"] = MergerOrder;
        }

        /// <summary>
        /// The logged-in salesperson's customers: his employer's customers (Store.Customers) whose
        /// area or circle is one of his regions.
        /// </summary>
        public static IEnumerable<Account> Customers(Call c)
        {
            var sale = c.Sale;
            if (sale == null)
            {
                return Enumerable.Empty<Account>();
            }
            return c.Store.Customers(sale.EmployerId)
                .Where(u => sale.AreaIds.Contains(u.AreaId ?? 0) || sale.AreaIds.Contains(u.CircleId ?? 0));
        }

        /// <summary>The salesperson's customer the parameter key names, or null.</summary>
        static Account Customer(Call c, string key)
        {
            return Customers(c).FirstOrDefault(u => u.Id == c.Int(key));
        }

        /// <summary>The logged-in account's customer (a buyer partner) the parameter key names, or null.</summary>
        static Account OwnCustomer(Call c, string key)
        {
            return CircleApi.MyCustomer(c, key) == null ? null : c.Store.User(c.Int(key));
        }

        /// <summary>The lines of the logged-in salesperson's cart.</summary>
        public static IEnumerable<CartLine> Lines(Call c)
        {
            var sale = c.Sale;
            return sale == null ? Enumerable.Empty<CartLine>()
                : c.Store.CartLines.Where(l => l.SalesId == sale.Id && l.OwnerId == sale.EmployerId);
        }

        /// <summary>token, page, pinpai, ptype, key, barcode, uId: the employer's goods as customer uId orders them.</summary>
        static object PlaceOrder(Call c)
        {
            if (c.Sale == null)
            {
                return Reply.Fail("请重新登录");
            }
            var customer = Customer(c, "uId");
            if (customer == null)
            {
                return Reply.Fail("不是您的客户");
            }
            return Reply.Ok(CartApi.GoodsPage(c, customer.Id, c.Sale.EmployerId));
        }

        /// <summary>token, Id, tiUserId: a goods as customer tiUserId buys it.</summary>
        static object GetGoods(Call c)
        {
            var customer = Customer(c, "tiUserId");
            if (customer == null)
            {
                return Reply.Fail("不是您的客户");
            }
            return CartApi.GoodsInfo(c, customer.Id);
        }

        /// <summary>token, idStr "goodsId|num|unit,...", userId: the employer's goods into the salesperson's cart for customer userId.</summary>
        static object AddToCart(Call c)
        {
            var sale = c.Sale;
            if (sale == null)
            {
                return Reply.Fail("请重新登录");
            }
            var customer = Customer(c, "userId");
            if (customer == null)
            {
                return Reply.Fail("请选择您的客户");
            }
            return CartApi.AddLines(c.Store, sale.EmployerId, customer.Id, c["idStr"], sale.Id);
        }

        /// <summary>
        /// token, price, userId, goodsId, unitType, cartId, isAdd: the price of one unit of the cart
        /// line cartId of customer userId; isAdd (a price typed in, not picked from the track) keeps
        /// it as a price track. The reply is the customer's new total.
        /// </summary>
        static object AddTrack(Call c)
        {
            var sale = c.Sale;
            if (sale == null)
            {
                return Reply.Fail("请重新登录");
            }
            var line = Lines(c).FirstOrDefault(l => l.Id == c.Int("cartId") && l.CustomerId == c.Int("userId"));
            if (line == null)
            {
                return Reply.Fail("购物车中没有该商品");
            }
            if (!c.Decimal("price", out var price) || price <= 0)
            {
                return Reply.Fail("价格不正确");
            }
            var st = c.Store;
            line.EditedPrice = price;
            if (c.Bool("isAdd"))
            {
                st.PriceTracks.Add(new PriceTrack
                {
                    Id = Store.NextId(st.PriceTracks, t => t.Id),
                    SalesId = sale.Id,
                    CustomerId = line.CustomerId,
                    GoodsId = line.GoodsId,
                    UnitType = line.UnitType,
                    Price = price,
                    CreateTime = DateTime.Now,
                });
            }
            return Reply.Ok(CartApi.Total(st, Lines(c).Where(l => l.CustomerId == line.CustomerId)));
        }

        /// <summary>userId, goodsId, unitType: the prices the salesperson gave that customer for it, newest first, each once.</summary>
        static object GetGoodsPriceTrack(Call c)
        {
            var sale = c.Sale;
            if (sale == null)
            {
                return Reply.Fail("请重新登录");
            }
            return Reply.Ok(c.Store.PriceTracks
                .Where(t => t.SalesId == sale.Id && t.CustomerId == c.Int("userId") && t.GoodsId == c.Int("goodsId")
                    && t.UnitType == c.Int("unitType"))
                .OrderByDescending(t => t.CreateTime).ThenByDescending(t => t.Id)
                .Select(t => t.Price).Distinct().ToList());
        }

        /// <summary>tid (1 未付款, 2 已付款), userId (a customer, or 0), page: the orders the salesperson placed.</summary>
        static object GetPlaceOrder(Call c)
        {
            var sale = c.Sale;
            if (sale == null)
            {
                return new List<object>();
            }
            bool paid = c.Int("tid") == 2;
            int customer = c.Int("userId");
            return OrderApi.OrderPage(c, c.Store.Orders.Where(o => o.SalesId == sale.Id && (o.Status == 2) == paid
                && (customer == 0 || o.BuyerId == customer)), true);
        }

        /// <summary>The seller a return goes to: the salesperson's employer, or the logged-in account.</summary>
        static int SellerOf(Call c)
        {
            return c.Sale?.EmployerId ?? c.User?.Id ?? 0;
        }

        /// <summary>
        /// token, page, pinpai, key, barcode: the goods the customer may give back to the seller (the
        /// seller's it ordered before) at its prices, each row keyed by OrderGoodId.
        /// </summary>
        static object Returnable(Call c, Account customer)
        {
            if (c.User == null)
            {
                return Reply.Fail("请重新登录");
            }
            if (customer == null)
            {
                return Reply.Fail("不是您的客户");
            }
            return Reply.Ok(CartApi.GoodsPage(c, customer.Id, SellerOf(c), true));
        }

        /// <summary>
        /// token, userId, idStr "OrderGoodId|num|goodsId|unit,...": a return of the customer to the
        /// seller, an order of negative amounts at the customer's prices (placed by the salesperson,
        /// if one is logged in). Only goods the customer ordered from the seller go back.
        /// </summary>
        static object SubReturnGoods(Call c, Account customer)
        {
            if (c.User == null)
            {
                return Reply.Fail("请重新登录");
            }
            if (customer == null)
            {
                return Reply.Fail("不是您的客户");
            }
            var st = c.Store;
            var seller = SellerOf(c);
            var ordered = CartApi.Ordered(st, customer.Id);
            var lines = new List<CartLine>();
            foreach (var item in c["idStr"].Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                var f = item.Split('|');
                if (f.Length < 3 || !int.TryParse(f[1], out var num) || num <= 0 || !int.TryParse(f[2], out var gid))
                {
                    continue;
                }
                var g = st.Goods.FirstOrDefault(x => x.Id == gid);
                if (g == null || g.UserId != seller || !ordered.Contains(g.Id))
                {
                    return Reply.Fail((g?.Title ?? "该商品") + "不是" + customer.Nike + "订过的商品");
                }
                lines.Add(new CartLine
                {
                    OwnerId = seller,
                    CustomerId = customer.Id,
                    SalesId = c.Sale?.Id ?? 0,
                    SupplierId = seller,
                    GoodsId = g.Id,
                    Num = -num,
                    UnitType = Store.UnitOf(g, f.Length > 3 && int.TryParse(f[3], out var u) ? u : 0),
                });
            }
            if (lines.Count == 0)
            {
                return Reply.Fail("请选择退货的商品");
            }
            st.PlaceOrder(customer.Id, seller, c.Sale?.Id ?? 0, lines, string.Empty);
            return Reply.Ok();
        }

        /// <summary>token, page, userId: the messages of the salesperson's customer userId, or with 0 his employer's.</summary>
        static object GetUserMessage(Call c)
        {
            var sale = c.Sale;
            if (sale == null)
            {
                return Reply.Fail("请重新登录");
            }
            if (c.Int("userId") == 0)
            {
                return Reply.Ok(OrderApi.MessagePage(c, sale.EmployerId));
            }
            var customer = Customer(c, "userId");
            return customer == null ? Reply.Fail("不是您的客户") : Reply.Ok(OrderApi.MessagePage(c, customer.Id));
        }

        /// <summary>
        /// typeid (0 all, 1 未付款, 2 已付款), starttime, endtime, and the customer the parameter
        /// customerKey names (0 all): the orders the seller (a salesperson's employer) got from its
        /// customers (a salesperson's own ones).
        /// </summary>
        static IEnumerable<Order> Analysed(Call c, string customerKey)
        {
            var me = c.User;
            if (me == null)
            {
                return Enumerable.Empty<Order>();
            }
            var mine = c.Sale == null ? null : new HashSet<int>(Customers(c).Select(u => u.Id));
            int type = c.Int("typeid"), customer = c.Int(customerKey);
            DateTime? from = c.Time("starttime"), to = c.Time("endtime");
            return c.Store.Orders.Where(o => o.SellerId == me.Id && (mine == null || mine.Contains(o.BuyerId))
                && (customer == 0 || o.BuyerId == customer)
                && (type == 0 || (o.Status == 2) == (type == 2))
                && (from == null || o.CreateTime >= from) && (to == null || o.CreateTime <= to));
        }

        /// <summary>The same, and pinpai: the orders holding goods of that brand, a page of them newest first.</summary>
        static object IntelligentOrderSreach(Call c)
        {
            var brand = c["pinpai"].Trim();
            return OrderApi.OrderPage(c, Analysed(c, "userId").Where(o => brand.Length == 0 || o.Lines.Any(l => l.PinPai == brand)), true);
        }

        /// <summary>
        /// The same with the customer inUserId, multiOrderId (order ids, or empty for all), pinpai and
        /// key (in the title): the orders' goods of that brand summed by goods and unit (GoodNum
        /// ordered, SubtotalPrice they came to), at what customer userId pays for them now
        /// (GetSelGoodModel).
        /// </summary>
        static object MergerOrder(Call c)
        {
            var st = c.Store;
            var ids = c["multiOrderId"].Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            string brand = c["pinpai"].Trim(), key = c["key"].Trim();
            var buyer = c.Int("userId");
            var list = Analysed(c, "inUserId").Where(o => ids.Length == 0 || ids.Contains(o.Id))
                .SelectMany(o => o.Lines)
                .Where(l => (brand.Length == 0 || l.PinPai == brand) && (key.Length == 0 || l.Title.Contains(key, StringComparison.OrdinalIgnoreCase)))
                .GroupBy(l => (l.GoodsId, l.UnitType)).OrderBy(grp => grp.Key.GoodsId).ThenBy(grp => grp.Key.UnitType)
                .Select(grp =>
                {
                    var g = st.Goods.FirstOrDefault(x => x.Id == grp.Key.GoodsId);
                    var a = g == null ? null : st.Activity(buyer, g);
                    var unit = grp.Key.UnitType;
                    return new
                    {
                        GoodId = grp.Key.GoodsId,
                        grp.First().Title,
                        GImage = g?.ImagePaths(),
                        Price = g == null ? 0 : st.UnitPrice(buyer, g, unit) ?? 0,
                        guige = grp.First().GuiGe,
                        grp.First().PinPai,
                        grp.First().BarCode,
                        IsQueHuo = g == null || g.IsQueHuo,
                        GoodNum = grp.Sum(l => l.Num).ToString(CultureInfo.InvariantCulture),
                        IsHuoDong = a?.Kind ?? 0,
                        Htext = a?.Text,
                        HPrice = a?.Kind == 1 ? Store.PerUnit(g, a.Price, unit) : 0,
                        EndTime = a?.EndDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        SubtotalPrice = Store.Plain(grp.Sum(l => l.Price * l.Num)),
                        UnitType = unit,
                        grp.First().Unit,
                        Attribute = g?.Attribute,
                    };
                }).ToList();
            return new { TotalPrice = list.Sum(r => r.SubtotalPrice), List = list };
        }
    }
}
