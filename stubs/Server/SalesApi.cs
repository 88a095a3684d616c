// Stands in for the backend's salesperson endpoints (SalesApi GetUserList, GetSignUser,
// AddSignUser, UpdateSignUser, UpdateSignLeave; GoodsOrderApi GetMySales, GetSalesSign,
// GetMySignUser): a salesperson's customers (his employer's customers in his regions, nearest
// first), his visits at them (sign in by location within Store.SignDistance or freely, with photos
// kept under /images; the stay reported while in range, then the leaving), and for an agent or
// factory its salespeople with today's orders, the customers each visited on a day and one visit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace StubServer
{
    public static class SalesApi
    {
        const int PageSize = 10;

        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["SalesApi/GetUserList"] = GetUserList;
            routes["SalesApi/GetSignUser"] = GetSignUser;
            routes["SalesApi/AddSignUser"] = AddSignUser;
            routes["SalesApi/UpdateSignUser"] = c => CloseVisit(c, false);
            routes["SalesApi/UpdateSignLeave"] = c => CloseVisit(c, true);
            routes["GoodsOrderApi/GetMySales"] = GetMySales;
            routes["GoodsOrderApi/GetSalesSign"] = GetSalesSign;
            routes["GoodsOrderApi/GetMySignUser"] = GetMySignUser;
        }

        /// <summary>The region tab asked for (sid), the salesperson's first region when sid is not his.</summary>
        static int Region(Call c, Sales s)
        {
            var sid = c.Int("sid");
            return s.AreaIds.Contains(sid) ? sid : s.AreaIds.FirstOrDefault();
        }

        /// <summary>The salesperson's regions as the page's tabs (SalesAreaModel), on the first call only.</summary>
        static object Tabs(Call c, Sales s)
        {
            if (!c.Bool("isFrist"))
            {
                return null;
            }
            return s.AreaIds.Select(id => new { Id = id, AreaName = c.Store.Region(id)?.Name }).ToList();
        }

        /// <summary>The salesperson's visit at the customer on the day, or null.</summary>
        static SignIn Visit(Store st, int salesId, int customerId, DateTime day)
        {
            return st.SignIns.LastOrDefault(v => v.SalesId == salesId && v.CustomerId == customerId && v.SignTime.Date == day.Date);
        }

        /// <summary>How long the visit lasted, from the sign-in to the leaving or the last stay report.</summary>
        static string Stay(SignIn v)
        {
            var end = v.LeaveTime ?? v.StayTime ?? v.SignTime;
            var minutes = Math.Max(0, (int)(end - v.SignTime).TotalMinutes);
            return minutes < 60 ? minutes + "分钟" : minutes / 60 + "小时" + minutes % 60 + "分钟";
        }

        /// <summary>
        /// The app's UserInformation of a customer row: name, avatar, address, position, phones,
        /// and the visit of the day (IsSign, SignId, SignTime the stay).
        /// </summary>
        static object Customer(Call c, Account u, SignIn v)
        {
            var st = c.Store;
            return new
            {
                u.Id,
                u.Nike,
                Avatar = c.Image(u.Avatar),
                u.Phone,
                u.Tel,
                ProvinceName = st.Region(u.ProvinceId)?.Name,
                CityName = st.Region(u.CityId)?.Name,
                AreaName = st.Region(u.AreaId)?.Name,
                CircleName = st.Region(u.CircleId)?.Name,
                u.ShouAddress,
                u.Latitude,
                u.Longitude,
                IsSign = v != null,
                SignId = v == null ? 0 : v.Id,
                SignTime = v == null ? string.Empty : Stay(v),
            };
        }

        /// <summary>The app's SalesSignInModel; Distance is the sign distance the page compares with.</summary>
        static object Model(Call c, SignIn v)
        {
            return new
            {
                v.Id,
                v.Content,
                Distance = c.Store.SignDistance,
                Images = v.Images.Select(c.Image).ToArray(),
                ResidenceTime = Stay(v),
                v.SignTime,
                v.TypeId,
            };
        }

        /// <summary>
        /// sid (a region of the salesperson), key, page, isFrist, lat, lng, typeId (1 sign-in: the
        /// day's visits), isInv: the employer's customers in that region whose name or phone holds
        /// key, nearest to lat/lng first (by id without a position); the regions as tabs on the
        /// first call; IsInvoicing, whether the salesperson keeps stock.
        /// </summary>
        static object GetUserList(Call c)
        {
            var s = c.Sale;
            if (s == null)
            {
                return Reply.Fail("请用业务员账号登录");
            }
            var st = c.Store;
            var region = Region(c, s);
            var key = c["key"].Trim();
            double lat = c.Double("lat"), lng = c.Double("lng");
            var customers = st.Customers(s.EmployerId)
                .Where(u => u.AreaId == region || u.CircleId == region)
                .Where(u => key.Length == 0 || (u.Nike ?? string.Empty).Contains(key) || u.Phone == key)
                .OrderBy(u => HomeApi.Metres(u, lng, lat))
                .ThenBy(u => u.Id);
            var rows = c.Page(customers, PageSize, out var more);
            var signing = c.Int("typeId") == 1;
            return Reply.Ok(new
            {
                List = rows.Select(u => Customer(c, u, signing ? Visit(st, s.Id, u.Id, DateTime.Today) : null)).ToList(),
                SrList = Tabs(c, s),
                s.IsInvoicing,
            }, more ? 1 : 0);
        }

        /// <summary>userId: the salesperson's visit at the customer today (StatusCode 1), else
        /// StatusCode 0 with the sign distance.</summary>
        static object GetSignUser(Call c)
        {
            var s = c.Sale;
            if (s == null)
            {
                return Reply.Fail("请用业务员账号登录");
            }
            var v = Visit(c.Store, s.Id, c.Int("userId"), DateTime.Today);
            return v == null ? Reply.Ok(new { Distance = c.Store.SignDistance }, 0) : Reply.Ok(Model(c, v), 1);
        }

        /// <summary>
        /// Query userId, Content, lng, lat, second, typeId (1 by location, 2 free), juli (metres
        /// from the customer, negative without a position), files file0..n (photos): signs the
        /// salesperson in at one of his employer's customers, once a day; a location sign-in only
        /// within the sign distance.
        /// </summary>
        static object AddSignUser(Call c)
        {
            var s = c.Sale;
            if (s == null)
            {
                return Reply.Fail("请用业务员账号登录");
            }
            var st = c.Store;
            var customer = st.Customers(s.EmployerId).FirstOrDefault(u => u.Id == c.Int("userId"));
            if (customer == null)
            {
                return Reply.Fail("该客户不是您的客户");
            }
            if (Visit(st, s.Id, customer.Id, DateTime.Today) != null)
            {
                return Reply.Fail("今天已在该客户签到");
            }
            int typeId = c.Int("typeId"), juli = c.Int("juli", -1);
            if (typeId == 1 && (juli < 0 || juli > st.SignDistance))
            {
                return Reply.Fail("不在签到范围内，请自由签到");
            }
            var v = new SignIn
            {
                Id = Store.NextId(st.SignIns, x => x.Id),
                SalesId = s.Id,
                CustomerId = customer.Id,
                TypeId = typeId == 1 ? 1 : 2,
                Content = c["Content"],
                Latitude = c.Double("lat"),
                Longitude = c.Double("lng"),
                Distance = juli,
                Seconds = c.Int("second"),
                Images = c.Files.Select(st.Keep).ToList(),
                SignTime = DateTime.Now,
            };
            st.SignIns.Add(v);
            return Reply.Ok(Model(c, v), 1);
        }

        /// <summary>
        /// userId, Id: the salesperson's visit at the customer; the phone reports still being in
        /// range (the stay grows to now) or, with leave, having left (the visit ends now).
        /// </summary>
        static object CloseVisit(Call c, bool leave)
        {
            var s = c.Sale;
            var v = s == null ? null
                : c.Store.SignIns.FirstOrDefault(x => x.Id == c.Int("Id") && x.SalesId == s.Id && x.CustomerId == c.Int("userId"));
            if (v == null)
            {
                return Reply.Fail("签到记录不存在");
            }
            if (v.LeaveTime == null)
            {
                if (leave)
                {
                    v.LeaveTime = DateTime.Now;
                }
                else
                {
                    v.StayTime = DateTime.Now;
                }
            }
            return Reply.Ok(Model(c, v), 1);
        }

        /// <summary>
        /// page: the logged-in agent's or factory's salespeople, each with the orders he placed
        /// for its customers today (count, amount, gross profit), and the totals of them all.
        /// </summary>
        static object GetMySales(Call c)
        {
            var me = c.User;
            if (me == null || c.Sale != null)
            {
                return Reply.Fail("请重新登录");
            }
            var st = c.Store;
            var today = st.Orders.Where(o => o.SellerId == me.Id && o.SalesId != 0 && o.CreateTime.Date == DateTime.Today).ToList();
            var rows = c.Page(st.Sales.Where(s => s.EmployerId == me.Id).OrderBy(s => s.Id), PageSize, out var more);
            return Reply.Ok(new
            {
                TotalOrderCount = today.Count,
                AmountOrderCount = today.Sum(o => o.Price),
                ProfigOrderCount = today.Sum(o => o.Price - o.Cost),
                List = rows.Select(s => new
                {
                    s.Id,
                    s.Nike,
                    OrderNum = today.Count(o => o.SalesId == s.Id),
                    OrderAmount = today.Where(o => o.SalesId == s.Id).Sum(o => o.Price),
                    OrderGrossProfit = today.Where(o => o.SalesId == s.Id).Sum(o => o.Price - o.Cost),
                }).ToList(),
            }, more ? 1 : 0);
        }

        /// <summary>
        /// saleId (one of my salespeople), sid (one of his regions), page, isFrist, time (the day,
        /// yyyy-MM-dd): my customers in that region, those he visited that day first (in the order
        /// of his visits) with the visit; his regions as tabs on the first call.
        /// </summary>
        static object GetSalesSign(Call c)
        {
            var me = c.User;
            var st = c.Store;
            var s = me == null ? null : st.Sales.FirstOrDefault(x => x.Id == c.Int("saleId") && x.EmployerId == me.Id);
            if (s == null)
            {
                return Reply.Fail("业务员不存在");
            }
            if (!DateTime.TryParseExact(c["time"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var day))
            {
                day = DateTime.Today;
            }
            var region = Region(c, s);
            var customers = st.Customers(me.Id)
                .Where(u => u.AreaId == region || u.CircleId == region)
                .Select(u => new { u, v = Visit(st, s.Id, u.Id, day) })
                .OrderBy(x => x.v == null ? 1 : 0).ThenBy(x => x.v?.SignTime).ThenBy(x => x.u.Id);
            var rows = c.Page(customers, PageSize, out var more);
            return Reply.Ok(new
            {
                List = rows.Select(x => Customer(c, x.u, x.v)).ToList(),
                SrList = Tabs(c, s),
            }, more ? 1 : 0);
        }

        /// <summary>Id: one visit of one of my salespeople, with its photos and stay.</summary>
        static object GetMySignUser(Call c)
        {
            var me = c.User;
            var st = c.Store;
            var v = me == null ? null : st.SignIns.FirstOrDefault(x => x.Id == c.Int("Id")
                && st.Sales.Any(s => s.Id == x.SalesId && s.EmployerId == me.Id));
            return v == null ? Reply.Fail("签到记录不存在") : Reply.Ok(Model(c, v), 1);
        }
    }
}
