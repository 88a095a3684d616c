// Stands in for the backend's receipt endpoints (GoodsOrderApi GetPrintOrder, GetPrintShopOrder;
// SalesApi GetPrintUser): what PrinterViewPage shows and BluetoothListPage prints, as OrderTjModel
// lists: a received restock order (its seller), a shop's customer order (its shop), the customers'
// lines in a salesperson's cart. Orders print for a VIP account, as their pages offer it; a cart for
// a salesperson who keeps stock (进销存), as his cart offers it. Each receipt carries the seller's
// print settings (Store's PrintSets) as header (OrderUserNike) and footer (BeiZhu); without them,
// as the app's own offline receipt does, "<name>销售单" and the order phone and address.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace StubServer
{
    public static class PrintApi
    {
        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["GoodsOrderApi/GetPrintOrder"] = GetPrintOrder;
            routes["GoodsOrderApi/GetPrintShopOrder"] = GetPrintShopOrder;
            routes["SalesApi/GetPrintUser"] = GetPrintUser;
        }

        /// <summary>The receipt's header and footer of the seller (sale: the salesperson printing, or null).</summary>
        static (string Header, string Footer) HeaderFooter(Store st, Account seller, Sales sale)
        {
            var set = st.PrintSets.FirstOrDefault(p => p.UserId == seller.Id);
            var header = string.IsNullOrWhiteSpace(set?.HeaderInfo) ? seller.Nike + "销售单" : set.HeaderInfo;
            var footer = string.IsNullOrWhiteSpace(set?.FooterInfo)
                ? "订货电话：" + seller.UserAccount + "\n地址：" + (sale == null ? seller.ShouAddress : sale.Address)
                : set.FooterInfo;
            return (header, footer);
        }

        /// <summary>Why the logged-in account may not print, or null.</summary>
        static string Refused(Call c)
        {
            if (c.User == null)
            {
                return "请重新登录";
            }
            return c.User.IsVip() ? null : "开通VIP后才能打印";
        }

        /// <summary>token, Id: the seller's restock order as a receipt (OrderApi.OrderModel's row).</summary>
        static object GetPrintOrder(Call c)
        {
            var why = Refused(c);
            if (why != null)
            {
                return Reply.Fail(why);
            }
            var o = c.Store.Orders.FirstOrDefault(x => x.Id == c["Id"] && x.SellerId == c.User.Id);
            if (o == null)
            {
                return Reply.Fail("订单不存在");
            }
            var row = JsonSerializer.SerializeToNode(OrderApi.OrderModel(c, o, true)).AsObject();
            var (header, footer) = HeaderFooter(c.Store, c.User, c.Sale);
            row["OrderUserNike"] = header;
            row["BeiZhu"] = footer;
            return Reply.Ok(new List<object> { row });
        }

        /// <summary>token, Id: the shop's customer order as a receipt, its total with the delivery fee.</summary>
        static object GetPrintShopOrder(Call c)
        {
            var why = Refused(c);
            if (why != null)
            {
                return Reply.Fail(why);
            }
            var st = c.Store;
            var o = int.TryParse(c["Id"].Trim(), out var id) ? st.ShopOrders.FirstOrDefault(x => x.Id == id && x.MerchantId == c.User.Id) : null;
            if (o == null)
            {
                return Reply.Fail("订单不存在");
            }
            var buyer = st.User(o.UserId);
            var (header, footer) = HeaderFooter(st, c.User, null);
            return Reply.Ok(new List<object>
            {
                new
                {
                    UserNike = buyer?.Nike,
                    OrderUserNike = header,
                    MovePhone = OrderApi.MovePhone(buyer),
                    Addreess = buyer?.ShouAddress,
                    o.Price,
                    BeiZhu = footer,
                    UsersOrderGoods = o.Lines.Select(l => new
                    {
                        GoodTitle = l.Title,
                        GoodNum = l.Num,
                        GoodPrice = l.Price,
                        GoodUnit = st.Goods.FirstOrDefault(g => g.Id == l.GoodsId)?.Unit,
                    }).ToList(),
                },
            });
        }

        /// <summary>
        /// token, userStr (customer ids, comma-separated): a receipt per customer of the
        /// salesperson's cart lines for him, at the prices the cart shows.
        /// </summary>
        static object GetPrintUser(Call c)
        {
            var sale = c.Sale;
            if (sale == null)
            {
                return Reply.Fail("请重新登录");
            }
            if (!sale.IsInvoicing)
            {
                return Reply.Fail("开通进销存后才能打印");
            }
            var st = c.Store;
            var ids = c["userStr"].Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var (header, footer) = HeaderFooter(st, c.User, sale);
            var receipts = SalesOrderApi.Lines(c).Where(l => ids.Contains(l.CustomerId.ToString())).OrderBy(l => l.Id)
                .GroupBy(l => l.CustomerId).Select(grp =>
                {
                    var customer = st.User(grp.Key);
                    return (object)new
                    {
                        UserNike = customer?.Nike,
                        OrderUserNike = header,
                        MovePhone = OrderApi.MovePhone(customer),
                        Addreess = customer?.ShouAddress,
                        IsSales = true,
                        SalesName = sale.Nike,
                        Price = CartApi.Total(st, grp),
                        BeiZhu = footer,
                        UsersOrderGoods = grp.Select(l =>
                        {
                            var g = st.Goods.First(x => x.Id == l.GoodsId);
                            return new
                            {
                                GoodTitle = g.Title,
                                GoodNum = l.Num,
                                GoodPrice = CartApi.LinePrice(st, l),
                                GoodGuiGe = g.GuiGe,
                                GoodsAttribte = g.Attribute,
                                GoodUnit = l.UnitType == 2 ? g.SmallUnit : g.Unit,
                            };
                        }).ToList(),
                    };
                }).ToList();
            return receipts.Count == 0 ? Reply.Fail("购物车中没有所选客户的商品") : Reply.Ok(receipts);
        }
    }
}
