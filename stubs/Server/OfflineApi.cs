// Stands in for the backend's offline endpoints (OfflineApi GetOfflineData, LoadOfflineOrder): a
// salesperson's data for ordering without a connection (his employer's goods with the prices of
// every tier, the customers in his regions as SalesApi's list picks them, their tiers, his
// settings and regions, the prices he gave, the goods each customer ordered before, the stock and
// the employer's print settings), the first time whole and later only what changed since the
// times the app sends; and the orders he took offline, placed as orders of the customers with his
// employer (Store.PlaceOrder), each once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace StubServer
{
    public static class OfflineApi
    {
        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["OfflineApi/GetOfflineData"] = GetOfflineData;
            routes["OfflineApi/LoadOfflineOrder"] = LoadOfflineOrder;
        }

        /// <summary>Whether a record changed since the sync time the app sent (none: it takes all).</summary>
        static bool Changed(DateTime time, DateTime? since)
        {
            return since == null || time > since.Value;
        }

        /// <summary>
        /// token, uTime, gTime, hzTime, sptime, bookTime, skTime: OfflineDataModel. Goods (gTime),
        /// customers (uTime), partnerships (hzTime), price tracks (sptime) and ordered-before goods
        /// (bookTime) changed since their time, all of them when it is empty; a customer who is no
        /// longer his (partnership ended, moved out of his regions) and an ended partnership come
        /// with StatusId 1, which the app deletes. His settings, regions, the stock and the print
        /// settings come whole each time (the app replaces its regions and stock with them).
        /// UpdateTime, to the second, is the time the app sends back next.
        /// </summary>
        static object GetOfflineData(Call c)
        {
            var s = c.Sale;
            if (s == null)
            {
                return Reply.Fail("请用业务员账号登录");
            }
            var st = c.Store;
            var now = DateTime.Now;
            var stamp = new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerSecond);
            DateTime? uTime = c.Time("uTime"), gTime = c.Time("gTime"), hzTime = c.Time("hzTime"),
                spTime = c.Time("sptime"), bookTime = c.Time("bookTime");
            var customers = SalesOrderApi.Customers(c).ToList();
            var mine = new HashSet<int>(customers.Select(u => u.Id));
            var partnerships = st.Partnerships.Where(p => p.SellerId == s.EmployerId && st.User(p.BuyerId) != null).ToList();
            var images = c.Base + "images/";
            var goods = st.Goods.Where(g => g.UserId == s.EmployerId).ToList();
            return Reply.Ok(new
            {
                GoodsModels = goods.Where(g => Changed(g.UpdateTime, gTime)).Select(g => GoodsModel(g, images)).ToList(),
                UserModels = partnerships.Select(p => st.User(p.BuyerId)).Distinct()
                    .Where(u => uTime == null ? mine.Contains(u.Id)
                        : Changed(u.UpdateTime, uTime) || partnerships.Any(p => p.BuyerId == u.Id && Changed(p.UpdateTime, uTime)))
                    .Select(u => UserModel(st, u, mine.Contains(u.Id), images)).ToList(),
                UsersHeZuoModels = partnerships
                    .Where(p => hzTime == null ? p.Status == 1 && mine.Contains(p.BuyerId)
                        : Changed(p.UpdateTime, hzTime) || Changed(st.User(p.BuyerId).UpdateTime, hzTime))
                    .Select(p => new
                    {
                        p.Id,
                        UserId = p.BuyerId,
                        UserNike = st.User(p.BuyerId).Nike,
                        HzType = (short)p.HzType,
                        p.UpdateTime,
                        StatusId = (short)(p.Status == 1 && mine.Contains(p.BuyerId) ? 0 : 1),
                    }).ToList(),
                UsersSale = new
                {
                    s.Id,
                    // His login: his account and his employer's name.
                    s.UserAccount,
                    ParentNike = st.User(s.EmployerId)?.Nike,
                    s.IsInvoicing,
                    // The Store's salespeople keep stock without an end date.
                    InvoicingEndTime = s.IsInvoicing ? DateTime.MaxValue : DateTime.MinValue,
                    s.Address,
                },
                SalesPriceTracks = st.PriceTracks
                    .Where(t => t.SalesId == s.Id && mine.Contains(t.CustomerId) && Changed(t.CreateTime, spTime))
                    .Select(t => new { TiUserId = t.CustomerId, t.Price, t.GoodsId, t.CreateTime, GoodsUnitType = t.UnitType }).ToList(),
                UpdateTime = stamp,
                SalesRegioinModels = s.AreaIds.Select(id => st.Region(id)).Where(r => r != null).Select(r =>
                {
                    var area = r.Level == 4 ? st.Region(r.ParentId) : r;
                    return new
                    {
                        r.Id,
                        AreaId = area?.Id ?? 0,
                        AreaName = area?.Name,
                        CircleId = r.Level == 4 ? r.Id : 0,
                        CircleName = r.Level == 4 ? r.Name : null,
                    };
                }).ToList(),
                UserBookGoods = st.Orders.Where(o => o.SellerId == s.EmployerId && mine.Contains(o.BuyerId))
                    .SelectMany(o => o.Lines.Where(l => l.Num > 0).Select(l => new { o.BuyerId, l.GoodsId, o.CreateTime }))
                    .GroupBy(x => new { x.BuyerId, x.GoodsId })
                    .Where(x => Changed(x.Max(y => y.CreateTime), bookTime))
                    .Select(x => new { x.Key.GoodsId, StatusId = (short)0, UserId = x.Key.BuyerId }).ToList(),
                GoodsStocks = goods.Select(g => new
                {
                    GoodsId = g.Id,
                    StockNum = g.Stock,
                    SmallUnitStockNum = (int)(g.Stock * Math.Max(g.UnitNum, 1)),
                }).ToList(),
                OrderPrintSet = st.PrintSets.FirstOrDefault(p => p.UserId == s.EmployerId),
            });
        }

        /// <summary>
        /// The app's GoodsServiceModel: the prices of one DefaultUnit at tiers 1-3 (Price1-3) and
        /// each tier's activity still running (IsHuoDong/HPrice/Htext/HEndTime for tier 1, ...1 for
        /// tier 2, ...2 for tier 3), ending at the end of its last day; the picture file names,
        /// fetched from ImageUrl.
        /// </summary>
        static object GoodsModel(Goods g, string images)
        {
            var unit = Store.UnitOf(g, 0);
            Activity a1 = g.ActivityFor(1, DateTime.Today), a2 = g.ActivityFor(2, DateTime.Today), a3 = g.ActivityFor(3, DateTime.Today);
            return new
            {
                g.Id,
                g.Title,
                g.CateName2,
                g.UserId,
                Price1 = Store.PerUnit(g, g.Price1, unit),
                Price2 = Store.PerUnit(g, g.Price2, unit),
                Price3 = Store.PerUnit(g, g.Price3, unit),
                g.GContent,
                GImage = string.Join(",", g.Images),
                Image = g.Images.FirstOrDefault(),
                g.GuiGe,
                g.UpdateTime,
                Description = Regex.Replace(g.GContent ?? string.Empty, "<[^>]*>", string.Empty),
                IsHuoDong = a1?.Kind ?? 0,
                HPrice = a1?.Kind == 1 ? Store.PerUnit(g, a1.Price, unit) : 0,
                Htext = a1?.Text,
                HEndTime = End(a1),
                IsHuoDong1 = a2?.Kind ?? 0,
                HPrice1 = a2?.Kind == 1 ? Store.PerUnit(g, a2.Price, unit) : 0,
                Htext1 = a2?.Text,
                HEndTime1 = End(a2),
                IsHuoDong2 = a3?.Kind ?? 0,
                HPrice2 = a3?.Kind == 1 ? Store.PerUnit(g, a3.Price, unit) : 0,
                Htext2 = a3?.Text,
                HEndTime2 = End(a3),
                g.PinPai,
                g.IsQueHuo,
                g.BarCode,
                ImageUrl = images,
                StatusId = (short)0,
                CostPrice = Store.PerUnit(g, g.CostPrice, unit),
                g.Unit,
                g.SmallUnit,
                g.UnitNum,
                g.Attribute,
                g.IsFeatured,
                DefaultUnit = unit,
            };
        }

        static DateTime End(Activity a)
        {
            return a == null ? DateTime.MinValue : a.EndDate.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>The app's UserServiceModel of a customer; StatusId 1 when no longer his.</summary>
        static object UserModel(Store st, Account u, bool mine, string images)
        {
            return new
            {
                u.Id,
                u.Phone,
                u.Tel,
                u.Nike,
                u.ShouAddress,
                u.Avatar,
                UserType = (short)u.UserType,
                u.QQ,
                u.CompInfo,
                u.PeiSong,
                ProvinceName = st.Region(u.ProvinceId)?.Name,
                CityName = st.Region(u.CityId)?.Name,
                u.AreaId,
                AreaName = st.Region(u.AreaId)?.Name,
                u.CircleId,
                CircleName = st.Region(u.CircleId)?.Name,
                ImageUrl = images,
                u.UpdateTime,
                StatusId = (short)(mine ? 0 : 1),
            };
        }

        /// <summary>An order the app made offline (UsersOrderServiceModel with its goods).</summary>
        class OfflineOrder
        {
            public string Id { get; set; }
            public int UserId { get; set; }
            public string BeiZhu { get; set; }
            public List<OfflineLine> UsersOrderGoods { get; set; }
        }

        /// <summary>A goods of an offline order (UsersOrderGoodServiceModel).</summary>
        class OfflineLine
        {
            public int GoodId { get; set; }
            public int GoodNum { get; set; }
            public short GoodUnitType { get; set; }
            public decimal GoodPrice { get; set; }
            public bool IsEditPrice { get; set; }
            public string Remark { get; set; }
        }

        /// <summary>
        /// token, list (the JSON of the offline orders with their goods): each becomes the order of
        /// its customer with the salesperson's employer, placed by him, at the tier price or the
        /// price he edited. An order already uploaded, one for a customer who is not his, and goods
        /// not his employer's or 停售 are left out, and the reply (StatusCode -1) says so.
        /// </summary>
        static object LoadOfflineOrder(Call c)
        {
            var s = c.Sale;
            if (s == null)
            {
                return Reply.Fail("请用业务员账号登录");
            }
            List<OfflineOrder> orders;
            try
            {
                orders = JsonSerializer.Deserialize<List<OfflineOrder>>(c["list"]);
            }
            catch (JsonException)
            {
                orders = null;
            }
            if (orders == null || orders.Count == 0)
            {
                return Reply.Fail("没有要上传的订单");
            }
            var st = c.Store;
            var customers = SalesOrderApi.Customers(c).ToList();
            var notes = new List<string>();
            foreach (var o in orders)
            {
                if (string.IsNullOrEmpty(o.Id) || st.Orders.Any(x => x.OfflineId == o.Id))
                {
                    notes.Add("订单" + o.Id + "已上传过");
                    continue;
                }
                var customer = customers.FirstOrDefault(u => u.Id == o.UserId);
                if (customer == null)
                {
                    notes.Add("订单" + o.Id + "的客户不是您的客户");
                    continue;
                }
                var lines = new List<CartLine>();
                foreach (var l in o.UsersOrderGoods ?? new List<OfflineLine>())
                {
                    var g = st.Goods.FirstOrDefault(x => x.Id == l.GoodId && x.UserId == s.EmployerId);
                    if (g == null || g.IsQueHuo || l.GoodNum <= 0)
                    {
                        notes.Add("订单" + o.Id + "的商品" + (g?.Title ?? l.GoodId.ToString()) + "未下单");
                        continue;
                    }
                    lines.Add(new CartLine
                    {
                        OwnerId = s.EmployerId,
                        CustomerId = customer.Id,
                        SupplierId = s.EmployerId,
                        GoodsId = g.Id,
                        Num = l.GoodNum,
                        UnitType = Store.UnitOf(g, l.GoodUnitType),
                        Remark = l.Remark,
                        EditedPrice = l.IsEditPrice && l.GoodPrice > 0 ? Store.Plain(l.GoodPrice) : null,
                    });
                }
                if (lines.Count > 0)
                {
                    st.PlaceOrder(customer.Id, s.EmployerId, s.Id, lines, o.BeiZhu).OfflineId = o.Id;
                }
            }
            return Reply.Ok(null, notes.Count > 0 ? -1 : 0, string.Join("；", notes));
        }
    }
}
