// Stands in for the backend's restock-order endpoints (DdlinterApi MyOrder, OtOrder, DelMyOrder,
// DelOtherOrder, ReceiveOrder, SreachUser, GetPayment, AreadyPayment, NuPayment, CheckHasnew;
// GoodsOrderApi CheckSecondPwd; UsersApi GetUserMessage): the orders a buyer submitted and a
// seller received, by status, receiving and deleting them, the payments the seller records (with
// the buyer's balance), the second password that shows gross profit, the new-order badge and the
// user's messages, over Store's Orders, OrderPayments and Messages.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace StubServer
{
    public static class OrderApi
    {
        const int PageSize = 10;

        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["DdlinterApi/MyOrder"] = c => Orders(c, false);
            routes["DdlinterApi/OtOrder"] = c => Orders(c, true);
            routes["DdlinterApi/DelMyOrder"] = DelMyOrder;
            routes["DdlinterApi/DelOtherOrder"] = DelOtherOrder;
            routes["DdlinterApi/ReceiveOrder"] = ReceiveOrder;
            routes["DdlinterApi/SreachUser"] = SreachUser;
            routes["DdlinterApi/GetPayment"] = GetPayment;
            routes["DdlinterApi/AreadyPayment"] = c => Pay(c, 1);
            routes["DdlinterApi/NuPayment"] = c => Pay(c, 2);
            // isCheckNew: order, the received orders not received yet.
            routes["DdlinterApi/CheckHasnew"] = c => new
            {
                order = c.User == null ? 0 : c.Store.Orders.Count(o => o.SellerId == c.User.Id && o.Status == 0),
                // A shop's customer orders (客户订单) not completed yet.
                userorder = c.User == null ? 0 : c.Store.ShopOrders.Count(o => o.MerchantId == c.User.Id && o.Status == 0),
            };
            routes["GoodsOrderApi/CheckSecondPwd"] = CheckSecondPwd;
            routes["UsersApi/GetUserMessage"] = GetUserMessage;
        }

        /// <summary>The order status an OrderGoodPage tab shows: tid 0 未付款, 1 未接收, 2 已付款.</summary>
        static int StatusOf(int tid)
        {
            return tid == 0 ? 1 : tid == 1 ? 0 : 2;
        }

        /// <summary>
        /// tid, userId (the other side, or 0), page: the logged-in account's orders as seller
        /// (OtOrder) or buyer (MyOrder) in that tab's status, newest first (OrderTjModel list).
        /// </summary>
        static object Orders(Call c, bool asSeller)
        {
            var me = c.User;
            if (me == null)
            {
                return new List<object>();
            }
            int status = StatusOf(c.Int("tid")), other = c.Int("userId");
            return OrderPage(c, c.Store.Orders
                .Where(o => (asSeller ? o.SellerId : o.BuyerId) == me.Id && o.Status == status
                    && (other == 0 || (asSeller ? o.BuyerId : o.SellerId) == other)), asSeller);
        }

        /// <summary>The call's page of the orders, newest first, as OrderTjModels (OrderModel).</summary>
        public static List<object> OrderPage(Call c, IEnumerable<Order> orders, bool forSeller)
        {
            return c.Page(orders.OrderByDescending(o => o.CreateTime).ThenByDescending(o => long.TryParse(o.Id, out var n) ? n : 0),
                PageSize, out _).Select(o => OrderModel(c, o, forSeller)).ToList();
        }

        /// <summary>
        /// The app's OrderTjModel: UserId/UserNike the buyer, OrderUserNike the seller,
        /// MovePhone and Addreess the other side's; the gross profit for the seller alone.
        /// </summary>
        public static object OrderModel(Call c, Order o, bool forSeller)
        {
            var st = c.Store;
            Account buyer = st.User(o.BuyerId), seller = st.User(o.SellerId), other = forSeller ? buyer : seller;
            var sale = st.Sales.FirstOrDefault(s => s.Id == o.SalesId);
            return new
            {
                o.Id,
                UserId = o.BuyerId,
                UserNike = buyer?.Nike,
                OrderUserNike = seller?.Nike,
                CreateTime = Reply.JsonDate(o.CreateTime),
                o.Price,
                IsSales = sale != null,
                SalesName = sale?.Nike,
                BeiZhu = o.Remark,
                MovePhone = MovePhone(other),
                Addreess = other?.ShouAddress,
                o.PayInfo,
                GrossProfit = forSeller ? o.Price - o.Cost : 0,
                // The viewer's VIP, which the print action asks for.
                IsVip = (forSeller ? seller : buyer)?.IsVip() ?? false,
                UsersOrderGoods = o.Lines.Select(l => new
                {
                    GoodId = l.GoodsId,
                    UserId = o.BuyerId,
                    GoodNum = l.Num,
                    GoodPrice = l.Price,
                    GoodTitle = l.Title,
                    GoodGuiGe = l.GuiGe,
                    GoodBarCode = l.BarCode,
                    GoodUnit = l.Unit,
                }).ToList(),
            };
        }

        /// <summary>The phone an order row shows for an account: its Tel, else its mobile.</summary>
        public static string MovePhone(Account u)
        {
            return u == null ? null : string.IsNullOrEmpty(u.Tel) ? u.Phone : u.Tel;
        }

        /// <summary>The orders idstr (comma-separated ids) names that pass the test, or null if one does not.</summary>
        static List<Order> Named(Call c, Func<Order, bool> mine)
        {
            var ids = c["idstr"].Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var orders = c.Store.Orders.Where(o => ids.Contains(o.Id) && mine(o)).ToList();
            return orders.Count == 0 || orders.Count != ids.Distinct().Count() ? null : orders;
        }

        /// <summary>idstr: the buyer deletes orders of his the seller has not received; the seller is told.</summary>
        static object DelMyOrder(Call c)
        {
            var me = c.User;
            var orders = me == null ? null : Named(c, o => o.BuyerId == me.Id && o.Status == 0);
            if (orders == null)
            {
                return Reply.Pm(0, "订单不存在或已被接收");
            }
            foreach (var o in orders)
            {
                c.Store.Orders.Remove(o);
                c.Store.Message(o.SellerId, me.Id, me.Nike + "删除了订单" + o.Id);
            }
            return Reply.Pm(1, "删除成功");
        }

        /// <summary>idstr: the seller deletes orders he has not received; the buyer is told.</summary>
        static object DelOtherOrder(Call c)
        {
            var me = c.User;
            var orders = me == null ? null : Named(c, o => o.SellerId == me.Id && o.Status == 0);
            if (orders == null)
            {
                return Reply.Pm(0, "订单不存在或已被接收");
            }
            foreach (var o in orders)
            {
                c.Store.Orders.Remove(o);
                c.Store.Message(o.BuyerId, me.Id, me.Nike + "未接收您的订单" + o.Id + "，订单已删除");
            }
            return Reply.Pm(1, "删除成功");
        }

        /// <summary>idstr: the seller receives orders; they wait for payment, and the buyer is told.</summary>
        static object ReceiveOrder(Call c)
        {
            var me = c.User;
            var orders = me == null ? null : Named(c, o => o.SellerId == me.Id && o.Status == 0);
            if (orders == null)
            {
                return Reply.Pm(0, "订单不存在或已被接收");
            }
            foreach (var o in orders)
            {
                o.Status = 1;
                c.Store.Message(o.BuyerId, me.Id, me.Nike + "已接收您的订单" + o.Id + "，金额：￥" + Store.Money(o.Price));
            }
            return Reply.Pm(1, "接收成功");
        }

        /// <summary>
        /// page, tid (1 my suppliers, 2 my customers), key: the partners to filter orders by
        /// (UserInformation list).
        /// </summary>
        static object SreachUser(Call c)
        {
            var me = c.User;
            if (me == null)
            {
                return new List<object>();
            }
            var st = c.Store;
            return UserPage(c, c.Int("tid") == 1
                ? st.Partnerships.Where(p => p.Status == 1 && p.BuyerId == me.Id).Select(p => st.User(p.SellerId))
                : st.Customers(me.Id));
        }

        /// <summary>The call's page of the accounts its key names (or all), as UserInformation rows.</summary>
        public static List<object> UserPage(Call c, IEnumerable<Account> users)
        {
            var st = c.Store;
            var key = c["key"].Trim();
            return c.Page(users.Where(u => u != null && (key.Length == 0 || (u.Nike ?? string.Empty).Contains(key) || u.Phone == key))
                .OrderBy(u => u.Id), PageSize, out _)
                .Select(u => (object)new
                {
                    u.Id,
                    u.Nike,
                    Avatar = c.Image(u.Avatar),
                    ProvinceName = st.Region(u.ProvinceId)?.Name,
                    CityName = st.Region(u.CityId)?.Name,
                    AreaName = st.Region(u.AreaId)?.Name,
                    u.ShouAddress,
                }).ToList();
        }

        /// <summary>The logged-in seller's received, unpaid order orderId, or null.</summary>
        static Order Unpaid(Call c)
        {
            var me = c.User;
            return me == null ? null : c.Store.Orders.FirstOrDefault(o => o.Id == c["orderId"] && o.SellerId == me.Id && o.Status == 1);
        }

        /// <summary>orderId, typeId: OrderPayModel, what the order still owes and the buyer's balance.</summary>
        static object GetPayment(Call c)
        {
            var o = Unpaid(c);
            if (o == null)
            {
                return null;
            }
            return new { Payment = o.Owed, Balance = c.Store.Partner(o.BuyerId, o.SellerId)?.Balance ?? 0 };
        }

        static bool Amount(Call c, string key, out decimal value)
        {
            return c.Decimal(key, out value) && value >= 0;
        }

        /// <summary>
        /// orderId, payment, useBalance (balance, the balance shown, is not taken): type 1 the
        /// order is paid with payment and useBalance of the buyer's balance; type 2 it stays unpaid
        /// owing payment less useBalance. The balance goes down by useBalance; payInfo says what
        /// was paid, used and is left, and the buyer is told.
        /// </summary>
        static object Pay(Call c, int type)
        {
            var o = Unpaid(c);
            if (o == null)
            {
                return Reply.Pm(0, "订单不存在或不是未付款订单");
            }
            if (!Amount(c, "payment", out var payment) || !Amount(c, "useBalance", out var use))
            {
                return Reply.Pm(0, "请输入正确的金额");
            }
            var st = c.Store;
            var partner = st.Partner(o.BuyerId, o.SellerId);
            var balance = partner?.Balance ?? 0;
            if (use > balance)
            {
                return Reply.Pm(0, "客户余额不足");
            }
            if (type == 2 && use > payment)
            {
                return Reply.Pm(0, "使用余额不能超过未付金额");
            }
            if (partner != null)
            {
                partner.Balance -= use;
            }
            var used = use > 0 ? "，余额支付：￥" + Store.Money(use) + "，余额剩余：￥" + Store.Money(balance - use) : string.Empty;
            if (type == 1)
            {
                o.Owed = Math.Max(0, o.Owed - payment - use);
                o.Status = 2;
                o.PayInfo = "已付款：￥" + Store.Money(payment) + used;
            }
            else
            {
                o.Owed = payment - use;
                o.PayInfo = "未付款：￥" + Store.Money(o.Owed) + used;
            }
            st.OrderPayments.Add(new OrderPayment
            {
                Id = Store.NextId(st.OrderPayments, p => p.Id),
                OrderId = o.Id,
                TypeId = type,
                Amount = type == 1 ? payment : o.Owed,
                UseBalance = use,
                BalanceLeft = balance - use,
                CreateTime = DateTime.Now,
            });
            st.Message(o.BuyerId, o.SellerId, "订单" + o.Id + "：" + o.PayInfo);
            return new { status = 1, msg = "设置成功", payInfo = o.PayInfo };
        }

        /// <summary>pwd: whether it is the logged-in account's second password.</summary>
        static object CheckSecondPwd(Call c)
        {
            var me = c.User;
            if (me == null)
            {
                return Reply.Fail("请重新登录");
            }
            if (string.IsNullOrEmpty(me.SecondPwd))
            {
                return Reply.Fail("您还没有设置第二密码");
            }
            return c["pwd"] == me.SecondPwd ? Reply.Ok() : Reply.Fail("第二密码不正确");
        }

        /// <summary>token, page: the user's messages, newest first (ServiceListBaseModel of UserMessage).</summary>
        static object GetUserMessage(Call c)
        {
            var me = c.User;
            if (me == null)
            {
                return Reply.Fail("请重新登录");
            }
            return Reply.Ok(MessagePage(c, me.Id));
        }

        /// <summary>A page of userId's messages, IsHasData telling whether more follow.</summary>
        public static object MessagePage(Call c, int userId)
        {
            var st = c.Store;
            var rows = c.Page(st.Messages.Where(m => m.UserId == userId).OrderByDescending(m => m.CreateTime).ThenByDescending(m => m.Id),
                PageSize, out var more);
            return new
            {
                IsHasData = more,
                DataList = rows.Select(m => new
                {
                    SendNike = st.User(m.SendId)?.Nike,
                    MsgContent = m.Content,
                    CreateTime = m.CreateTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture),
                }).ToList(),
            };
        }
    }
}
