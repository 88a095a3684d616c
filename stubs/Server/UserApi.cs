// Stands in for the backend's management-tab endpoints (DdlinterApi GetUserLeBis, GetUserVip,
// IsQianDao, QianDao, GetAuthentication, UpAuthenticationImg, SaveAuthentication, YaoQing,
// GetUserLeBi, GetUserLeBiInfo; PayApi PayPrice): coins and their log, the daily check-in reward,
// the VIP mark, company verification with its three pictures, invitations (logged as
// "Invitation to PHONE from ACCOUNT: TEXT", never sent), and Alipay order strings for recharges
// and plans, each kept as a pending payment (Alipay never answers paid here).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace StubServer
{
    public static class UserApi
    {
        /// <summary>How many coin log entries one page of the history holds.</summary>
        const int PageSize = 10;

        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["DdlinterApi/GetUserLeBis"] = GetUserLeBis;
            routes["DdlinterApi/GetUserVip"] = GetUserVip;
            routes["DdlinterApi/IsQianDao"] = IsQianDao;
            routes["DdlinterApi/QianDao"] = QianDao;
            routes["DdlinterApi/GetAuthentication"] = GetAuthentication;
            routes["DdlinterApi/UpAuthenticationImg"] = UpAuthenticationImg;
            routes["DdlinterApi/SaveAuthentication"] = SaveAuthentication;
            routes["DdlinterApi/YaoQing"] = YaoQing;
            routes["DdlinterApi/GetUserLeBi"] = GetUserLeBi;
            routes["DdlinterApi/GetUserLeBiInfo"] = GetUserLeBiInfo;
            routes["PayApi/PayPrice"] = PayPrice;
        }

        /// <summary>getUserMoney: coupon money and coins, as text.</summary>
        static object GetUserLeBis(Call c)
        {
            var u = c.User;
            return u == null ? null : new { favorableGold = Store.Money(u.YouHuiJin), userLebi = Store.Money(u.LeBi) };
        }

        /// <summary>Status 1 with the last day while the VIP plan runs, else 0.</summary>
        static object GetUserVip(Call c)
        {
            var u = c.User;
            if (u == null)
            {
                return Reply.Pm(0, "请重新登录");
            }
            return u.IsVip()
                ? Reply.Pm(1, "有效期至" + u.VipTime.Value.ToString("yyyy-MM-dd"))
                : Reply.Pm(0, "未开通");
        }

        static bool CheckedIn(Store st, Account u)
        {
            return st.CheckIns.Any(d => d.UserId == u.Id && d.Day == DateTime.Today);
        }

        /// <summary>Status 1 while today is not checked in yet, else 0.</summary>
        static object IsQianDao(Call c)
        {
            var u = c.User;
            if (u == null)
            {
                return Reply.Pm(0, "请重新登录");
            }
            return CheckedIn(c.Store, u) ? Reply.Pm(0, "今日已签到") : Reply.Pm(1, "今日未签到");
        }

        /// <summary>
        /// Checks today in and adds the day's reward to the coins. The page then shows the balance
        /// GetUserLeBis gives plus totalprice; that balance already holds the reward, so
        /// totalprice stays 0.
        /// </summary>
        static object QianDao(Call c)
        {
            var st = c.Store;
            var u = c.User;
            if (u == null)
            {
                return Reply.Pm(0, "请重新登录");
            }
            if (CheckedIn(st, u))
            {
                return Reply.Pm(0, "今天已经签到过了，明天再来吧");
            }
            st.CheckIns.Add(new CheckIn { UserId = u.Id, Day = DateTime.Today });
            var reward = st.Prices.QianDao;
            st.AddLeBi(u, reward, "每日签到奖励" + Store.Money(reward) + "乐币");
            return Reply.Pm(1, "签到成功，获得" + Store.Money(reward) + "乐币");
        }

        /// <summary>VerifyModelPhone: company name, the three pictures' URLs, region, state.</summary>
        static object GetAuthentication(Call c)
        {
            var st = c.Store;
            var u = c.User;
            if (u == null)
            {
                return null;
            }
            return new
            {
                u.CompanyName,
                BusinessLicenseImage = c.Image(u.LicenseImage),
                IdImage = c.Image(u.IdImage),
                PlaceImage = c.Image(u.PlaceImage),
                u.ProvinceId,
                ProvinceName = st.Region(u.ProvinceId)?.Name,
                u.CityId,
                CityName = st.Region(u.CityId)?.Name,
                u.AreaId,
                AreaName = st.Region(u.AreaId)?.Name,
                u.CircleId,
                CircleName = st.Region(u.CircleId)?.Name,
                StatusId = (short)u.ComyzInfo,
            };
        }

        /// <summary>Submitted (1) and passed (2) verifications can no longer be changed.</summary>
        static bool Locked(Account u)
        {
            return u.ComyzInfo == 1 || u.ComyzInfo == 2;
        }

        /// <summary>
        /// tid 1 licence, 2 ID card, 3 premises; file the picture in base64, its '+' sent as "%2B".
        /// Keeps it and replies its URL in msg.
        /// </summary>
        static object UpAuthenticationImg(Call c)
        {
            var u = c.User;
            if (u == null)
            {
                return Reply.Pm(0, "请重新登录");
            }
            if (Locked(u))
            {
                return Reply.Pm(0, "认证资料已提交，不能修改");
            }
            var tid = c.Int("tid");
            if (tid < 1 || tid > 3)
            {
                return Reply.Pm(0, "图片类型错误");
            }
            byte[] picture;
            try
            {
                picture = Convert.FromBase64String(c["file"]);
            }
            catch (FormatException)
            {
                return Reply.Pm(0, "图片上传失败");
            }
            if (picture.Length == 0)
            {
                return Reply.Pm(0, "图片上传失败");
            }
            var name = c.Store.Keep(picture);
            switch (tid)
            {
                case 1: u.LicenseImage = name; break;
                case 2: u.IdImage = name; break;
                default: u.PlaceImage = name; break;
            }
            return Reply.Pm(1, c.Image(name));
        }

        /// <summary>
        /// CompanyName, the region as ProvinceId/CityId/AreaId/circleId (the deepest known one
        /// counts; names come along), the pictures already uploaded (sent as -1). The
        /// verification becomes submitted (1).
        /// </summary>
        static object SaveAuthentication(Call c)
        {
            var st = c.Store;
            var u = c.User;
            if (u == null)
            {
                return Reply.Pm(0, "请重新登录");
            }
            if (Locked(u))
            {
                return Reply.Pm(0, "认证资料已提交，不能修改");
            }
            var name = c["CompanyName"].Trim();
            if (name.Length == 0)
            {
                return Reply.Pm(0, "公司名称不能为空");
            }
            var region = c.Region();
            if (region == null)
            {
                return Reply.Pm(0, "请选择所在区域");
            }
            if (string.IsNullOrEmpty(u.LicenseImage) || string.IsNullOrEmpty(u.IdImage) || string.IsNullOrEmpty(u.PlaceImage))
            {
                return Reply.Pm(0, "请上传营业执照、身份证和场所照片");
            }
            u.CompanyName = name;
            st.SetRegion(u, region);
            u.UpdateTime = DateTime.Now;
            u.ComyzInfo = 1;
            return Reply.Pm(1, "提交成功，请等待审核");
        }

        /// <summary>Phone (a mobile number not yet registered), yContent. Logged, not sent.</summary>
        static object YaoQing(Call c)
        {
            var st = c.Store;
            var u = c.User;
            if (u == null)
            {
                return Reply.Pm(0, "请重新登录");
            }
            var phone = c["Phone"].Trim();
            var content = c["yContent"].Trim();
            var refusal = st.PhoneRefusal(phone);
            if (refusal != null)
            {
                return Reply.Pm(0, refusal);
            }
            if (content.Length == 0)
            {
                return Reply.Pm(0, "内容不能为空");
            }
            st.Invitations.Add(new Invitation { UserId = u.Id, Phone = phone, Content = content });
            Console.WriteLine("Invitation to " + phone + " from " + u.UserAccount + ": " + content);
            return Reply.Pm(1, "邀请已发送");
        }

        /// <summary>UserLeBi: coins, frozen coins and the plan prices.</summary>
        static object GetUserLeBi(Call c)
        {
            var u = c.User;
            if (u == null)
            {
                return null;
            }
            var p = c.Store.Prices;
            return new
            {
                u.LeBi,
                u.FreezeLeBi,
                p.FinancialLink,
                p.Invoicing,
                p.Year10,
                p.BaoNian,
                p.BaoYue,
            };
        }

        /// <summary>
        /// The coin history by cursor. date is when the page opened: getid 0 gives a page of the
        /// entries up to then, newest first, older than id (0: from the newest); getid 1 the
        /// entries since then, oldest first (the page puts each in front).
        /// </summary>
        static object GetUserLeBiInfo(Call c)
        {
            var u = c.User;
            if (u == null)
            {
                return new List<object>();
            }
            if (!DateTime.TryParseExact(c["date"], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
            {
                date = DateTime.Now;
            }
            var id = c.Int("id");
            var mine = c.Store.LeBiLogs.Where(l => l.UserId == u.Id);
            var page = c.Int("getid") == 0
                ? mine.Where(l => Seconds(l.CreateTime) <= date && (id == 0 || l.Id < id)).OrderByDescending(l => l.Id).Take(PageSize)
                : mine.Where(l => Seconds(l.CreateTime) > date).OrderBy(l => l.Id);
            return page.Select(l => new { l.Id, l.Content, CreateTime = Reply.JsonDate(l.CreateTime) }).ToList();
        }

        static DateTime Seconds(DateTime t)
        {
            return new DateTime(t.Ticks - t.Ticks % TimeSpan.TicksPerSecond, t.Kind);
        }

        /// <summary>
        /// payType 0 recharges payPrice coins; 1-5 buy a plan at its price (3 and 4 for payNum
        /// days). Keeps the payment as pending and replies Alipay's order string for it (unsigned:
        /// there is no merchant key here).
        /// </summary>
        static object PayPrice(Call c)
        {
            var st = c.Store;
            var u = c.User;
            if (u == null)
            {
                return Reply.Fail("请重新登录");
            }
            var type = c.Int("payType", -1);
            var num = c.Int("payNum");
            c.Decimal("payPrice", out var price);
            var p = st.Prices;
            decimal amount;
            string subject;
            switch (type)
            {
                case 0:
                    if (price <= 0)
                    {
                        return Reply.Fail("请填写充值金额");
                    }
                    amount = price;
                    subject = "充值" + Store.Money(price) + "乐币";
                    break;
                case 1: amount = p.BaoYue; subject = "VIP包月"; break;
                case 2: amount = p.BaoNian; subject = "VIP包年"; break;
                case 3:
                case 4:
                    if (num <= 0)
                    {
                        return Reply.Fail("请填写开通天数");
                    }
                    amount = (type == 3 ? p.Invoicing : p.FinancialLink) * num;
                    subject = (type == 3 ? "进销存" : "财务通") + num + "天";
                    break;
                case 5: amount = p.Year10; subject = "10年包"; break;
                default:
                    return Reply.Fail("充值类型错误");
            }
            var pay = new Payment
            {
                Id = Store.NextId(st.Payments, x => x.Id),
                UserId = u.Id,
                PayType = type,
                Num = num,
                Amount = amount,
                Subject = subject,
                CreateTime = DateTime.Now,
            };
            pay.TradeNo = pay.CreateTime.ToString("yyyyMMddHHmmss") + pay.Id.ToString("D4");
            st.Payments.Add(pay);
            return Reply.Ok("out_trade_no=\"" + pay.TradeNo + "\"&subject=\"" + subject + "\"&total_fee=\""
                + amount.ToString("0.00", CultureInfo.InvariantCulture)
                + "\"&service=\"mobile.securitypay.pay\"&payment_type=\"1\"&_input_charset=\"utf-8\"");
        }
    }
}
