// Stands in for the backend's database: the records the app's replies are made from, kept in
// memory and seeded at start from seed.json (regions, registration categories, accounts and
// salespeople, goods with their tier prices and activities, banners, comments, CMS texts, the
// partners circle, plan prices and fees, coin logs, restock carts and orders, messages, price
// tracks, shop carts and orders, visits, print settings); logins, registration codes, check-ins,
// Alipay payments and uploaded pictures start empty. The queries several endpoint files share
// (a buyer's partnership and prices, a seller's customers, placing an order) are here too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace StubServer
{
    /// <summary>
    /// A node of the region tree: level 1 province, 2 city, 3 area (district), 4 circle.
    /// Ids are 6-digit area codes (510100 = Chengdu); circles have 8 digits.
    /// </summary>
    public class Region
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ParentId { get; set; }
        public int Level { get; set; }
        /// <summary>Initial letter of the name's pinyin, used to group cities.</summary>
        public string Letter { get; set; }
    }

    /// <summary>
    /// A user account. UserType: 1 consumer, 2 merchant (shop), 3 agent (dealer), 4 factory.
    /// </summary>
    public class Account
    {
        public int Id { get; set; }
        public string UserAccount { get; set; }
        public string Phone { get; set; }
        public string Pwd { get; set; }
        /// <summary>Second password that reveals profit figures.</summary>
        public string SecondPwd { get; set; }
        public int UserType { get; set; }
        public string Nike { get; set; }
        public string Avatar { get; set; }
        public string Tel { get; set; }
        public string QQ { get; set; }
        public string ShouAddress { get; set; }
        /// <summary>Introduction of a business.</summary>
        public string CompInfo { get; set; }
        /// <summary>Delivery terms of a merchant, as text.</summary>
        public string PeiSong { get; set; }
        /// <summary>Business categories chosen at registration (second-level names).</summary>
        public List<string> Cates { get; set; } = new List<string>();
        public int? ProvinceId { get; set; }
        public int? CityId { get; set; }
        public int? AreaId { get; set; }
        public int? CircleId { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public bool IsComyz { get; set; }
        /// <summary>Company verification: -1 rejected, 0 not submitted, 1 submitted, 2 passed.</summary>
        public int ComyzInfo { get; set; }
        public string CompanyName { get; set; }
        /// <summary>Coins (recharged balance).</summary>
        public decimal LeBi { get; set; }
        /// <summary>Coins held back from spending.</summary>
        public decimal FreezeLeBi { get; set; }
        /// <summary>The last day of the VIP plan; null when never bought.</summary>
        public DateTime? VipTime { get; set; }
        /// <summary>Verification pictures (file names under /images/): business licence, ID card, premises.</summary>
        public string LicenseImage { get; set; }
        public string IdImage { get; set; }
        public string PlaceImage { get; set; }
        /// <summary>Discount money a consumer can spend in shops.</summary>
        public decimal YouHuiJin { get; set; }
        public decimal MinDeliveryPrice { get; set; }
        public decimal ServicePrice { get; set; }
        /// <summary>Delivery range in metres; 0 means no delivery.</summary>
        public int DeliveryRange { get; set; }
        /// <summary>When the fields a salesperson's offline data holds last changed.</summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>Whether the VIP plan runs today.</summary>
        public bool IsVip()
        {
            return VipTime != null && VipTime.Value.Date >= DateTime.Today;
        }
    }

    /// <summary>
    /// A salesperson of an agent or factory (EmployerId). Logs in with the employer's name; orders
    /// for the employer's customers in the regions listed in AreaIds (area or circle ids).
    /// </summary>
    public class Sales
    {
        public int Id { get; set; }
        public int EmployerId { get; set; }
        public string UserAccount { get; set; }
        public string Pwd { get; set; }
        public string Nike { get; set; }
        public List<int> AreaIds { get; set; } = new List<int>();
        public string Address { get; set; }
        /// <summary>Whether the salesperson keeps stock (sells from the van).</summary>
        public bool IsInvoicing { get; set; }
    }

    /// <summary>
    /// Goods of one seller (UserId). Price is the shop price a consumer pays; Price1..Price3 are
    /// the tier prices a partner pays (1 platform, 2 dealer, 3 retail); Price4 the suggested
    /// retail price; CostPrice what the seller paid.
    /// Prices are per Unit; one Unit holds UnitNum SmallUnits; DefaultUnit 1 = Unit, 2 = SmallUnit.
    /// </summary>
    public class Goods
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string Title { get; set; }
        /// <summary>First-level category (one of the home page's eight) and second-level one.</summary>
        public string CateName { get; set; }
        public string CateName2 { get; set; }
        /// <summary>Picture file names, served under /images/.</summary>
        public List<string> Images { get; set; } = new List<string>();
        /// <summary>Description shown on the goods page, as HTML.</summary>
        public string GContent { get; set; }
        public string GuiGe { get; set; }
        public string PinPai { get; set; }
        public string BarCode { get; set; }
        public string Attribute { get; set; }
        public decimal Price { get; set; }
        public decimal Price1 { get; set; }
        public decimal Price2 { get; set; }
        public decimal Price3 { get; set; }
        public decimal Price4 { get; set; }
        public decimal CostPrice { get; set; }
        public string Unit { get; set; }
        public string SmallUnit { get; set; }
        public int UnitNum { get; set; }
        public short DefaultUnit { get; set; }
        /// <summary>Stock in Units.</summary>
        public decimal Stock { get; set; }
        public bool IsQueHuo { get; set; }
        public bool IsFeatured { get; set; }
        public bool IsDelivery { get; set; }
        public int SoldNum { get; set; }
        /// <summary>
        /// The DM advert the owner booked (paid in LeBi): 0 none, 1 新品, 2 促销, 3 热卖, 4 抢购
        /// (the names goods lists show as DmName).
        /// </summary>
        public short DmTypeId { get; set; }
        /// <summary>
        /// A coupon the owner offers on this goods: QuanPrice yuan off, QuanNum coupons left
        /// (each paid for in LeBi when set).
        /// </summary>
        public bool IsQuan { get; set; }
        public decimal QuanPrice { get; set; }
        public int QuanNum { get; set; }
        /// <summary>Activities the owner set for buyers of a price tier, at most one per tier.</summary>
        public List<Activity> Activities { get; set; } = new List<Activity>();
        /// <summary>When the goods or its activities last changed (offline data sends what changed).</summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>The price a partner of tier 1-3 pays (Price1..Price3); Price for any other tier.</summary>
        public decimal TierPrice(int tier)
        {
            switch (tier)
            {
                case 1: return Price1;
                case 2: return Price2;
                case 3: return Price3;
                default: return Price;
            }
        }

        /// <summary>The tier's activity still in force on the given day, null if none.</summary>
        public Activity ActivityFor(int tier, DateTime day)
        {
            return Activities.FirstOrDefault(a => a.Tier == tier && a.EndDate.Date >= day.Date);
        }

        /// <summary>
        /// The pictures' paths, comma-separated: GImage of the pages that put the picture host
        /// before each.
        /// </summary>
        public string ImagePaths()
        {
            return string.Join(",", Images.Select(i => "/images/" + i));
        }
    }

    /// <summary>
    /// An activity (promotion) set by a supplier on one of its goods (ActiveSet) for the buyers
    /// whose partnership with the supplier has price tier Tier (1-3, the tier that picks Price1..
    /// Price3; ActiveSet shows them as 直营 / 一级代理 / 二级代理 for a factory, 分销 / 商超 / 流通 for an
    /// agent). Kind 1 特价: a buyer of that tier pays Price instead of the tier price; Kind 2 优惠:
    /// Text is shown beside the tier price, which stays. It runs through the end of EndDate; after
    /// that it counts as none (ActivityFor). The app names these IsHuoDong, HPrice, Htext, HEndTime.
    /// </summary>
    public class Activity
    {
        public int Tier { get; set; }
        public short Kind { get; set; }
        public decimal Price { get; set; }
        public string Text { get; set; }
        public DateTime EndDate { get; set; }
    }

    /// <summary>A home-page banner; CityId 0 shows in every city.</summary>
    public class Ad
    {
        public string Image { get; set; }
        public int CityId { get; set; }
    }

    /// <summary>
    /// A buyer's review of goods: Star 1..5, the text, pictures (file names served under /images/),
    /// and when it was written.
    /// </summary>
    public class Comment
    {
        public int Id { get; set; }
        public int GoodsId { get; set; }
        public int UserId { get; set; }
        public int Star { get; set; }
        public string Text { get; set; }
        public List<string> Images { get; set; } = new List<string>();
        public DateTime Time { get; set; }
    }

    /// <summary>A login: the token the app sends; for a salesperson it names the employer and SalesId him.</summary>
    public class Session
    {
        public string Token { get; set; }
        public int UserId { get; set; }
        public int SalesId { get; set; }
    }

    /// <summary>A code sent out during registration: the captcha (Key = its token) or SMS (Key = phone).</summary>
    public class SentCode
    {
        public string Key { get; set; }
        public string Code { get; set; }
        public DateTime CreateTime { get; set; }
        public bool Used { get; set; }
    }

    /// <summary>
    /// A partnership in the circle: BuyerId (a merchant or agent) buys from SellerId, its upstream
    /// (an agent or factory). HzType, the tier 1-3 the seller gave the buyer, chooses the goods'
    /// Price1-3 the buyer pays; Balance is the buyer's balance with this seller. Status 1 active,
    /// 0 ended.
    /// </summary>
    public class Partnership
    {
        public int Id { get; set; }
        public int SellerId { get; set; }
        public int BuyerId { get; set; }
        public int HzType { get; set; }
        public decimal Balance { get; set; }
        public int Status { get; set; }
        /// <summary>When the tier or the status last changed.</summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>The goods' price at this partnership's tier (Price1, Price2 or Price3).</summary>
        public decimal Price(Goods g)
        {
            return g.TierPrice(HzType);
        }
    }

    /// <summary>
    /// A circle application from FromId to ToId. TypeId 1: the sender asks to become the
    /// receiver's customer (the receiver picks the tier on accepting); 2: the sender invites the
    /// receiver to become its customer at tier HzType. Status 0 pending, 1 accepted, 2 rejected.
    /// </summary>
    public class PartnerApplication
    {
        public int Id { get; set; }
        public int FromId { get; set; }
        public int ToId { get; set; }
        public int TypeId { get; set; }
        public int HzType { get; set; }
        public int Status { get; set; }
        public DateTime CreateTime { get; set; }
    }

    /// <summary>
    /// A line of a restock cart: OwnerId's cart (the buyer; for a salesperson's cart his
    /// employer), ordering for CustomerId (the buyer: for a user the same as OwnerId) from
    /// SupplierId, Num of the goods in UnitType (1 Unit, 2 SmallUnit). EditedPrice, when set,
    /// replaces the tier price of one UnitType. SalesId: the salesperson whose cart it is (his
    /// employer's goods for one of its customers), 0 in a user's own cart.
    /// </summary>
    public class CartLine
    {
        public int Id { get; set; }
        public int OwnerId { get; set; }
        public int CustomerId { get; set; }
        public int SalesId { get; set; }
        public int SupplierId { get; set; }
        public int GoodsId { get; set; }
        public int Num { get; set; }
        public short UnitType { get; set; }
        public string Remark { get; set; }
        public decimal? EditedPrice { get; set; }
    }

    /// <summary>
    /// A restock order BuyerId placed with SellerId (SalesId the salesperson who placed it for the
    /// buyer, or 0). Status 0 submitted (not received yet), 1 received (not paid), 2 paid.
    /// Price is what the buyer pays (the lines at the buyer's tier), Cost what the goods cost the
    /// seller; Owed what is still unpaid; PayInfo the last payment record as the order shows it.
    /// A return (goods the buyer gives back to the seller) is an order whose lines have negative
    /// Num, so its Price, Cost and Owed are negative.
    /// </summary>
    public class Order
    {
        public string Id { get; set; }
        public int BuyerId { get; set; }
        public int SellerId { get; set; }
        public int SalesId { get; set; }
        public int Status { get; set; }
        public decimal Price { get; set; }
        public decimal Cost { get; set; }
        public string Remark { get; set; }
        public decimal Owed { get; set; }
        public string PayInfo { get; set; }
        public DateTime CreateTime { get; set; }
        public List<OrderLine> Lines { get; set; } = new List<OrderLine>();
        /// <summary>The number the app gave an order made offline (LX...), null for others.</summary>
        public string OfflineId { get; set; }
    }

    /// <summary>
    /// A goods of an order as it was when ordered: Num in UnitType (1 Unit, 2 SmallUnit, named
    /// Unit), Price and Cost of one such unit.
    /// </summary>
    public class OrderLine
    {
        public int GoodsId { get; set; }
        public string Title { get; set; }
        public int Num { get; set; }
        public short UnitType { get; set; }
        public string Unit { get; set; }
        public decimal Price { get; set; }
        public decimal Cost { get; set; }
        public string GuiGe { get; set; }
        public string PinPai { get; set; }
        public string BarCode { get; set; }
        public string Remark { get; set; }
    }

    /// <summary>
    /// A payment the seller recorded on an order: TypeId 1 paid (Amount received), 2 left unpaid
    /// (Amount still owed); UseBalance taken from the buyer's balance, BalanceLeft after it.
    /// </summary>
    public class OrderPayment
    {
        public int Id { get; set; }
        public string OrderId { get; set; }
        public int TypeId { get; set; }
        public decimal Amount { get; set; }
        public decimal UseBalance { get; set; }
        public decimal BalanceLeft { get; set; }
        public DateTime CreateTime { get; set; }
    }

    /// <summary>
    /// A price salesperson SalesId gave customer CustomerId for one UnitType (1 Unit, 2 SmallUnit)
    /// of a goods, typed in when editing a cart line's price; offered again as a choice on that
    /// customer's later cart lines.
    /// </summary>
    public class PriceTrack
    {
        public int Id { get; set; }
        public int SalesId { get; set; }
        public int CustomerId { get; set; }
        public int GoodsId { get; set; }
        public short UnitType { get; set; }
        public decimal Price { get; set; }
        public DateTime CreateTime { get; set; }
    }

    /// <summary>A message to UserId from SendId (an order submitted, received, paid ...).</summary>
    public class UserMessage
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int SendId { get; set; }
        public string Content { get; set; }
        public DateTime CreateTime { get; set; }
    }

    public class Feedback
    {
        public int UserId { get; set; }
        public string Content { get; set; }
    }

    /// <summary>
    /// What the shop charges: the plans by Alipay (BaoYue a month of VIP, BaoNian a year,
    /// Invoicing and FinancialLink per day, Year10 the ten-year bundle), the coins a daily
    /// check-in gives (QianDao), and the LeBi a supplier pays for a DM advert of type 1 新品,
    /// 2 促销, 3 热卖, 4 抢购 (DmFees, in that order) and for each coupon it offers (QuanFee).
    /// </summary>
    public class Prices
    {
        public decimal BaoYue { get; set; }
        public decimal BaoNian { get; set; }
        public decimal Invoicing { get; set; }
        public decimal FinancialLink { get; set; }
        public decimal Year10 { get; set; }
        public decimal QianDao { get; set; }
        public List<decimal> DmFees { get; set; } = new List<decimal>();
        public decimal QuanFee { get; set; }
    }

    /// <summary>A change of an account's coins, with what it was for; ids grow with time.</summary>
    public class LeBiLog
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string Content { get; set; }
        public decimal Amount { get; set; }
        public DateTime CreateTime { get; set; }
    }

    /// <summary>A day an account checked in on.</summary>
    public class CheckIn
    {
        public int UserId { get; set; }
        public DateTime Day { get; set; }
    }

    /// <summary>
    /// A payment asked of Alipay (PayType 0 coins, 1 VIP month, 2 VIP year, 3 invoicing days,
    /// 4 finance days, 5 ten-year bundle; Num the days). Alipay never answers paid here, so each
    /// stays pending.
    /// </summary>
    public class Payment
    {
        public int Id { get; set; }
        public string TradeNo { get; set; }
        public int UserId { get; set; }
        public int PayType { get; set; }
        public int Num { get; set; }
        public decimal Amount { get; set; }
        public string Subject { get; set; }
        public DateTime CreateTime { get; set; }
    }

    /// <summary>A friend an account invited (logged, not sent).</summary>
    public class Invitation
    {
        public int UserId { get; set; }
        public string Phone { get; set; }
        public string Content { get; set; }
    }

    /// <summary>A line of an account's shop cart: Num of a shop's goods, bought at the goods' Price.</summary>
    public class ShopCartLine
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int GoodsId { get; set; }
        public int Num { get; set; }
    }

    /// <summary>
    /// A shop order: UserId buys from the shop MerchantId, who hands the goods over (or delivers
    /// them when IsDelivery) and completes the order. Status 0 placed (未结算), 1 completed by the
    /// shop at FinishTime (已完成), 2 cancelled by the buyer. Price is what the buyer pays: the
    /// lines less their coupons, plus DeliveryPrice (the shop's service fee for a delivery under
    /// its minimum). UserDeleted: the buyer took it off his list (the shop still sees it).
    /// </summary>
    public class ShopOrder
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int MerchantId { get; set; }
        public int Status { get; set; }
        public bool IsDelivery { get; set; }
        public decimal DeliveryPrice { get; set; }
        public decimal Price { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime? FinishTime { get; set; }
        public bool UserDeleted { get; set; }
        public List<ShopOrderLine> Lines { get; set; } = new List<ShopOrderLine>();
    }

    /// <summary>
    /// A line of a shop order: the goods as bought (title, first picture, unit price), the count,
    /// the coupon taken off, and whether the buyer has reviewed it.
    /// </summary>
    public class ShopOrderLine
    {
        public int GoodsId { get; set; }
        public string Title { get; set; }
        public string Image { get; set; }
        public int Num { get; set; }
        public decimal Price { get; set; }
        public decimal Quan { get; set; }
        public bool IsReply { get; set; }
    }

    /// <summary>
    /// An account's receipt settings (the app's OrderPrintSetServiceModel): the header printed
    /// above each receipt and the footer below it.
    /// </summary>
    public class PrintSet
    {
        public int UserId { get; set; }
        public string HeaderInfo { get; set; }
        public string FooterInfo { get; set; }
        public DateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// A salesperson's visit at a customer on one day: TypeId 1 a location sign-in (within the
    /// sign distance), 2 a free one; Distance the metres from the customer the phone measured (-1
    /// without a position), Seconds the countdown waited before signing, Latitude/Longitude the
    /// position the app sent. StayTime is the last time the phone reported being in range,
    /// LeaveTime when it reported leaving; the stay runs from SignTime to the later of them.
    /// </summary>
    public class SignIn
    {
        public int Id { get; set; }
        public int SalesId { get; set; }
        public int CustomerId { get; set; }
        public int TypeId { get; set; }
        public string Content { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int Distance { get; set; }
        public int Seconds { get; set; }
        /// <summary>Photo file names, served under /images/.</summary>
        public List<string> Images { get; set; } = new List<string>();
        public DateTime SignTime { get; set; }
        public DateTime? StayTime { get; set; }
        public DateTime? LeaveTime { get; set; }
    }

    /// <summary>
    /// All the data. The seed file fills what has a setter; the rest starts empty.
    /// </summary>
    public class Store
    {
        public List<Region> Regions { get; set; } = new List<Region>();
        /// <summary>First-level category to its second-level ones, in display order.</summary>
        public Dictionary<string, List<string>> Categories { get; set; } = new Dictionary<string, List<string>>();
        public List<Account> Users { get; set; } = new List<Account>();
        public List<Sales> Sales { get; set; } = new List<Sales>();
        public List<Goods> Goods { get; set; } = new List<Goods>();
        public List<Ad> Ads { get; set; } = new List<Ad>();
        public List<Comment> Comments { get; set; } = new List<Comment>();
        /// <summary>Words the search page offers, in order.</summary>
        public List<string> HotKeys { get; set; } = new List<string>();
        /// <summary>CMS texts by id: gywm about us, zsjm join us, swhz business, fwxy service terms.</summary>
        public Dictionary<string, string> Texts { get; set; } = new Dictionary<string, string>();
        /// <summary>Latest app version by appType ("android").</summary>
        public Dictionary<string, string> Versions { get; set; } = new Dictionary<string, string>();
        public List<Partnership> Partnerships { get; set; } = new List<Partnership>();
        public List<PartnerApplication> Applications { get; set; } = new List<PartnerApplication>();
        public Prices Prices { get; set; } = new Prices();
        public List<LeBiLog> LeBiLogs { get; set; } = new List<LeBiLog>();
        public List<CartLine> CartLines { get; set; } = new List<CartLine>();
        public List<Order> Orders { get; set; } = new List<Order>();
        public List<OrderPayment> OrderPayments { get; set; } = new List<OrderPayment>();
        public List<UserMessage> Messages { get; set; } = new List<UserMessage>();
        public List<PriceTrack> PriceTracks { get; set; } = new List<PriceTrack>();
        public List<ShopCartLine> ShopCartLines { get; set; } = new List<ShopCartLine>();
        public List<ShopOrder> ShopOrders { get; set; } = new List<ShopOrder>();
        public List<SignIn> SignIns { get; set; } = new List<SignIn>();
        /// <summary>Metres from a customer within which a salesperson may sign in by location.</summary>
        public int SignDistance { get; set; } = 100;
        public List<PrintSet> PrintSets { get; set; } = new List<PrintSet>();

        public Dictionary<string, Session> Sessions { get; } = new Dictionary<string, Session>();
        public List<SentCode> ImageCodes { get; } = new List<SentCode>();
        public List<SentCode> SmsCodes { get; } = new List<SentCode>();
        public List<Feedback> Feedbacks { get; } = new List<Feedback>();
        public List<CheckIn> CheckIns { get; } = new List<CheckIn>();
        public List<Payment> Payments { get; } = new List<Payment>();
        public List<Invitation> Invitations { get; } = new List<Invitation>();
        /// <summary>Pictures the app uploaded, by the file name they are served under in /images/.</summary>
        public Dictionary<string, byte[]> Uploads { get; } = new Dictionary<string, byte[]>();
        public Random Random { get; } = new Random();

        public static Store Load(string path)
        {
            var options = new JsonSerializerOptions { ReadCommentHandling = JsonCommentHandling.Skip };
            return JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options);
        }

        public static int NextId<T>(List<T> list, Func<T, int> id)
        {
            return list.Count == 0 ? 1 : list.Max(id) + 1;
        }

        public Region Region(int? id)
        {
            return id == null ? null : Regions.FirstOrDefault(r => r.Id == id.Value);
        }

        public Account User(int id)
        {
            return Users.FirstOrDefault(u => u.Id == id);
        }

        /// <summary>Whether an account has the phone as its phone or its account.</summary>
        public bool Registered(string phone)
        {
            return Users.Any(u => u.Phone == phone || u.UserAccount == phone);
        }

        /// <summary>Why a new account may not have the phone (not a mobile number, or registered), or null.</summary>
        public string PhoneRefusal(string phone)
        {
            if (phone.Length != 11 || phone[0] != '1' || !phone.All(char.IsDigit))
            {
                return "手机号码格式不正确";
            }
            return Registered(phone) ? "该手机号已注册" : null;
        }

        /// <summary>The seller's customers: the buyers of its active partnerships.</summary>
        public IEnumerable<Account> Customers(int sellerId)
        {
            return Partnerships.Where(p => p.SellerId == sellerId && p.Status == 1)
                .Select(p => User(p.BuyerId)).Where(u => u != null);
        }

        /// <summary>
        /// The buyer's active partnership with the seller, or null; its Price(goods) is the tier
        /// price the buyer pays for the seller's goods.
        /// </summary>
        public Partnership Partner(int buyerId, int sellerId)
        {
            return Partnerships.FirstOrDefault(p => p.BuyerId == buyerId && p.SellerId == sellerId && p.Status == 1);
        }

        /// <summary>
        /// What the buyer pays for one unitType (1 Unit, 2 SmallUnit) of its supplier's goods: the
        /// price of a Unit at its tier (the tier's 特价 activity while it runs), a SmallUnit its
        /// UnitNum-th part. Null when the goods' seller is not the buyer's supplier.
        /// </summary>
        public decimal? UnitPrice(int buyerId, Goods g, short unitType)
        {
            var p = Partner(buyerId, g.UserId);
            if (p == null)
            {
                return null;
            }
            var a = Activity(buyerId, g);
            return PerUnit(g, a != null && a.Kind == 1 ? a.Price : p.Price(g), unitType);
        }

        /// <summary>The activity on a goods for the buyer's tier that runs today, or null.</summary>
        public Activity Activity(int buyerId, Goods g)
        {
            var p = Partner(buyerId, g.UserId);
            return p == null ? null : g.ActivityFor(p.HzType, DateTime.Today);
        }

        /// <summary>A price of one Unit as the price of one unitType (to the fen, no trailing zeros).</summary>
        public static decimal PerUnit(Goods g, decimal unitPrice, short unitType)
        {
            return unitType == 2 && g.UnitNum > 1 ? Plain(Math.Round(unitPrice / g.UnitNum, 2)) : unitPrice;
        }

        /// <summary>An amount without trailing zeros (a price 95.5 times 2 shows as 191, not 191.0).</summary>
        public static decimal Plain(decimal amount)
        {
            return amount / 1.000000000000000000000000000000000m;
        }

        /// <summary>An amount as text, to the fen without trailing zeros ("95.5", "100").</summary>
        public static string Money(decimal amount)
        {
            return amount.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>The unit a cart line is in: 1 or 2 as asked, else the goods' default.</summary>
        public static short UnitOf(Goods g, int unitType)
        {
            return (short)(unitType == 1 || unitType == 2 ? unitType : g.DefaultUnit == 2 ? 2 : 1);
        }

        /// <summary>
        /// Makes the order of the buyer with the lines' seller from cart lines (all of one seller,
        /// for one buyer), each at its edited or tier price, removes the lines from the cart and
        /// tells the seller. salesId: the salesperson placing it, or 0. Lines of negative Num make a
        /// return. Each line is taken from the goods' stock (a small-unit line as Num / UnitNum); a
        /// return puts it back.
        /// </summary>
        public Order PlaceOrder(int buyerId, int sellerId, int salesId, List<CartLine> lines, string remark)
        {
            var order = new Order
            {
                Id = (Orders.Select(o => long.TryParse(o.Id, out var n) ? n : 0).DefaultIfEmpty(1499).Max() + 1).ToString(),
                BuyerId = buyerId,
                SellerId = sellerId,
                SalesId = salesId,
                Remark = remark ?? string.Empty,
                CreateTime = DateTime.Now,
            };
            foreach (var l in lines)
            {
                var g = Goods.First(x => x.Id == l.GoodsId);
                order.Lines.Add(new OrderLine
                {
                    GoodsId = g.Id,
                    Title = g.Title,
                    Num = l.Num,
                    UnitType = l.UnitType,
                    Unit = l.UnitType == 2 ? g.SmallUnit : g.Unit,
                    Price = l.EditedPrice ?? UnitPrice(buyerId, g, l.UnitType) ?? 0,
                    Cost = PerUnit(g, g.CostPrice, l.UnitType),
                    GuiGe = g.GuiGe,
                    PinPai = g.PinPai,
                    BarCode = g.BarCode,
                    Remark = l.Remark,
                });
                g.Stock -= l.UnitType == 2 ? (decimal)l.Num / Math.Max(g.UnitNum, 1) : l.Num;
                g.UpdateTime = DateTime.Now;
                CartLines.Remove(l);
            }
            order.Price = Plain(order.Lines.Sum(l => l.Price * l.Num));
            order.Cost = Plain(order.Lines.Sum(l => l.Cost * l.Num));
            order.Owed = order.Price;
            Orders.Add(order);
            Message(sellerId, buyerId, "您收到" + User(buyerId)?.Nike + (order.Price < 0 ? "的退货，退货单号：" : "的新订单，订单号：") + order.Id
                + "，金额：￥" + Money(order.Price));
            return order;
        }

        /// <summary>Sends a message to an account.</summary>
        public void Message(int toId, int fromId, string content)
        {
            Messages.Add(new UserMessage
            {
                Id = NextId(Messages, m => m.Id),
                UserId = toId,
                SendId = fromId,
                Content = content,
                CreateTime = DateTime.Now,
            });
        }

        /// <summary>
        /// Puts a region and its ancestors into the account's province/city/area/circle fields.
        /// </summary>
        public void SetRegion(Account a, Region r)
        {
            a.ProvinceId = a.CityId = a.AreaId = a.CircleId = null;
            for (; r != null; r = Region(r.ParentId))
            {
                switch (r.Level)
                {
                    case 1: a.ProvinceId = r.Id; break;
                    case 2: a.CityId = r.Id; break;
                    case 3: a.AreaId = r.Id; break;
                    case 4: a.CircleId = r.Id; break;
                }
            }
        }

        /// <summary>
        /// The first-level category an account's business falls in (from its chosen categories).
        /// </summary>
        public string MainCate(Account a)
        {
            foreach (var c in Categories)
            {
                if (c.Key == a.Cates.FirstOrDefault() || c.Value.Any(a.Cates.Contains))
                {
                    return c.Key;
                }
            }
            return string.Empty;
        }

        public Session NewSession(int userId, int salesId = 0)
        {
            var s = new Session
            {
                // Letters first, so the app never takes it for a number (it logs those out).
                Token = "tk" + Guid.NewGuid().ToString("N"),
                UserId = userId,
                SalesId = salesId,
            };
            Sessions[s.Token] = s;
            return s;
        }

        /// <summary>Adds amount (negative: takes it) to the account's coins and logs why.</summary>
        public void AddLeBi(Account a, decimal amount, string content)
        {
            a.LeBi += amount;
            LeBiLogs.Add(new LeBiLog
            {
                Id = NextId(LeBiLogs, l => l.Id),
                UserId = a.Id,
                Content = content,
                Amount = amount,
                CreateTime = DateTime.Now,
            });
        }

        /// <summary>Keeps an uploaded picture; returns the file name it is served under.</summary>
        public string Keep(byte[] picture)
        {
            var name = "up" + Guid.NewGuid().ToString("N") + ".jpg";
            Uploads[name] = picture;
            return name;
        }

        /// <summary>A code of the given number of digits.</summary>
        public string Digits(int count)
        {
            var chars = new char[count];
            for (int i = 0; i < count; i++)
            {
                chars[i] = (char)('0' + Random.Next(10));
            }
            return new string(chars);
        }
    }
}
