// Stands in for the backend's browsing endpoints (DdlinterApi GetGoodsListNew, getKeys, GetGood,
// GetComment; MerchantApi GetMerchantList, GetMerchantGoodsList): a city's shop goods by area,
// category and search words in the order asked for, its shops by category nearest first, one
// shop's goods, one goods' detail and its comments, and the hot search keys. Lists come a page
// at a time.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StubServer
{
    public static class GoodsApi
    {
        /// <summary>Rows per page of every list here.</summary>
        const int PageSize = 5;

        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["DdlinterApi/GetGoodsListNew"] = GoodsList;
            routes["DdlinterApi/getKeys"] = c => c.Store.HotKeys.Select(k => new { Key = k }).ToList();
            routes["DdlinterApi/GetGood"] = GetGood;
            routes["DdlinterApi/GetComment"] = GetComment;
            routes["MerchantApi/GetMerchantList"] = MerchantList;
            routes["MerchantApi/GetMerchantGoodsList"] = MerchantGoodsList;
        }

        /// <summary>
        /// One page (1-based "page") of the rows as ServiceBaseModel: StatusCode 1 while rows
        /// follow, -1 on the last page and past it (the pages stop asking then).
        /// </summary>
        static object Page<T>(Call c, IEnumerable<T> rows)
        {
            var page = c.Page(rows, PageSize, out var more);
            return Reply.Ok(page, more ? 1 : -1);
        }

        /// <summary>
        /// Goods in the sort the lists offer: 0 newest, 1 cheapest, 2 nearest seller (from lng/lat),
        /// 3 most comments, 4 best selling; ties newest first.
        /// </summary>
        static IEnumerable<Goods> Sort(Store st, IEnumerable<Goods> goods, int sort, double lng, double lat)
        {
            switch (sort)
            {
                case 1:
                    return goods.OrderBy(g => g.Price).ThenByDescending(g => g.Id);
                case 2:
                    return goods.OrderBy(g => HomeApi.Metres(st.User(g.UserId), lng, lat)).ThenByDescending(g => g.Id);
                case 3:
                    return goods.OrderByDescending(g => st.Comments.Count(m => m.GoodsId == g.Id)).ThenByDescending(g => g.Id);
                case 4:
                    return goods.OrderByDescending(g => g.SoldNum).ThenByDescending(g => g.Id);
                default:
                    return goods.OrderByDescending(g => g.Id);
            }
        }

        /// <summary>
        /// Goods of the shops of cityId: of the shops in area (0: all), in category cate (first or
        /// second level; empty or 全部分类: all), whose title or brand holds the words of sreach.
        /// </summary>
        static object GoodsList(Call c)
        {
            var st = c.Store;
            int city = c.Int("cityId"), area = c.Int("area");
            string cate = c["cate"].Trim(), words = c["sreach"].Trim();
            double lng = c.Double("lng"), lat = c.Double("lat");
            var shops = HomeApi.Shops(st, city).Where(u => area == 0 || u.AreaId == area).Select(u => u.Id).ToHashSet();
            var goods = st.Goods.Where(g => shops.Contains(g.UserId)
                && (cate.Length == 0 || cate == "全部分类" || g.CateName == cate || g.CateName2 == cate)
                && (words.Length == 0 || g.Title.Contains(words) || (g.PinPai ?? string.Empty).Contains(words)));
            return Page(c, Sort(st, goods, c.Int("sort"), lng, lat).Select(g => HomeApi.GoodsRow(c, g, lng, lat)));
        }

        /// <summary>One seller's (userId) goods in the sort asked for.</summary>
        static object MerchantGoodsList(Call c)
        {
            var st = c.Store;
            var id = c.Int("userId");
            double lng = c.Double("lng"), lat = c.Double("lat");
            return Page(c, Sort(st, st.Goods.Where(g => g.UserId == id), c.Int("sort"), lng, lat).Select(g => HomeApi.GoodsRow(c, g, lng, lat)));
        }

        /// <summary>
        /// MerchantModel rows: the shops of city in category cate (a first-level name; empty or
        /// 全部分类: all), nearest first from lng/lat, newest first without a position.
        /// </summary>
        static object MerchantList(Call c)
        {
            var st = c.Store;
            var city = c.Int("city");
            var cate = c["cate"].Trim();
            double lng = c.Double("lng"), lat = c.Double("lat");
            var shops = HomeApi.Shops(st, city)
                .Where(u => cate.Length == 0 || cate == "全部分类" || st.MainCate(u) == cate)
                .OrderBy(u => HomeApi.Metres(u, lng, lat)).ThenByDescending(u => u.Id)
                .Select(u => HomeApi.MerchantRow(c, u, lng, lat));
            return Page(c, shops);
        }

        /// <summary>
        /// The app's Good for the goods page: StatusId 0 with the goods, its seller's contacts and
        /// introduction, and the logged-in account's cart count; StatusId 1 when there is no such
        /// goods. GImage is the pictures' paths, comma-separated (the page puts the picture host
        /// before each).
        /// </summary>
        static object GetGood(Call c)
        {
            var st = c.Store;
            var g = st.Goods.FirstOrDefault(x => x.Id == c.Int("id"));
            if (g == null)
            {
                return new { StatusId = 1 };
            }
            var seller = st.User(g.UserId);
            return new
            {
                StatusId = 0,
                g.Title,
                g.Price,
                GImage = g.ImagePaths(),
                g.GContent,
                g.Unit,
                g.PinPai,
                g.GuiGe,
                g.Attribute,
                GoodNum = (int)g.Stock,
                g.IsQueHuo,
                g.IsQuan,
                g.QuanPrice,
                g.QuanNum,
                g.UserId,
                UserNike = seller.Nike,
                seller.Phone,
                seller.Tel,
                Address = seller.ShouAddress,
                seller.CompInfo,
                CartNum = c.User == null ? 0 : ShopApi.CartNum(st, c.User.Id),
            };
        }

        /// <summary>
        /// CommentModel: the count of goodId's comments and one page of them, newest first; an
        /// empty page ends the list.
        /// </summary>
        static object GetComment(Call c)
        {
            var st = c.Store;
            var id = c.Int("goodId");
            var all = st.Comments.Where(m => m.GoodsId == id).OrderByDescending(m => m.Time).ThenByDescending(m => m.Id).ToList();
            var list = c.Page(all, PageSize, out _).Select(m =>
            {
                var u = st.User(m.UserId);
                return new
                {
                    u.UserAccount,
                    Avatar = c.Image(u.Avatar),
                    CreateTime = Reply.JsonDate(m.Time),
                    AContent = m.Text,
                };
            }).ToList();
            return new { commentCount = all.Count, clist = list };
        }
    }
}
