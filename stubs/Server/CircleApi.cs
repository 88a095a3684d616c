// Stands in for the backend's partners-circle endpoints (DdlinterApi MyRegUser, FindUser,
// ApplyUser, ApplyMessage, ArgeeApply, NixApply, DeleteHeZuo, UpdateHz, GetUserBalance,
// SetUserBalance, CustromRegister, GetOtherUserInfo): a user's partners, finding partners and
// applying or inviting, accepting or rejecting applications, price tiers, customers' balances, and
// a salesperson adding a customer for his employer. Everything acts for the logged-in account (a
// salesperson's employer) over Store's Partnerships and Applications.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace StubServer
{
    public static class CircleApi
    {
        const int PageSize = 10;

        /// <summary>Password of an account a salesperson adds; the reply tells it.</summary>
        const string FirstPwd = "123456";

        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["DdlinterApi/MyRegUser"] = MyRegUser;
            routes["DdlinterApi/FindUser"] = FindUser;
            routes["DdlinterApi/ApplyUser"] = ApplyUser;
            routes["DdlinterApi/ApplyMessage"] = ApplyMessage;
            routes["DdlinterApi/ArgeeApply"] = ArgeeApply;
            routes["DdlinterApi/NixApply"] = NixApply;
            routes["DdlinterApi/DeleteHeZuo"] = DeleteHeZuo;
            routes["DdlinterApi/UpdateHz"] = UpdateHz;
            routes["DdlinterApi/GetUserBalance"] = GetUserBalance;
            routes["DdlinterApi/SetUserBalance"] = SetUserBalance;
            routes["DdlinterApi/CustromRegister"] = CustromRegister;
            // No token is sent: any account's profile.
            routes["DdlinterApi/GetOtherUserInfo"] = c =>
            {
                var u = c.Store.User(c.Int("userId"));
                return u == null ? null : AccountApi.Info(c, u);
            };
        }

        /// <summary>Whether the account's name holds key (or its account or phone is key) and it
        /// is in city (and prov) when given.</summary>
        static bool Matches(Call c, Account u)
        {
            var key = c["key"].Trim();
            int prov = c.Int("prov"), city = c.Int("city");
            return (key.Length == 0 || (u.Nike ?? string.Empty).Contains(key) || u.UserAccount == key || u.Phone == key)
                && (prov == 0 || u.ProvinceId == prov) && (city == 0 || u.CityId == city);
        }

        /// <summary>The app's circleUser: TypeId is the partnership's tier, UserBalance its balance.</summary>
        static object CircleUser(Call c, Account u, Partnership p)
        {
            return new
            {
                u.Id,
                u.Nike,
                address = u.ShouAddress,
                TypeId = p == null ? 0 : p.HzType,
                Avatar = c.Image(u.Avatar),
                UserBalance = p == null ? 0 : p.Balance,
            };
        }

        /// <summary>
        /// The active partnership between the two accounts, whichever is the seller.
        /// </summary>
        static Partnership Between(Store st, int a, int b)
        {
            return st.Partner(a, b) ?? st.Partner(b, a);
        }

        /// <summary>
        /// page, tid (0 all partners, 1 my customers, 2 my suppliers), key, city or prov+city:
        /// the logged-in account's partners, newest partnership first.
        /// </summary>
        static object MyRegUser(Call c)
        {
            var me = c.User;
            if (me == null)
            {
                return new List<object>();
            }
            var st = c.Store;
            var tid = c.Int("tid");
            var rows = st.Partnerships
                .Where(p => p.Status == 1 && ((tid != 2 && p.SellerId == me.Id) || (tid != 1 && p.BuyerId == me.Id)))
                .OrderByDescending(p => p.Id)
                .Select(p => new { p, u = st.User(p.SellerId == me.Id ? p.BuyerId : p.SellerId) })
                .Where(x => x.u != null && Matches(c, x.u));
            return c.Page(rows, PageSize, out _).Select(x => CircleUser(c, x.u, x.p)).ToList();
        }

        /// <summary>
        /// page, tid (0 the other side for my type: a merchant's suppliers, others' agents;
        /// 1 merchants; 2 factories), key, city or prov+city: accounts to apply to or invite, not
        /// partners yet.
        /// </summary>
        static object FindUser(Call c)
        {
            var me = c.User;
            if (me == null)
            {
                return new List<object>();
            }
            var st = c.Store;
            int[] types;
            switch (c.Int("tid"))
            {
                case 1: types = new[] { 2 }; break;
                case 2: types = new[] { 4 }; break;
                default: types = me.UserType == 2 ? new[] { 3, 4 } : new[] { 3 }; break;
            }
            var users = st.Users.Where(u => u.Id != me.Id && types.Contains(u.UserType)
                && Between(st, me.Id, u.Id) == null && Matches(c, u)).OrderBy(u => u.Id);
            return c.Page(users, PageSize, out _).Select(u => CircleUser(c, u, null)).ToList();
        }

        /// <summary>
        /// userId, utid (the tier an invitation offers): to an account of a higher type, an
        /// application to become its customer; to a lower one, an invitation to become mine.
        /// </summary>
        static object ApplyUser(Call c)
        {
            var me = c.User;
            if (me == null)
            {
                return Reply.Pm(0, "请重新登录");
            }
            var st = c.Store;
            var to = st.User(c.Int("userId"));
            if (to == null || to.Id == me.Id || to.UserType == me.UserType || to.UserType < 2 || me.UserType < 2)
            {
                return Reply.Pm(0, "不能与该用户合作");
            }
            if (Between(st, me.Id, to.Id) != null)
            {
                return Reply.Pm(0, "你们已是合作伙伴");
            }
            if (st.Applications.Any(a => a.Status == 0
                && ((a.FromId == me.Id && a.ToId == to.Id) || (a.FromId == to.Id && a.ToId == me.Id))))
            {
                return Reply.Pm(0, "已有申请，请等待处理");
            }
            var invite = me.UserType > to.UserType;
            var tier = c.Int("utid");
            if (invite && (tier < 1 || tier > 3))
            {
                return Reply.Pm(0, "请选择级别");
            }
            st.Applications.Add(new PartnerApplication
            {
                Id = Store.NextId(st.Applications, a => a.Id),
                FromId = me.Id,
                ToId = to.Id,
                TypeId = invite ? 2 : 1,
                HzType = invite ? tier : 0,
                CreateTime = DateTime.Now,
            });
            return Reply.Pm(1, "申请已发送");
        }

        /// <summary>page: the pending applications the logged-in account received, newest first.</summary>
        static object ApplyMessage(Call c)
        {
            var me = c.User;
            if (me == null)
            {
                return new List<object>();
            }
            var st = c.Store;
            var list = st.Applications.Where(a => a.ToId == me.Id && a.Status == 0).OrderByDescending(a => a.Id);
            return c.Page(list, PageSize, out _).Select(a => new
            {
                a.Id,
                UserId = a.FromId,
                UserNike = st.User(a.FromId)?.Nike,
                a.TypeId,
                CreateTime = a.CreateTime.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture),
            }).ToList();
        }

        /// <summary>The pending application applyId sent to the logged-in account, or null.</summary>
        static PartnerApplication Received(Call c)
        {
            var me = c.User;
            return me == null ? null
                : c.Store.Applications.FirstOrDefault(a => a.Id == c.Int("applyId") && a.ToId == me.Id && a.Status == 0);
        }

        /// <summary>
        /// applyId, tid (the tier an application is accepted at; an invitation keeps its own):
        /// the two become partners.
        /// </summary>
        static object ArgeeApply(Call c)
        {
            var a = Received(c);
            if (a == null)
            {
                return Reply.Pm(0, "申请不存在或已处理");
            }
            var st = c.Store;
            var tier = a.TypeId == 2 ? a.HzType : c.Int("tid");
            if (tier < 1 || tier > 3)
            {
                return Reply.Pm(0, "请选择类型");
            }
            int seller = a.TypeId == 2 ? a.FromId : a.ToId, buyer = a.TypeId == 2 ? a.ToId : a.FromId;
            if (Between(st, seller, buyer) == null)
            {
                var ended = st.Partnerships.FirstOrDefault(p => p.SellerId == seller && p.BuyerId == buyer);
                if (ended == null)
                {
                    ended = new Partnership { Id = Store.NextId(st.Partnerships, p => p.Id), SellerId = seller, BuyerId = buyer };
                    st.Partnerships.Add(ended);
                }
                ended.HzType = tier;
                ended.Status = 1;
                ended.UpdateTime = DateTime.Now;
            }
            a.Status = 1;
            return Reply.Pm(1, "操作成功");
        }

        /// <summary>applyId: rejects an application the logged-in account received.</summary>
        static object NixApply(Call c)
        {
            var a = Received(c);
            if (a == null)
            {
                return Reply.Pm(0, "申请不存在或已处理");
            }
            a.Status = 2;
            return Reply.Pm(1, "操作成功");
        }

        /// <summary>userId: ends the partnership with that account, whichever side either is.</summary>
        static object DeleteHeZuo(Call c)
        {
            var me = c.User;
            var p = me == null ? null : Between(c.Store, me.Id, c.Int("userId"));
            if (p == null)
            {
                return Reply.Pm(0, "合作关系不存在");
            }
            p.Status = 0;
            p.UpdateTime = DateTime.Now;
            return Reply.Pm(1, "操作成功");
        }

        /// <summary>The logged-in account's partnership with its customer userKey names, or null.</summary>
        public static Partnership MyCustomer(Call c, string userKey)
        {
            var me = c.User;
            return me == null ? null : c.Store.Partner(c.Int(userKey), me.Id);
        }

        /// <summary>uid, hzid: a customer's tier 1-3.</summary>
        static object UpdateHz(Call c)
        {
            var p = MyCustomer(c, "uid");
            var tier = c.Int("hzid");
            if (p == null)
            {
                return Reply.Pm(0, "合作关系不存在");
            }
            if (tier < 1 || tier > 3)
            {
                return Reply.Pm(0, "级别不正确");
            }
            p.HzType = tier;
            p.UpdateTime = DateTime.Now;
            return Reply.Pm(1, "操作成功");
        }

        /// <summary>userId: a customer's balance, in totalprice.</summary>
        static object GetUserBalance(Call c)
        {
            var p = MyCustomer(c, "userId");
            if (p == null)
            {
                return Reply.Pm(0, "合作关系不存在");
            }
            return new { status = 1, msg = string.Empty, totalprice = p.Balance };
        }

        /// <summary>userId, balance: sets a customer's balance.</summary>
        static object SetUserBalance(Call c)
        {
            var p = MyCustomer(c, "userId");
            if (p == null)
            {
                return Reply.Pm(0, "合作关系不存在");
            }
            if (!c.Decimal("balance", out var balance))
            {
                return Reply.Pm(0, "请输入正确的金额");
            }
            p.Balance = balance;
            return Reply.Pm(1, "设置成功");
        }

        /// <summary>
        /// CompanyName, ProvinceId, CityId, AreaId, circleId (with names), hztype, Phone, lng, lat:
        /// an agent's or factory's new customer (one type below it, a merchant or an agent) and
        /// their partnership at tier hztype. A salesperson adds for his employer.
        /// </summary>
        static object CustromRegister(Call c)
        {
            var me = c.User;
            if (me == null || me.UserType < 3)
            {
                return Reply.Pm(0, "无权添加下线客户");
            }
            var st = c.Store;
            string name = c["CompanyName"].Trim(), phone = c["Phone"].Trim();
            var tier = c.Int("hztype");
            var region = c.Region();
            if (name.Length == 0)
            {
                return Reply.Pm(0, "公司名称不能为空");
            }
            var refusal = st.PhoneRefusal(phone);
            if (refusal != null)
            {
                return Reply.Pm(0, refusal);
            }
            if (region == null)
            {
                return Reply.Pm(0, "请选择所在区域");
            }
            if (tier < 1 || tier > 3)
            {
                return Reply.Pm(0, "请选择下级类型");
            }
            var user = new Account
            {
                Id = Store.NextId(st.Users, u => u.Id),
                UserAccount = phone,
                Phone = phone,
                Pwd = FirstPwd,
                UserType = me.UserType - 1,
                Nike = name,
                CompanyName = name,
                Longitude = c.Double("lng"),
                Latitude = c.Double("lat"),
            };
            st.SetRegion(user, region);
            st.Users.Add(user);
            st.Partnerships.Add(new Partnership
            {
                Id = Store.NextId(st.Partnerships, p => p.Id),
                SellerId = me.Id,
                BuyerId = user.Id,
                HzType = tier,
                Status = 1,
                UpdateTime = DateTime.Now,
            });
            return Reply.Pm(1, "添加成功，初始密码" + FirstPwd);
        }
    }
}
