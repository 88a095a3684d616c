// Stands in for the backend's shop cart and shop order endpoints (DdlinterApi GoodAppoint,
// OrderQueDing, isDealOrder, UpAssessImg, PublicAssess; GoodsOrderApi GetShopCart,
// EditShopCartNum, DeleteShopCartGoods, DeleteShopCart, SumbitShopCart, MyShopOrder, ShopOrder,
// SuccShopOrder, CannelShopOrder, DeleteShopOrder): an account puts shops' goods in its shop cart,
// submits one order per shop (picked up, or delivered for the shop's service fee under its
// minimum), cancels it while placed, shows its QR code to the shop, which completes it (from its
// list or by scanning the code), and reviews the goods of a completed order. Only the buyer
// cancels, deletes or reviews; only the order's shop completes it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StubServer
{
    public static class ShopApi
    {
        const int PageSize = 10;

        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["DdlinterApi/GoodAppoint"] = GoodAppoint;
            routes["GoodsOrderApi/GetShopCart"] = GetShopCart;
            routes["GoodsOrderApi/EditShopCartNum"] = EditShopCartNum;
            routes["GoodsOrderApi/DeleteShopCartGoods"] = DeleteShopCartGoods;
            routes["GoodsOrderApi/DeleteShopCart"] = DeleteShopCart;
            routes["GoodsOrderApi/SumbitShopCart"] = SumbitShopCart;
            routes["GoodsOrderApi/MyShopOrder"] = c => Orders(c, o => o.UserId == c.User.Id && !o.UserDeleted, o => o.MerchantId);
            routes["GoodsOrderApi/ShopOrder"] = c => Orders(c, o => o.MerchantId == c.User.Id, o => o.UserId);
            routes["GoodsOrderApi/SuccShopOrder"] = SuccShopOrder;
            routes["GoodsOrderApi/CannelShopOrder"] = CannelShopOrder;
            routes["GoodsOrderApi/DeleteShopOrder"] = DeleteShopOrder;
            routes["DdlinterApi/OrderQueDing"] = OrderQueDing;
            routes["DdlinterApi/isDealOrder"] = IsDealOrder;
            routes["DdlinterApi/UpAssessImg"] = UpAssessImg;
            routes["DdlinterApi/PublicAssess"] = PublicAssess;
        }

        /// <summary>The cart count GoodPage shows: the pieces in the account's shop cart.</summary>
        public static int CartNum(Store st, int userId)
        {
            return st.ShopCartLines.Where(l => l.UserId == userId).Sum(l => l.Num);
        }

        /// <summary>The coupon a goods offers per order line (IsQuan), 0 when none is left.</summary>
        static decimal Quan(Goods g)
        {
            return g.IsQuan && g.QuanNum > 0 ? g.QuanPrice : 0;
        }

        /// <summary>What the account's cart lines of one shop's goods come to, at the goods' Price.</summary>
        static decimal ShopTotal(Store st, int userId, int merchantId)
        {
            return st.ShopCartLines.Where(l => l.UserId == userId)
                .Select(l => new { l, g = st.Goods.First(g => g.Id == l.GoodsId) })
                .Where(x => x.g.UserId == merchantId).Sum(x => x.g.Price * x.l.Num);
        }

        /// <summary>Adds count of goodId to the cart (to its line if there is one); Data the new cart count.</summary>
        static object GoodAppoint(Call c)
        {
            var st = c.Store;
            if (c.User == null)
            {
                return Reply.Fail("请先登录");
            }
            var g = st.Goods.FirstOrDefault(x => x.Id == c.Int("goodId"));
            if (g == null)
            {
                return Reply.Fail("商品不存在");
            }
            var count = c.Int("count");
            if (count <= 0)
            {
                return Reply.Fail("数量不正确");
            }
            if (g.UserId == c.User.Id)
            {
                return Reply.Fail("不能购买自己的商品");
            }
            var line = st.ShopCartLines.FirstOrDefault(l => l.UserId == c.User.Id && l.GoodsId == g.Id);
            if (g.IsQueHuo || (line == null ? 0 : line.Num) + count > g.Stock)
            {
                return Reply.Fail("库存不足");
            }
            if (line == null)
            {
                st.ShopCartLines.Add(new ShopCartLine { Id = Store.NextId(st.ShopCartLines, l => l.Id), UserId = c.User.Id, GoodsId = g.Id, Num = count });
            }
            else
            {
                line.Num += count;
            }
            return Reply.Ok(CartNum(st, c.User.Id));
        }

        /// <summary>
        /// List of ShopCartModel: the account's cart lines grouped by shop (the shop that got the
        /// first line first), with the shop's position and its delivery terms when it delivers.
        /// </summary>
        static object GetShopCart(Call c)
        {
            var st = c.Store;
            if (c.User == null)
            {
                return Reply.Fail("请先登录");
            }
            var groups = st.ShopCartLines.Where(l => l.UserId == c.User.Id).OrderBy(l => l.Id)
                .Select(l => new { l, g = st.Goods.First(g => g.Id == l.GoodsId) })
                .GroupBy(x => x.g.UserId)
                .Select(grp =>
                {
                    var shop = st.User(grp.Key);
                    return new
                    {
                        GoodsUserId = shop.Id,
                        GoodsUserNike = shop.Nike,
                        Lat = shop.Latitude,
                        Lng = shop.Longitude,
                        CartGoods = grp.Select(x => new
                        {
                            x.l.Id,
                            GoodsId = x.g.Id,
                            GoodNum = x.l.Num,
                            Image = c.Image(x.g.Images.FirstOrDefault()),
                            x.g.Title,
                            x.g.Price,
                            x.g.GuiGe,
                            x.g.PinPai,
                            Attribte = x.g.Attribute,
                            Quan = Quan(x.g),
                        }).ToList(),
                        Delivery = shop.DeliveryRange <= 0 ? null : new { shop.MinDeliveryPrice, shop.ServicePrice, shop.DeliveryRange },
                    };
                }).ToList();
            return Reply.Ok(groups);
        }

        /// <summary>The account's own cart line Id, or null.</summary>
        static ShopCartLine Line(Call c)
        {
            return c.User == null ? null : c.Store.ShopCartLines.FirstOrDefault(l => l.Id == c.Int("Id") && l.UserId == c.User.Id);
        }

        /// <summary>Sets a cart line's count; Data what the line's shop's goods in the cart now come to.</summary>
        static object EditShopCartNum(Call c)
        {
            var st = c.Store;
            var line = Line(c);
            if (line == null)
            {
                return Reply.Fail("购物车中没有该商品");
            }
            var num = c.Int("num");
            if (num <= 0)
            {
                return Reply.Fail("数量不正确");
            }
            var g = st.Goods.First(x => x.Id == line.GoodsId);
            if (num > g.Stock)
            {
                return Reply.Fail("库存不足");
            }
            line.Num = num;
            return Reply.Ok(ShopTotal(st, c.User.Id, g.UserId));
        }

        /// <summary>Takes a line out of the cart; Data what that shop's goods left in the cart come to.</summary>
        static object DeleteShopCartGoods(Call c)
        {
            var st = c.Store;
            var line = Line(c);
            if (line == null)
            {
                return Reply.Fail("购物车中没有该商品");
            }
            st.ShopCartLines.Remove(line);
            return Reply.Ok(ShopTotal(st, c.User.Id, st.Goods.First(x => x.Id == line.GoodsId).UserId));
        }

        /// <summary>Takes every line of the shop userId out of the cart.</summary>
        static object DeleteShopCart(Call c)
        {
            var st = c.Store;
            if (c.User == null)
            {
                return Reply.Fail("请先登录");
            }
            var shop = c.Int("userId");
            st.ShopCartLines.RemoveAll(l => l.UserId == c.User.Id && st.Goods.First(g => g.Id == l.GoodsId).UserId == shop);
            return Reply.Ok();
        }

        /// <summary>
        /// idStr "shopId|delivery,...": one order per shop of the cart lines of its goods, at the
        /// goods' Price less each line's coupon; a delivery under the shop's minimum adds its service
        /// fee. The goods' stock goes down by what was ordered and the lines leave the cart.
        /// </summary>
        static object SumbitShopCart(Call c)
        {
            var st = c.Store;
            if (c.User == null)
            {
                return Reply.Fail("请先登录");
            }
            var picks = c["idStr"].Split(',', StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split('|'))
                .Select(p => new { Shop = int.TryParse(p[0], out var id) ? id : 0, Delivery = p.Length > 1 && p[1] == "1" })
                .GroupBy(p => p.Shop).Select(p => p.First()).ToList();
            if (picks.Count == 0)
            {
                return Reply.Fail("请选择商品后提交");
            }
            var orders = new List<(ShopOrder order, List<ShopCartLine> lines)>();
            foreach (var pick in picks)
            {
                var shop = st.User(pick.Shop);
                var lines = st.ShopCartLines.Where(l => l.UserId == c.User.Id && st.Goods.First(g => g.Id == l.GoodsId).UserId == pick.Shop).ToList();
                if (shop == null || lines.Count == 0)
                {
                    return Reply.Fail("购物车中没有该商家的商品");
                }
                if (pick.Delivery && shop.DeliveryRange <= 0)
                {
                    return Reply.Fail(shop.Nike + "不提供送货上门");
                }
                var order = new ShopOrder { UserId = c.User.Id, MerchantId = shop.Id, IsDelivery = pick.Delivery, CreateTime = DateTime.Now };
                foreach (var l in lines)
                {
                    var g = st.Goods.First(x => x.Id == l.GoodsId);
                    if (g.IsQueHuo || l.Num > g.Stock)
                    {
                        return Reply.Fail(g.Title + "库存不足");
                    }
                    order.Lines.Add(new ShopOrderLine
                    {
                        GoodsId = g.Id,
                        Title = g.Title,
                        Image = g.Images.FirstOrDefault(),
                        Num = l.Num,
                        Price = g.Price,
                        Quan = Math.Min(Quan(g), g.Price * l.Num),
                    });
                }
                var goods = order.Lines.Sum(l => l.Price * l.Num);
                order.DeliveryPrice = order.IsDelivery && goods < shop.MinDeliveryPrice ? shop.ServicePrice : 0;
                order.Price = goods - order.Lines.Sum(l => l.Quan) + order.DeliveryPrice;
                orders.Add((order, lines));
            }
            foreach (var (order, lines) in orders)
            {
                order.Id = Store.NextId(st.ShopOrders, o => o.Id);
                st.ShopOrders.Add(order);
                foreach (var l in order.Lines)
                {
                    var g = st.Goods.First(x => x.Id == l.GoodsId);
                    g.Stock -= l.Num;
                    if (l.Quan > 0)
                    {
                        g.QuanNum--;
                    }
                }
                st.ShopCartLines.RemoveAll(lines.Contains);
            }
            return Reply.Ok();
        }

        /// <summary>
        /// One page of MyShopOrderModel, newest first: of the orders the filter keeps, typeId 0 the
        /// placed ones, 1 the completed ones; OrderUserNike/Id name the other side (other picks it).
        /// </summary>
        static object Orders(Call c, Func<ShopOrder, bool> mine, Func<ShopOrder, int> other)
        {
            var st = c.Store;
            if (c.User == null)
            {
                return Reply.Fail("请先登录");
            }
            var status = c.Int("typeId") == 1 ? 1 : 0;
            var all = st.ShopOrders.Where(o => o.Status == status && mine(o))
                .OrderByDescending(o => o.CreateTime).ThenByDescending(o => o.Id);
            var rows = c.Page(all, PageSize, out var more).Select(o =>
            {
                var u = st.User(other(o));
                return new
                {
                    Id = o.Id.ToString(),
                    o.Price,
                    OrderUserNike = u.Nike,
                    OrderUserId = u.Id,
                    o.IsDelivery,
                    // The viewer's VIP: a shop prints its orders with it.
                    IsVip = c.User.IsVip(),
                    UserShopOrderGoods = o.Lines.Select(l => new { GoodId = l.GoodsId, GoodTitle = l.Title, Img = c.Image(l.Image), l.IsReply }).ToList(),
                };
            }).ToList();
            return Reply.Ok(rows, more ? 1 : -1);
        }

        /// <summary>The order named by key, or null.</summary>
        static ShopOrder Order(Call c, string key)
        {
            return int.TryParse(c[key].Trim(), out var id) ? c.Store.ShopOrders.FirstOrDefault(o => o.Id == id) : null;
        }

        /// <summary>Completes a placed order of the logged-in shop: the goods count as sold. Null when done, else why not.</summary>
        static string Complete(Call c, ShopOrder o)
        {
            if (o == null)
            {
                return "订单不存在";
            }
            if (c.User == null || o.MerchantId != c.User.Id)
            {
                return "只有下单的商家才能完成订单";
            }
            if (o.Status != 0)
            {
                return o.Status == 1 ? "该订单已经完成" : "该订单已取消";
            }
            o.Status = 1;
            o.FinishTime = DateTime.Now;
            foreach (var l in o.Lines)
            {
                var g = c.Store.Goods.FirstOrDefault(x => x.Id == l.GoodsId);
                if (g != null)
                {
                    g.SoldNum += l.Num;
                }
            }
            return null;
        }

        static object SuccShopOrder(Call c)
        {
            var error = Complete(c, Order(c, "orderId"));
            return error == null ? Reply.Ok() : Reply.Fail(error);
        }

        /// <summary>The shop scanned the buyer's QR code (the order's id) and completes the order.</summary>
        static object OrderQueDing(Call c)
        {
            var error = Complete(c, Order(c, "id"));
            return error == null ? Reply.Pm(1, "订单已完成") : Reply.Pm(0, error);
        }

        /// <summary>The buyer's own order named by key, or null with the refusal in error.</summary>
        static ShopOrder Bought(Call c, string key, out string error)
        {
            var o = Order(c, key);
            error = o == null ? "订单不存在" : c.User == null || o.UserId != c.User.Id ? "只能操作自己的订单" : null;
            return error == null ? o : null;
        }

        /// <summary>The buyer cancels a placed order; its goods go back into stock.</summary>
        static object CannelShopOrder(Call c)
        {
            var o = Bought(c, "orderId", out var error);
            if (o == null)
            {
                return Reply.Fail(error);
            }
            if (o.Status != 0)
            {
                return Reply.Fail(o.Status == 1 ? "订单已完成，不能取消" : "该订单已取消");
            }
            o.Status = 2;
            foreach (var l in o.Lines)
            {
                var g = c.Store.Goods.FirstOrDefault(x => x.Id == l.GoodsId);
                if (g != null)
                {
                    g.Stock += l.Num;
                }
            }
            return Reply.Ok();
        }

        /// <summary>The buyer takes a completed (or cancelled) order off his list.</summary>
        static object DeleteShopOrder(Call c)
        {
            var o = Bought(c, "orderId", out var error);
            if (o == null)
            {
                return Reply.Fail(error);
            }
            if (o.Status == 0)
            {
                return Reply.Fail("订单未完成，不能删除");
            }
            o.UserDeleted = true;
            return Reply.Ok();
        }

        /// <summary>WatchQRCode asks whether the shop has dealt the buyer's order: status 1 once completed.</summary>
        static object IsDealOrder(Call c)
        {
            var o = Bought(c, "id", out var error);
            if (o == null)
            {
                return Reply.Pm(0, error);
            }
            return o.Status == 1 ? Reply.Pm(1, "订单已完成") : Reply.Pm(0, "订单未完成");
        }

        /// <summary>
        /// A review photo as base64 ("+" sent as "%2B"): kept, msg the name PublicAssess then gets.
        /// </summary>
        static object UpAssessImg(Call c)
        {
            if (c.User == null)
            {
                return Reply.Pm(0, "请先登录");
            }
            try
            {
                return Reply.Pm(1, c.Store.Keep(Convert.FromBase64String(c["file"])));
            }
            catch (FormatException)
            {
                return Reply.Pm(0, "图片格式不正确");
            }
        }

        /// <summary>
        /// The buyer reviews goods gid of a completed order of his not yet reviewed: start stars,
        /// AContent, and the photos img1..img3 UpAssessImg kept. The comment joins the goods' comments.
        /// </summary>
        static object PublicAssess(Call c)
        {
            var st = c.Store;
            if (c.User == null)
            {
                return Reply.Pm(0, "请先登录");
            }
            var gid = c.Int("gid");
            var line = st.ShopOrders.Where(o => o.UserId == c.User.Id && o.Status == 1).OrderBy(o => o.Id)
                .SelectMany(o => o.Lines).FirstOrDefault(l => l.GoodsId == gid && !l.IsReply);
            if (line == null)
            {
                return Reply.Pm(0, "订单完成后才能评价该商品");
            }
            var star = c.Int("start");
            var text = c["AContent"].Trim();
            if (star < 1 || star > 5 || text.Length == 0)
            {
                return Reply.Pm(0, "请填写评分和评论");
            }
            line.IsReply = true;
            st.Comments.Add(new Comment
            {
                Id = Store.NextId(st.Comments, m => m.Id),
                GoodsId = gid,
                UserId = c.User.Id,
                Star = star,
                Text = text,
                Images = new[] { c["img1"], c["img2"], c["img3"] }.Where(i => st.Uploads.ContainsKey(i)).ToList(),
                Time = DateTime.Now,
            });
            return Reply.Pm(1, "评价成功");
        }
    }
}
