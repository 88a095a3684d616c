// Stands in for the backend's supplier goods admin endpoints (DdlinterApi Goods, EditQueHuo,
// GetDm, SetDm, RemoveDm, GetQuan, SetQuan, RemoveQuan, GetActitvyNew, AddActitvyNew,
// RmoveActitvyNew) and the goods view of LookGoodPage (GetGoodForlook2/3/4): a seller's own goods,
// its out-of-stock mark, DM adverts and coupons paid in LeBi (at Store.Prices' fees), and
// activities per price tier.
// Only the account that owns a goods may read or change its admin settings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace StubServer
{
    public static class SupplierApi
    {
        const int PageSize = 10;

        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["DdlinterApi/Goods"] = Goods;
            routes["DdlinterApi/EditQueHuo"] = EditQueHuo;
            routes["DdlinterApi/GetDm"] = GetDm;
            routes["DdlinterApi/SetDm"] = SetDm;
            routes["DdlinterApi/RemoveDm"] = RemoveDm;
            routes["DdlinterApi/GetQuan"] = GetQuan;
            routes["DdlinterApi/SetQuan"] = SetQuan;
            routes["DdlinterApi/RemoveQuan"] = RemoveQuan;
            routes["DdlinterApi/GetActitvyNew"] = GetActitvyNew;
            routes["DdlinterApi/AddActitvyNew"] = AddActitvyNew;
            routes["DdlinterApi/RmoveActitvyNew"] = RmoveActitvyNew;
            routes["DdlinterApi/GetGoodForlook2"] = GetGoodForlook2;
            routes["DdlinterApi/GetGoodForlook3"] = GetGoodForlook3;
            routes["DdlinterApi/GetGoodForlook4"] = GetGoodForlook4;
        }

        /// <summary>The first activity in force on any tier (lowest tier first), null if none.</summary>
        static Activity AnyActivity(Goods g)
        {
            return Enumerable.Range(1, 3).Select(t => g.ActivityFor(t, DateTime.Today)).FirstOrDefault(a => a != null);
        }

        /// <summary>
        /// The goods gid when the logged-in account owns it; otherwise null, with the reply to give.
        /// </summary>
        static Goods Owned(Call c, out object refusal)
        {
            refusal = null;
            if (c.User == null)
            {
                refusal = Reply.Pm(0, "请重新登录");
                return null;
            }
            var g = c.Store.Goods.FirstOrDefault(x => x.Id == c.Int("gid"));
            if (g == null)
            {
                refusal = Reply.Pm(0, "商品不存在");
                return null;
            }
            if (g.UserId != c.User.Id)
            {
                refusal = Reply.Pm(0, "只能管理自己的商品");
                return null;
            }
            return g;
        }

        /// <summary>Takes a fee from the account's LeBi, logged with what it paid for; false when it has too few.</summary>
        static bool Pay(Call c, decimal fee, string what)
        {
            if (c.User.LeBi < fee)
            {
                return false;
            }
            c.Store.AddLeBi(c.User, -fee, what + "扣除" + Store.Money(fee) + "乐币");
            return true;
        }

        /// <summary>List of examineGood: the logged-in seller's goods, newest first, paged.</summary>
        static object Goods(Call c)
        {
            if (c.User == null)
            {
                return new List<object>();
            }
            return c.Page(c.Store.Goods.Where(g => g.UserId == c.User.Id).OrderByDescending(g => g.Id), PageSize, out _)
                .Select(g => new
                {
                    g.Id,
                    g.Title,
                    g.Price1,
                    g.Price2,
                    g.Price3,
                    g.Price4,
                    IsHuoDong = AnyActivity(g)?.Kind ?? 0,
                    IsDm = g.DmTypeId > 0,
                    g.IsQueHuo,
                    g.IsQuan,
                    Pinpai = g.PinPai,
                    Guige = g.GuiGe,
                })
                .ToList();
        }

        /// <summary>Turns the out-of-stock mark of gid over.</summary>
        static object EditQueHuo(Call c)
        {
            var g = Owned(c, out var refusal);
            if (g == null)
            {
                return refusal;
            }
            g.IsQueHuo = !g.IsQueHuo;
            g.UpdateTime = DateTime.Now;
            return Reply.Pm(1, g.IsQueHuo ? "已标记缺货" : "已标记有货");
        }

        /// <summary>DmModel: the booked type (0 none) and the fee of each type (Store.Prices.DmFees).</summary>
        static object GetDm(Call c)
        {
            var g = Owned(c, out var refusal);
            if (g == null)
            {
                return refusal;
            }
            var fees = c.Store.Prices.DmFees;
            return new
            {
                TypeId = (int)g.DmTypeId,
                dmxinpin = fees[0],
                dmcuxiao = fees[1],
                dmremai = fees[2],
                dmqianggou = fees[3],
            };
        }

        /// <summary>Books DM type tid (1-4) for gid, paid from the owner's LeBi.</summary>
        static object SetDm(Call c)
        {
            var g = Owned(c, out var refusal);
            if (g == null)
            {
                return refusal;
            }
            var tid = c.Int("tid");
            var fees = c.Store.Prices.DmFees;
            if (tid < 1 || tid > fees.Count)
            {
                return Reply.Pm(0, "请选择DM广告类型");
            }
            if (!Pay(c, fees[tid - 1], "DM广告"))
            {
                return Reply.Pm(0, "乐币不足，请先充值");
            }
            g.DmTypeId = (short)tid;
            return Reply.Pm(1, "操作成功");
        }

        static object RemoveDm(Call c)
        {
            var g = Owned(c, out var refusal);
            if (g == null)
            {
                return refusal;
            }
            g.DmTypeId = 0;
            return Reply.Pm(1, "DM广告已取消");
        }

        /// <summary>CouponsModel: the coupon set on gid (price, count left) or, without one, the fee per coupon.</summary>
        static object GetQuan(Call c)
        {
            var g = Owned(c, out var refusal);
            if (g == null)
            {
                return refusal;
            }
            return new
            {
                isquan = g.IsQuan,
                price = g.IsQuan ? Store.Money(g.QuanPrice) : string.Empty,
                num = g.IsQuan ? g.QuanNum : 0,
                lebi = Store.Money(c.Store.Prices.QuanFee),
            };
        }

        /// <summary>Sets a coupon of price yuan, num of them, on gid; each costs Store.Prices.QuanFee LeBi.</summary>
        static object SetQuan(Call c)
        {
            var g = Owned(c, out var refusal);
            if (g == null)
            {
                return refusal;
            }
            if (!c.Decimal("price", out var price) || price <= 0)
            {
                return Reply.Pm(0, "请输入正确的优惠券价格");
            }
            if (!int.TryParse(c["num"].Trim(), out var num) || num <= 0)
            {
                return Reply.Pm(0, "请输入正确的优惠券数量");
            }
            if (!Pay(c, c.Store.Prices.QuanFee * num, "优惠券"))
            {
                return Reply.Pm(0, "乐币不足，请先充值");
            }
            g.IsQuan = true;
            g.QuanPrice = price;
            g.QuanNum = num;
            return Reply.Pm(1, "操作成功");
        }

        static object RemoveQuan(Call c)
        {
            var g = Owned(c, out var refusal);
            if (g == null)
            {
                return refusal;
            }
            if (!g.IsQuan)
            {
                return Reply.Pm(0, "该商品没有优惠券");
            }
            g.IsQuan = false;
            g.QuanPrice = 0;
            g.QuanNum = 0;
            return Reply.Pm(1, "优惠券已取消");
        }

        /// <summary>
        /// ActiveModel: per tier its activity in force (ishd 1 price, 2 text, 0 none) with price or
        /// text and end date; tier 1 unsuffixed, tiers 2 and 3 suffixed 1 and 2.
        /// </summary>
        static object GetActitvyNew(Call c)
        {
            var g = Owned(c, out var refusal);
            if (g == null)
            {
                return refusal;
            }
            var a = new Activity[3];
            for (int t = 1; t <= 3; t++)
            {
                a[t - 1] = g.ActivityFor(t, DateTime.Today);
            }
            return new
            {
                ishd = a[0]?.Kind ?? 0,
                price = a[0]?.Kind == 1 ? Store.Money(a[0].Price) : string.Empty,
                text = a[0]?.Kind == 2 ? a[0].Text : string.Empty,
                hendtime = a[0]?.EndDate ?? default(DateTime),
                ishd1 = a[1]?.Kind ?? 0,
                price1 = a[1]?.Kind == 1 ? Store.Money(a[1].Price) : string.Empty,
                text1 = a[1]?.Kind == 2 ? a[1].Text : string.Empty,
                hendtime1 = a[1]?.EndDate ?? default(DateTime),
                ishd2 = a[2]?.Kind ?? 0,
                price2 = a[2]?.Kind == 1 ? Store.Money(a[2].Price) : string.Empty,
                text2 = a[2]?.Kind == 2 ? a[2].Text : string.Empty,
                hendtime2 = a[2]?.EndDate ?? default(DateTime),
            };
        }

        /// <summary>
        /// Sets tier useTypeId's activity on gid, replacing the one before: tid 1 the price, tid 2
        /// the text txt; it runs through date (yyyy-MM-dd).
        /// </summary>
        static object AddActitvyNew(Call c)
        {
            var g = Owned(c, out var refusal);
            if (g == null)
            {
                return refusal;
            }
            var tier = c.Int("useTypeId");
            var kind = c.Int("tid");
            if (tier < 1 || tier > 3 || (kind != 1 && kind != 2))
            {
                return Reply.Pm(0, "参数错误");
            }
            if (!DateTime.TryParseExact(c["date"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var end))
            {
                return Reply.Pm(0, "请选择结束时间");
            }
            var a = new Activity { Tier = tier, Kind = (short)kind, EndDate = end };
            if (kind == 1)
            {
                if (!c.Decimal("price", out var price) || price <= 0)
                {
                    return Reply.Pm(0, "请输入正确的活动价格");
                }
                a.Price = price;
            }
            else
            {
                a.Text = c["txt"].Trim();
                if (a.Text.Length == 0)
                {
                    return Reply.Pm(0, "请设置活动内容");
                }
            }
            g.Activities.RemoveAll(x => x.Tier == tier);
            g.Activities.Add(a);
            g.UpdateTime = DateTime.Now;
            return Reply.Pm(1, "操作成功");
        }

        /// <summary>
        /// Ends tier useTypeId's activity on gid: status 1 when the goods has no activity left, 2
        /// when another tier's still runs (the list keeps its activity mark).
        /// </summary>
        static object RmoveActitvyNew(Call c)
        {
            var g = Owned(c, out var refusal);
            if (g == null)
            {
                return refusal;
            }
            var tier = c.Int("useTypeId");
            g.Activities.RemoveAll(x => x.Tier == tier);
            g.UpdateTime = DateTime.Now;
            return AnyActivity(g) == null ? Reply.Pm(1, "活动已取消") : Reply.Pm(2, "活动已取消");
        }

        /// <summary>The price tier (1-3) of the buyer's partnership with the seller, 0 when they are not partners.</summary>
        static int Tier(Store st, int buyerId, int sellerId)
        {
            return st.Partner(buyerId, sellerId)?.HzType ?? 0;
        }

        /// <summary>
        /// Good as LookGoodPage shows it to viewerId: the owner sees the goods' price and its first
        /// activity in force; a buyer of a shop sees the shop price; a partner sees its tier's price
        /// and that tier's activity. Null (the page says 商品不存在) when there is no such goods.
        /// </summary>
        static object GoodModel(Call c, int viewerId)
        {
            var st = c.Store;
            var g = st.Goods.FirstOrDefault(x => x.Id == c.Int("id"));
            if (g == null)
            {
                return null;
            }
            var owner = st.User(g.UserId);
            decimal price = g.Price;
            Activity a = null;
            if (viewerId == g.UserId)
            {
                a = AnyActivity(g);
            }
            else if (owner.UserType > 2)
            {
                var tier = Tier(st, viewerId, g.UserId);
                price = g.TierPrice(tier);
                a = g.ActivityFor(tier, DateTime.Today);
            }
            return new
            {
                StatusId = 0,
                GImage = g.ImagePaths(),
                ShowPrice = price,
                IsHuoDong = a?.Kind ?? 0,
                HPrice = a?.Kind == 1 ? a.Price : 0,
                g.Title,
                g.PinPai,
                g.GuiGe,
                GoodNum = (int)g.Stock,
                g.GContent,
                owner.Phone,
                owner.Tel,
                Address = owner.ShouAddress,
                owner.CompInfo,
            };
        }

        /// <summary>A user's view: its own, or with isDown the view of bookUserID, who ordered from it.</summary>
        static object GetGoodForlook2(Call c)
        {
            return GoodModel(c, c.Bool("isDown") ? c.Int("bookUserID") : c.User?.Id ?? 0);
        }

        /// <summary>A salesperson's view: as his employer's customer bid sees it.</summary>
        static object GetGoodForlook3(Call c)
        {
            return GoodModel(c, c.Int("bid"));
        }

        /// <summary>The seller's view of its own goods (the reviewed goods lists).</summary>
        static object GetGoodForlook4(Call c)
        {
            return GoodModel(c, c.User?.Id ?? 0);
        }
    }
}
