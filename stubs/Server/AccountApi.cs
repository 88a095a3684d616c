// Stands in for the backend's account endpoints (AccountApi/*, accountapi/phonevalicode and the
// account calls of DdlinterApi): login of users and salespeople, tokens, registration with
// captcha and SMS code, profile, password, feedback (checked, not kept), version check, CMS texts.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StubServer
{
    public static class AccountApi
    {
        static readonly TimeSpan CodeLife = TimeSpan.FromMinutes(10);

        public static void Map(Dictionary<string, Func<Call, object>> routes)
        {
            routes["AccountApi/Login"] = Login;
            routes["AccountApi/CheckToken"] = c => c.Session != null ? Reply.Ok() : Reply.Fail("登录已失效，请重新登录");
            routes["DdlinterApi/CheckUserCom"] = CheckUserCom;
            routes["DdlinterApi/getVersion"] = GetVersion;
            routes["DdlinterApi/GetRegType"] = c => c.Store.Categories;
            routes["accountapi/phonevalicode"] = ImageCode;
            routes["AccountApi/GetSmsCode"] = SendSmsCode;
            routes["AccountApi/NextRegister"] = c =>
            {
                var error = CheckSmsCode(c.Store, c["phone"], c["code"], false);
                return error == null ? Reply.Ok(string.Empty) : Reply.Fail(error);
            };
            routes["AccountApi/Register"] = Register;
            routes["DdlinterApi/GetUserInfo"] = c => c.User == null ? null : Info(c, c.User);
            routes["DdlinterApi/EditUserInfo"] = EditUserInfo;
            routes["DdlinterApi/EditPwd"] = EditPwd;
            routes["DdlinterApi/Feedback"] = Feedback;
            routes["DdlinterApi/ComInfo"] = c => new Text { Value = c.Store.Texts.TryGetValue(c["id"], out var t) ? t : string.Empty };
        }

        /// <summary>
        /// The app's User: for a salesperson the employer's account with IsSale and the Sale* fields.
        /// </summary>
        public static object UserModel(Call c, Account u, Sales s, string token)
        {
            return new
            {
                UId = u.Id,
                u.UserAccount,
                Token = token,
                u.UserType,
                u.Nike,
                Avatar = c.Image(u.Avatar),
                u.IsComyz,
                IsSale = s != null,
                SaleId = s == null ? 0 : s.Id,
                SaleAccount = s == null ? string.Empty : s.UserAccount,
                SaleNike = s == null ? string.Empty : s.Nike,
                u.ProvinceId,
                u.ComyzInfo,
                IsAddress = !string.IsNullOrWhiteSpace(u.ShouAddress),
            };
        }

        /// <summary>The app's UserInformation of an account: the fields BasicInformation shows.</summary>
        public static object Info(Call c, Account u)
        {
            var st = c.Store;
            return new
            {
                u.UserType,
                u.Phone,
                u.Tel,
                u.Nike,
                u.ShouAddress,
                u.QQ,
                u.CompInfo,
                ProvinceName = st.Region(u.ProvinceId)?.Name,
                CityName = st.Region(u.CityId)?.Name,
                AreaName = st.Region(u.AreaId)?.Name,
                u.CircleId,
                CircleName = st.Region(u.CircleId)?.Name,
                u.PeiSong,
            };
        }

        /// <summary>
        /// uname (account or phone), upwd, typeId 1 user / 2 salesperson, parentName (the employer's
        /// name or account, for a salesperson).
        /// </summary>
        static object Login(Call c)
        {
            var st = c.Store;
            string name = c["uname"].Trim(), pwd = c["upwd"];
            if (name.Length == 0 || pwd.Length == 0)
            {
                return Reply.Fail("用户名或密码不能为空！");
            }
            if (c.Int("typeId", 1) == 2)
            {
                var parent = c["parentName"].Trim();
                var employer = st.Users.FirstOrDefault(u => u.UserType > 2 && (u.Nike == parent || u.UserAccount == parent));
                if (employer == null)
                {
                    return Reply.Fail("商户不存在");
                }
                var sale = st.Sales.FirstOrDefault(s => s.EmployerId == employer.Id && s.UserAccount == name);
                if (sale == null || sale.Pwd != pwd)
                {
                    return Reply.Fail("用户名或密码错误");
                }
                return Reply.Ok(UserModel(c, employer, sale, st.NewSession(employer.Id, sale.Id).Token));
            }
            var user = st.Users.FirstOrDefault(u => u.UserAccount == name || u.Phone == name);
            if (user == null || user.Pwd != pwd)
            {
                return Reply.Fail("用户名或密码错误");
            }
            return Reply.Ok(UserModel(c, user, null, st.NewSession(user.Id).Token));
        }

        /// <summary>
        /// UserLogin: status 2 with the server's copy of the user once the company verification is
        /// decided (passed or rejected), 1 while it is not, -1 for an unknown token. Only users
        /// (not salespeople) ask.
        /// </summary>
        static object CheckUserCom(Call c)
        {
            var u = c.User;
            if (u == null)
            {
                return new { status = -1 };
            }
            var decided = u.ComyzInfo == 2 || u.ComyzInfo == -1;
            return new { status = decided ? 2 : 1, User = UserModel(c, u, null, c.Session.Token) };
        }

        /// <summary>CheckUpdateModel: status 1 when localVersion is the latest for appType, else 0.</summary>
        static object GetVersion(Call c)
        {
            var type = c["appType"];
            var latest = c.Store.Versions.TryGetValue(type, out var v) ? v : "0";
            var current = CompareVersions(c["localVersion"], latest) >= 0;
            return new
            {
                status = current ? 1 : 0,
                DownloadUrl = current ? string.Empty : c.Base + "download/" + type,
            };
        }

        static int CompareVersions(string a, string b)
        {
            var x = (a ?? string.Empty).Split('.');
            var y = (b ?? string.Empty).Split('.');
            for (int i = 0; i < Math.Max(x.Length, y.Length); i++)
            {
                int.TryParse(i < x.Length ? x[i] : "0", out var p);
                int.TryParse(i < y.Length ? y[i] : "0", out var q);
                if (p != q)
                {
                    return p.CompareTo(q);
                }
            }
            return 0;
        }

        /// <summary>ImageCodeModel: a 4-digit captcha picture and the token that names it.</summary>
        static object ImageCode(Call c)
        {
            var st = c.Store;
            var code = new SentCode { Key = "ic" + Guid.NewGuid().ToString("N"), Code = st.Digits(4), CreateTime = DateTime.Now };
            st.ImageCodes.Add(code);
            Console.WriteLine("Image code " + code.Key + ": " + code.Code);
            return new { Buffer = Png.Captcha(code.Code, st.Random), BufferToken = code.Key };
        }

        /// <summary>
        /// phone, code (the captcha's text), codeToken (its token), device fields. The captcha is
        /// used up by the attempt. Sends (logs) a 6-digit code to an unregistered phone.
        /// </summary>
        static object SendSmsCode(Call c)
        {
            var st = c.Store;
            var phone = c["phone"].Trim();
            var image = st.ImageCodes.FirstOrDefault(i => i.Key == c["codeToken"]);
            if (image == null || image.Used || DateTime.Now - image.CreateTime > CodeLife)
            {
                return Reply.Fail("图片验证码已失效，请重新输入");
            }
            image.Used = true;
            if (!string.Equals(image.Code, c["code"].Trim(), StringComparison.OrdinalIgnoreCase))
            {
                return Reply.Fail("图片验证码错误");
            }
            var refusal = st.PhoneRefusal(phone);
            if (refusal != null)
            {
                return Reply.Fail(refusal);
            }
            var sms = new SentCode { Key = phone, Code = st.Digits(6), CreateTime = DateTime.Now };
            st.SmsCodes.Add(sms);
            Console.WriteLine("SMS code for " + phone + ": " + sms.Code);
            return Reply.Ok("验证码已发送");
        }

        /// <summary>Null when code is the phone's latest live SMS code (used up if use), else the error.</summary>
        static string CheckSmsCode(Store st, string phone, string code, bool use)
        {
            phone = (phone ?? string.Empty).Trim();
            if (st.Registered(phone))
            {
                return "该手机号已注册";
            }
            var sms = st.SmsCodes.LastOrDefault(s => s.Key == phone);
            if (sms == null || sms.Code != (code ?? string.Empty).Trim())
            {
                return "手机验证码错误";
            }
            if (sms.Used || DateTime.Now - sms.CreateTime > CodeLife)
            {
                return "手机验证码已过期，请重新获取";
            }
            sms.Used = use;
            return null;
        }

        /// <summary>UserType (1-4), Pwd, Phone, Code (SMS), UserCates (comma list; needed above type 1), lng, lat.</summary>
        static object Register(Call c)
        {
            var st = c.Store;
            var type = c.Int("UserType");
            var pwd = c["Pwd"];
            var cates = c["UserCates"].Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();
            if (type < 1 || type > 4)
            {
                return Reply.Fail("请选择注册类型");
            }
            if (pwd.Length < 6 || pwd.Length > 30)
            {
                return Reply.Fail("密码为6-30位字符");
            }
            if (type != 1 && cates.Count == 0)
            {
                return Reply.Fail("请选择分类");
            }
            var error = CheckSmsCode(st, c["Phone"], c["Code"], true);
            if (error != null)
            {
                return Reply.Fail(error);
            }
            var phone = c["Phone"].Trim();
            var user = new Account
            {
                Id = Store.NextId(st.Users, u => u.Id),
                UserAccount = phone,
                Phone = phone,
                Pwd = pwd,
                UserType = type,
                Nike = phone,
                Cates = cates,
                Longitude = c.Double("lng"),
                Latitude = c.Double("lat"),
            };
            st.Users.Add(user);
            return Reply.Ok(UserModel(c, user, null, st.NewSession(user.Id).Token));
        }

        /// <summary>
        /// typeId 1 Tel, 2 QQ, 3 address, 4 introduction, 6 name, with value; 7 region from
        /// provinceId/cityId/areaId (the deepest known one counts).
        /// </summary>
        static object EditUserInfo(Call c)
        {
            var u = c.User;
            if (u == null)
            {
                return Reply.Pm(0, "请重新登录");
            }
            var value = c["value"];
            switch (c.Int("typeId"))
            {
                case 1: u.Tel = value; break;
                case 2: u.QQ = value; break;
                case 3: u.ShouAddress = value; break;
                case 4: u.CompInfo = value; break;
                case 6:
                    if (string.IsNullOrWhiteSpace(value)) return Reply.Pm(0, "名称不能为空");
                    u.Nike = value;
                    break;
                case 7:
                    var region = c.Region();
                    if (region == null) return Reply.Pm(0, "地区不存在");
                    c.Store.SetRegion(u, region);
                    break;
                default:
                    return Reply.Pm(0, "参数错误");
            }
            u.UpdateTime = DateTime.Now;
            return Reply.Pm(1, "修改成功");
        }

        /// <summary>ypwd (old), xpwd (new).</summary>
        static object EditPwd(Call c)
        {
            if (c.User == null)
            {
                return Reply.Pm(0, "请重新登录");
            }
            if (c.User.Pwd != c["ypwd"])
            {
                return Reply.Pm(0, "原密码错误");
            }
            var pwd = c["xpwd"];
            if (pwd.Length < 6 || pwd.Length > 30)
            {
                return Reply.Pm(0, "密码为6-30位字符");
            }
            c.User.Pwd = pwd;
            return Reply.Pm(1, "密码修改成功");
        }

        static object Feedback(Call c)
        {
            if (c.User == null)
            {
                return Reply.Pm(0, "请重新登录");
            }
            var content = c["Content"].Trim();
            if (content.Length == 0)
            {
                return Reply.Pm(0, "反馈内容不能为空！");
            }
            c.Store.Feedbacks.Add(new Feedback { UserId = c.User.Id, Content = content });
            return Reply.Pm(1, "感谢您的反馈");
        }
    }
}
