// Stands in for the backend's region and home-page endpoints (DdlinterApi GetAreaByName,
// GetCityArea, GetArea; MerchantApi GetCityList, Index, GetMerchantTop): the region tree and the
// cities by letter, and a city's banners, newest shop goods and nearest merchants by category.
// Its goods and merchant rows, shops of a city and distance serve GoodsApi's lists too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace StubServer
{
    public static class HomeApi
    {
        /// <summary>How many goods and merchants the home page shows per category.</summary>
        const int PerCate = 5;

        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["DdlinterApi/GetAreaByName"] = GetAreaByName;
            // parentId's children (0: the provinces); the app's level values differ by page.
            routes["DdlinterApi/GetCityArea"] = c => Children(c.Store, c.Int("parentId"));
            routes["DdlinterApi/GetArea"] = c => Children(c.Store, c.Int("cityId"));
            routes["MerchantApi/GetCityList"] = GetCityList;
            routes["MerchantApi/Index"] = Index;
            routes["MerchantApi/GetMerchantTop"] = GetMerchantTop;
        }

        /// <summary>The app's Region: Id, Name, ParentId.</summary>
        static object RegionModel(Region r)
        {
            return new { r.Id, r.Name, r.ParentId };
        }

        static List<object> Children(Store st, int parentId)
        {
            return st.Regions.Where(r => parentId == 0 ? r.Level == 1 : r.ParentId == parentId)
                .OrderBy(r => r.Id).Select(RegionModel).ToList();
        }

        /// <summary>The city named cityName (as the location service gives it, "成都市" or "成都").</summary>
        static object GetAreaByName(Call c)
        {
            var name = c["cityName"].Trim().TrimEnd('市');
            var city = c.Store.Regions.FirstOrDefault(r => r.Level == 2 && r.Name.TrimEnd('市') == name);
            return city == null ? Reply.Fail("暂未开通该城市") : Reply.Ok(RegionModel(city));
        }

        /// <summary>Cities grouped by initial letter, letters in order.</summary>
        static object GetCityList(Call c)
        {
            return c.Store.Regions.Where(r => r.Level == 2).OrderBy(r => r.Letter).ThenBy(r => r.Id)
                .GroupBy(r => (r.Letter ?? "#").ToUpperInvariant())
                .ToDictionary(g => g.Key, g => g.Select(RegionModel).ToList());
        }

        /// <summary>Shops (merchants, type 2) of a city.</summary>
        public static IEnumerable<Account> Shops(Store st, int cityId)
        {
            return st.Users.Where(u => u.UserType == 2 && u.CityId == cityId);
        }

        /// <summary>
        /// IndexShowList: banners, the eight first-level categories, and per category the newest
        /// goods (highest ids) of the city's shops, at the shop price, with the distance from lng/lat.
        /// </summary>
        static object Index(Call c)
        {
            var st = c.Store;
            var city = c.Int("city");
            double lng = c.Double("lng"), lat = c.Double("lat");
            var shops = Shops(st, city).ToDictionary(u => u.Id);
            var goods = new List<object>();
            foreach (var cate in st.Categories.Keys)
            {
                goods.AddRange(st.Goods
                    .Where(g => g.CateName == cate && shops.ContainsKey(g.UserId))
                    .OrderByDescending(g => g.Id)
                    .Take(PerCate)
                    .Select(g => GoodsRow(c, g, lng, lat)));
            }
            var ads = st.Ads.Where(a => a.CityId == 0 || a.CityId == city)
                .Select(a => new { Url = c.Image(a.Image) }).ToList();
            return Reply.Ok(new { GoodList = goods, AdInfo = ads, CateList = st.Categories.Keys.ToList(), BindTime = DateTime.Now });
        }

        /// <summary>List of MerchantModel: per category the city's nearest shops (newest without a position).</summary>
        static object GetMerchantTop(Call c)
        {
            var st = c.Store;
            double lng = c.Double("lng"), lat = c.Double("lat");
            var list = Shops(st, c.Int("city"))
                .GroupBy(u => st.MainCate(u))
                .SelectMany(g => g.OrderBy(u => Metres(u, lng, lat)).ThenByDescending(u => u.Id).Take(PerCate))
                .Select(u => MerchantRow(c, u, lng, lat))
                .ToList();
            return Reply.Ok(list);
        }

        /// <summary>The app's ShowGood: a goods row at the shop price, with its seller's address and distance.</summary>
        public static object GoodsRow(Call c, Goods g, double lng, double lat)
        {
            var seller = c.Store.User(g.UserId);
            return new
            {
                g.Id,
                Price = "￥" + Store.Money(g.Price),
                g.Title,
                Distance = Distance(seller, lng, lat),
                GImage = c.Image(g.Images.FirstOrDefault()),
                Address = seller.ShouAddress,
                OrderNum = "销量(" + g.SoldNum + ")",
                ReplyNum = "评论(" + c.Store.Comments.Count(m => m.GoodsId == g.Id) + ")",
                g.CateName,
                g.IsDelivery,
                g.IsQueHuo,
            };
        }

        /// <summary>The app's MerchantModel of a shop, with its distance from lng/lat.</summary>
        public static object MerchantRow(Call c, Account u, double lng, double lat)
        {
            return new
            {
                u.Id,
                Nick = u.Nike,
                u.MinDeliveryPrice,
                u.DeliveryRange,
                CateName = c.Store.MainCate(u),
                Avatar = c.Image(u.Avatar),
                Address = u.ShouAddress,
                Distance = Distance(u, lng, lat),
            };
        }

        /// <summary>Great-circle distance in metres; infinity when either position is unknown (0,0).</summary>
        public static double Metres(Account u, double lng, double lat)
        {
            if ((lng == 0 && lat == 0) || (u.Longitude == 0 && u.Latitude == 0))
            {
                return double.PositiveInfinity;
            }
            const double r = 6371000, rad = Math.PI / 180;
            double dLat = (u.Latitude - lat) * rad, dLng = (u.Longitude - lng) * rad;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(lat * rad) * Math.Cos(u.Latitude * rad) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * r * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        /// <summary>"850m", "3.2km", or empty when unknown.</summary>
        public static string Distance(Account u, double lng, double lat)
        {
            var m = Metres(u, lng, lat);
            if (double.IsInfinity(m))
            {
                return string.Empty;
            }
            return m < 1000 ? ((int)m) + "m" : (m / 1000).ToString("0.0", CultureInfo.InvariantCulture) + "km";
        }
    }
}
