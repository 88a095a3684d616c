// Stands in for the backend's restock-ordering endpoints of a merchant or agent (GoodsOrderApi
// PlaceOrder, GetGoods, AddToCart, GetMyCart, EditCartGoodsNum, DeleteCartGoods, DeleteCartUser,
// SetCartGoodRemark, SumbitOrder; SalesApi EditCartRemark; DdlinterApi getBrand, getBrand2): the
// suppliers' goods at the buyer's tier price with their filters, a goods' details, and the restock
// cart over Store's CartLines, submitted as one order per supplier (Store.PlaceOrder). The cart
// handlers take the cart's lines and how they group, so a salesperson's cart (SalesOrderApi) runs
// through them too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace StubServer
{
    public static class CartApi
    {
        const int PageSize = 10;

        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["GoodsOrderApi/PlaceOrder"] = PlaceOrder;
            routes["GoodsOrderApi/GetGoods"] = GetGoods;
            routes["GoodsOrderApi/AddToCart"] = AddToCart;
            routes["GoodsOrderApi/GetMyCart"] = GetMyCart;
            routes["GoodsOrderApi/EditCartGoodsNum"] = c => EditCartGoodsNum(c, MyLines(c), l => l.SupplierId);
            routes["GoodsOrderApi/DeleteCartGoods"] = c => DeleteCartGoods(c, MyLines(c), l => l.SupplierId);
            routes["GoodsOrderApi/DeleteCartUser"] = c => DeleteCartUser(c, MyLines(c), l => l.SupplierId);
            routes["GoodsOrderApi/SetCartGoodRemark"] = SetRemark;
            routes["SalesApi/EditCartRemark"] = SetRemark;
            routes["GoodsOrderApi/SumbitOrder"] = c => c.User == null ? Reply.Fail("请重新登录")
                : SumbitOrder(c, MyLines(c), l => l.SupplierId, 0);
            // A seller's own brands (a salesperson's employer's, for his order analysis).
            routes["DdlinterApi/getBrand"] = c => c.User == null ? new List<object>()
                : Brands(c.Store.Goods.Where(g => g.UserId == c.User.Id));
            // A merchant's suppliers' brands.
            routes["DdlinterApi/getBrand2"] = c => c.User == null ? new List<object>()
                : Brands(Orderable(c.Store, c.User.Id, 0));
        }

        /// <summary>The app's BrandModel list of the goods' brands.</summary>
        static List<object> Brands(IEnumerable<Goods> goods)
        {
            return BrandNames(goods).Select(b => (object)new { PinPai = b }).ToList();
        }

        /// <summary>The goods' brands, each once, in name order.</summary>
        static List<string> BrandNames(IEnumerable<Goods> goods)
        {
            return goods.Select(g => g.PinPai).Where(b => !string.IsNullOrEmpty(b)).Distinct()
                .OrderBy(b => b, StringComparer.Ordinal).ToList();
        }

        /// <summary>The goods the buyer may order: its suppliers' (supplierId's alone, if not 0).</summary>
        public static IEnumerable<Goods> Orderable(Store st, int buyerId, int supplierId)
        {
            return st.Goods.Where(g => (supplierId == 0 || g.UserId == supplierId) && st.Partner(buyerId, g.UserId) != null)
                .OrderBy(g => g.UserId).ThenBy(g => g.Id);
        }

        /// <summary>The goods the buyer ordered before.</summary>
        public static HashSet<int> Ordered(Store st, int buyerId)
        {
            return new HashSet<int>(st.Orders.Where(o => o.BuyerId == buyerId).SelectMany(o => o.Lines).Select(l => l.GoodsId));
        }

        /// <summary>
        /// token, page, pinpai, ptype (0 all, 1 promotions, 2 featured, 3 ordered before), key,
        /// barcode, mId (one supplier, or 0 all): PlaceOrderModel, the orderable goods at the
        /// buyer's prices, with the brands and the filters' counts.
        /// </summary>
        static object PlaceOrder(Call c)
        {
            var me = c.User;
            if (me == null)
            {
                return Reply.Fail("请重新登录");
            }
            return Reply.Ok(GoodsPage(c, me.Id, c.Int("mId")));
        }

        /// <summary>
        /// PlaceOrderModel of the goods buyerId may order from supplierId (0 all its suppliers),
        /// filtered and paged as the call asks. returns: only the goods it ordered before, the
        /// ones it may give back.
        /// </summary>
        public static object GoodsPage(Call c, int buyerId, int supplierId, bool returns = false)
        {
            var st = c.Store;
            var ordered = Ordered(st, buyerId);
            var all = Orderable(st, buyerId, supplierId).Where(g => !returns || ordered.Contains(g.Id)).ToList();
            string brand = c["pinpai"].Trim(), key = c["key"].Trim(), barcode = c["barcode"].Trim();
            var ptype = c.Int("ptype");
            var list = all.Where(g => (brand.Length == 0 || g.PinPai == brand)
                && (ptype != 1 || st.Activity(buyerId, g) != null)
                && (ptype != 2 || g.IsFeatured)
                && (ptype != 3 || ordered.Contains(g.Id))
                && (key.Length == 0 || Has(g.Title, key) || Has(g.PinPai, key) || Has(g.BarCode, key))
                && (barcode.Length == 0 || g.BarCode == barcode)).ToList();
            var page = c.Page(list, PageSize, out var more);
            return new
            {
                List = page.Select(g => Row(c, g, buyerId)).ToList(),
                IsHasData = more,
                PinPaiList = BrandNames(all),
                HuoDongCount = all.Count(g => st.Activity(buyerId, g) != null),
                FeaturedCount = all.Count(g => g.IsFeatured),
                DingCount = all.Count(g => ordered.Contains(g.Id)),
                MessageCount = st.Messages.Count(m => m.UserId == buyerId),
            };
        }

        static bool Has(string text, string key)
        {
            return text != null && text.Contains(key, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The app's GoodsPlaceModel: Price is one DefaultUnit at the buyer's tier, HPrice at the
        /// tier's 特价 activity (IsHuoDong 1; 2 is a 惠 activity, Htext), UnitPrice what one of the
        /// other unit costs the buyer; OrderGoodId the row's key on ReturnGoods; IsInvoicing whether
        /// the calling salesperson keeps stock, GoodsStock the goods' stock in each unit.
        /// </summary>
        static object Row(Call c, Goods g, int buyerId)
        {
            var st = c.Store;
            var unit = Store.UnitOf(g, 0);
            var a = st.Activity(buyerId, g);
            return new
            {
                GoodId = g.Id,
                g.Title,
                GImage = c.Image(g.Images.FirstOrDefault()),
                Price = Store.PerUnit(g, st.Partner(buyerId, g.UserId).Price(g), unit),
                UnitPrice = st.UnitPrice(buyerId, g, (short)(3 - unit)) ?? 0,
                IsHuoDong = a?.Kind ?? 0,
                HPrice = a?.Kind == 1 ? Store.PerUnit(g, a.Price, unit) : 0,
                Htext = a?.Text,
                EndTime = a?.EndDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                g.GuiGe,
                g.PinPai,
                g.BarCode,
                g.IsQueHuo,
                g.Attribute,
                DefaultUnit = unit,
                g.Unit,
                g.SmallUnit,
                g.UnitNum,
                OrderGoodId = g.Id,
                IsInvoicing = c.Sale?.IsInvoicing ?? false,
                GoodsStock = new { StockNum = g.Stock, SmallUnitStockNum = (int)(g.Stock * Math.Max(g.UnitNum, 1)) },
            };
        }

        /// <summary>token, Id: PlaceGoodsApiModel, a supplier's goods at the prices the buyer pays.</summary>
        static object GetGoods(Call c)
        {
            var me = c.User;
            if (me == null)
            {
                return Reply.Fail("请重新登录");
            }
            return GoodsInfo(c, me.Id);
        }

        /// <summary>The goods Id as the buyer sees it (PlaceGoodsApiModel), or a failure.</summary>
        public static object GoodsInfo(Call c, int buyerId)
        {
            var st = c.Store;
            var g = st.Goods.FirstOrDefault(x => x.Id == c.Int("Id"));
            if (g == null || st.Partner(buyerId, g.UserId) == null)
            {
                return Reply.Fail("商品不存在或不是您供应商的商品");
            }
            var unit = Store.UnitOf(g, 0);
            var a = st.Activity(buyerId, g);
            return Reply.Ok(new
            {
                g.Title,
                GImage = g.Images.Select(c.Image).ToList(),
                Price = st.UnitPrice(buyerId, g, unit) ?? 0,
                UnitPrice = st.UnitPrice(buyerId, g, (short)(3 - unit)) ?? 0,
                DefaultUnit = unit,
                IsHuoDong = a?.Kind ?? 0,
                Htext = a?.Text,
                HEndTime = a?.EndDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                g.Unit,
                g.SmallUnit,
                g.GuiGe,
                g.BarCode,
                g.PinPai,
                g.Attribute,
                g.GContent,
            });
        }

        /// <summary>
        /// token, idStr "goodsId|num|unit,...": adds to the buyer's cart (a line of the same goods
        /// and unit grows). Lines of 0 or no number are left out; goods that are not the buyer's
        /// suppliers' or are 停售 too, and the reply (StatusCode -1) says so.
        /// </summary>
        static object AddToCart(Call c)
        {
            var me = c.User;
            if (me == null)
            {
                return Reply.Fail("请重新登录");
            }
            return AddLines(c.Store, me.Id, me.Id, c["idStr"]);
        }

        /// <summary>
        /// Adds idStr's goods to ownerId's cart for customerId at customerId's prices; salesId, when
        /// not 0, to that salesperson's cart, which takes his employer ownerId's goods alone.
        /// </summary>
        public static object AddLines(Store st, int ownerId, int customerId, string idStr, int salesId = 0)
        {
            int added = 0, refused = 0;
            foreach (var item in idStr.Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                var f = item.Split('|');
                if (f.Length < 2 || !int.TryParse(f[0], out var gid) || !int.TryParse(f[1], out var num) || num <= 0)
                {
                    continue;
                }
                var g = st.Goods.FirstOrDefault(x => x.Id == gid);
                if (g == null || g.IsQueHuo || st.Partner(customerId, g.UserId) == null || (salesId != 0 && g.UserId != ownerId))
                {
                    refused++;
                    continue;
                }
                var unit = Store.UnitOf(g, f.Length > 2 && int.TryParse(f[2], out var u) ? u : 0);
                var line = st.CartLines.FirstOrDefault(l => l.OwnerId == ownerId && l.CustomerId == customerId
                    && l.SalesId == salesId && l.GoodsId == gid && l.UnitType == unit);
                if (line == null)
                {
                    st.CartLines.Add(new CartLine
                    {
                        Id = Store.NextId(st.CartLines, l => l.Id),
                        OwnerId = ownerId,
                        CustomerId = customerId,
                        SalesId = salesId,
                        SupplierId = g.UserId,
                        GoodsId = gid,
                        Num = num,
                        UnitType = unit,
                    });
                }
                else
                {
                    line.Num += num;
                }
                added++;
            }
            if (added == 0)
            {
                return Reply.Fail(refused > 0 ? "商品已停售或不可订购" : "请输入商品数量");
            }
            if (refused > 0)
            {
                return Reply.Ok(null, -1, "已加入购物车，" + refused + "件商品已停售或不可订购");
            }
            return Reply.Ok();
        }

        /// <summary>The lines of the logged-in user's own cart.</summary>
        static IEnumerable<CartLine> MyLines(Call c)
        {
            var me = c.User;
            return me == null ? Enumerable.Empty<CartLine>()
                : c.Store.CartLines.Where(l => l.OwnerId == me.Id && l.CustomerId == me.Id && l.SalesId == 0);
        }

        /// <summary>What one unit of a cart line costs its customer: the edited price, else the tier price.</summary>
        public static decimal LinePrice(Store st, CartLine l)
        {
            var g = st.Goods.First(x => x.Id == l.GoodsId);
            return l.EditedPrice ?? st.UnitPrice(l.CustomerId, g, l.UnitType) ?? 0;
        }

        public static decimal Total(Store st, IEnumerable<CartLine> lines)
        {
            return Store.Plain(lines.Sum(l => LinePrice(st, l) * l.Num));
        }

        /// <summary>token: the cart's lines by supplier (CartModel list), in the order first added.</summary>
        static object GetMyCart(Call c)
        {
            if (c.User == null)
            {
                return Reply.Fail("请重新登录");
            }
            return Reply.Ok(Groups(c, MyLines(c), l => l.SupplierId));
        }

        /// <summary>The app's CartModel list: lines grouped by groupOf (a supplier, or a customer), with their goods.</summary>
        public static List<object> Groups(Call c, IEnumerable<CartLine> lines, Func<CartLine, int> groupOf)
        {
            var st = c.Store;
            return lines.OrderBy(l => l.Id).GroupBy(groupOf).Select(grp => (object)new
            {
                GoodsUserId = grp.Key,
                GoodsUserNike = st.User(grp.Key)?.Nike,
                CartGoods = grp.Select(l =>
                {
                    var g = st.Goods.First(x => x.Id == l.GoodsId);
                    return new
                    {
                        l.Id,
                        l.GoodsId,
                        GoodNum = l.Num,
                        l.UnitType,
                        Unit = l.UnitType == 2 ? g.SmallUnit : g.Unit,
                        Image = c.Image(g.Images.FirstOrDefault()),
                        g.Title,
                        Price = LinePrice(st, l),
                        g.GuiGe,
                        l.Remark,
                        g.Attribute,
                    };
                }).ToList(),
            }).ToList();
        }

        /// <summary>
        /// token, Id, num: the count of one of the cart's lines; the reply is the new total of its
        /// group (groupOf: its supplier, or a salesperson's customer).
        /// </summary>
        public static object EditCartGoodsNum(Call c, IEnumerable<CartLine> cart, Func<CartLine, int> groupOf)
        {
            var line = cart.FirstOrDefault(l => l.Id == c.Int("Id"));
            if (line == null)
            {
                return Reply.Fail("购物车中没有该商品");
            }
            var num = c.Int("num");
            if (num <= 0)
            {
                return Reply.Fail("数量不正确");
            }
            line.Num = num;
            return Reply.Ok(Total(c.Store, cart.Where(l => groupOf(l) == groupOf(line))));
        }

        /// <summary>token, Id: deletes one of the cart's lines; the reply is what its group's lines still come to.</summary>
        public static object DeleteCartGoods(Call c, IEnumerable<CartLine> cart, Func<CartLine, int> groupOf)
        {
            var line = cart.FirstOrDefault(l => l.Id == c.Int("Id"));
            if (line == null)
            {
                return Reply.Fail("购物车中没有该商品");
            }
            c.Store.CartLines.Remove(line);
            return Reply.Ok(Total(c.Store, cart.Where(l => groupOf(l) == groupOf(line))));
        }

        /// <summary>token, userId: deletes the cart's lines of that group (a supplier, or a customer).</summary>
        public static object DeleteCartUser(Call c, IEnumerable<CartLine> cart, Func<CartLine, int> groupOf)
        {
            var lines = cart.Where(l => groupOf(l) == c.Int("userId")).ToList();
            if (lines.Count == 0)
            {
                return Reply.Fail("购物车中没有该供应商的商品");
            }
            c.Store.CartLines.RemoveAll(lines.Contains);
            return Reply.Ok();
        }

        /// <summary>token, Id, remark: a line's remark, kept on its order line.</summary>
        static object SetRemark(Call c)
        {
            var me = c.User;
            var line = me == null ? null : c.Store.CartLines.FirstOrDefault(l => l.Id == c.Int("Id") && l.OwnerId == me.Id);
            if (line == null)
            {
                return Reply.Fail("购物车中没有该商品");
            }
            line.Remark = c["remark"].Trim();
            return Reply.Ok();
        }

        /// <summary>
        /// token, idStr (group ids, comma-separated: suppliers, or a salesperson's customers),
        /// reMark: one order per group from the cart's lines (each group is one customer's lines of
        /// one supplier), which leave the cart; each supplier gets a message. salesId: the
        /// salesperson placing them, or 0. Nothing is ordered while a supplier is no longer the
        /// customer's partner or one of its goods is 停售.
        /// </summary>
        public static object SumbitOrder(Call c, IEnumerable<CartLine> cart, Func<CartLine, int> groupOf, int salesId)
        {
            var st = c.Store;
            var groups = new List<List<CartLine>>();
            foreach (var id in c["idStr"].Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                var lines = cart.Where(l => int.TryParse(id, out var gid) && groupOf(l) == gid).ToList();
                if (lines.Count == 0)
                {
                    continue;
                }
                var error = CheckLines(st, lines[0].CustomerId, lines);
                if (error != null)
                {
                    return Reply.Fail(error);
                }
                groups.Add(lines);
            }
            if (groups.Count == 0)
            {
                return Reply.Fail("购物车中没有所选供应商的商品");
            }
            foreach (var lines in groups)
            {
                st.PlaceOrder(lines[0].CustomerId, lines[0].SupplierId, salesId, lines, c["reMark"].Trim());
            }
            return Reply.Ok();
        }

        /// <summary>Why lines of one supplier cannot be ordered for customerId, or null.</summary>
        public static string CheckLines(Store st, int customerId, List<CartLine> lines)
        {
            var supplier = lines[0].SupplierId;
            if (st.Partner(customerId, supplier) == null)
            {
                return "已不是" + st.User(supplier)?.Nike + "的合作客户，请删除其商品";
            }
            var stopped = lines.Select(l => st.Goods.First(g => g.Id == l.GoodsId)).FirstOrDefault(g => g.IsQueHuo);
            return stopped == null ? null : stopped.Title + "已停售，请删除后再提交";
        }
    }
}
