/*
 * Builds the absolute address of each server endpoint the app calls and exposes them as public
 * static strings. When the type is initialized, a base address is read from the LORSALIA_HOST
 * environment variable, falling back to a built-in default. Each endpoint field is that base
 * joined directly to a controller and action path such as DdlinterApi/GetGood. Callers read the
 * fields by type name; the class sends no requests and keeps no other state. The same variable,
 * with trailing slashes trimmed, also sets the separate ImageHost value.
 */
using System;


namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Every member is static and none is readonly, so all code in the process shares one copy of
    /// each address, and an assignment to any field from elsewhere changes it for every later
    /// reader.
    /// </summary>
    public class UrlBind
    {
        /// <summary>
        /// The constructor sets nothing, since the class holds no instance state; the addresses are
        /// read through the type name, and an instance gives no separate copy of them.
        /// </summary>
        public UrlBind()
        {
        }

        /// <summary>
        /// Read once, when the type is initialized, and before the endpoint fields below: static
        /// field initializers run in the order they appear, so this line must stay above them.
        /// Moved below, host would still be null while they are built, and null +
        /// "AccountApi/Login" yields just "AccountApi/Login". No separator is added, so the slash
        /// between address and path must come from host itself; the default ends in '/'. Changing
        /// the variable or assigning host later does not rebuild the other fields, which keep the
        /// values computed at initialization.
        /// </summary>
        private static string host = Environment.GetEnvironmentVariable("LORSALIA_HOST") ?? "https://www.mall-service.example/";
        /// <summary>
        /// The picture host that GoodPage and LookGoodPage put before the picture paths of a Good. LORSALIA_HOST
        /// points it at the same server as host; unset, it is the address the page named.
        /// </summary>
        public static string ImageHost = Environment.GetEnvironmentVariable("LORSALIA_HOST")?.TrimEnd('/') ?? "http://www.shop.example";
        /// <summary>
        /// LORSALIA_HOST feeds two fields differently: host uses it untouched, while ImageHost
        /// trims trailing slashes, so a value ending in '/' keeps the slash in this and every other
        /// endpoint but loses it in ImageHost. The two defaults also name different hosts, so with
        /// the variable unset the API addresses and the picture address do not share a host.
        /// </summary>
        public static string Login = host + "AccountApi/Login";
        /// <summary>
        /// Building these fields only concatenates strings, so initialization makes no request and
        /// does not check that the host is reachable or well formed.
        /// </summary>
        public static string CheckToken = host + "AccountApi/CheckToken";
        /// <summary>
        /// Most endpoints from here on sit under the DdlinterApi segment; the other segments in use
        /// are AccountApi, Account, accountapi, MerchantApi, SalesApi, PayApi, OfflineApi,
        /// GoodsOrderApi and UsersApi, and which one a field uses is fixed only by its string.
        /// </summary>
        public static string GetUserSelGoods = host + "DdlinterApi/GetUserSelGoods";
        /// <summary>
        /// For most fields the action part of the path is the same text as the field name,
        /// including lowercase starts such as isDealOrder; where the two differ, the string alone
        /// decides the address, so renaming a field never changes it.
        /// </summary>
        public static string isDealOrder = host + "DdlinterApi/isDealOrder";

        /// <summary>
        /// 订单
        /// </summary>
        public static string MyOrder = host + "DdlinterApi/MyOrder";
        public static string OtOrder = host + "DdlinterApi/OtOrder";

        /// <summary>
        /// 购物车
        /// </summary>
        public static string AddGouWuChe = host + "DdlinterApi/AddGouWuChe";
        public static string DelGWCGood = host + "DdlinterApi/DelGWCGood";
        public static string EditGWCGoodNum = host + "DdlinterApi/EditGWCGoodNum";
        /// <summary>
        /// SubmitOrder spells the action SubmitOrder, while the order-submitting fields under
        /// GoodsOrderApi and SalesApi further down use SumbitOrder; these are distinct path
        /// segments, so a change to one family does not carry over to the other.
        /// </summary>
        public static string SubmitOrder = host + "DdlinterApi/SubmitOrder";
        public static string GouWuCheList = host + "DdlinterApi/GouWuCheList";
        public static string DelMyOrder = host + "DdlinterApi/DelMyOrder";
        public static string CleOrder = host + "DdlinterApi/CleOrder";
        public static string DelOtherOrder = host + "DdlinterApi/DelOtherOrder";
        public static string ReceiveOrder = host + "DdlinterApi/ReceiveOrder";
        public static string FinishOrder = host + "DdlinterApi/FinishOrder";

        /// <summary>
        /// 个人中心
        /// </summary>
        public static string GetUserMessage = host + "DdlinterApi/GetUserMessage";
        public static string GetUserLeBi = host + "DdlinterApi/GetUserLeBi";
        public static string GetUserLeBiInfo = host + "DdlinterApi/GetUserLeBiInfo";
        public static string YaoQing = host + "DdlinterApi/YaoQing";
        public static string Feedback = host + "DdlinterApi/Feedback";
        public static string EditPwd = host + "DdlinterApi/EditPwd";

        /// <summary>
        /// The path here is CannelOrder, as is the GoodsOrderApi one behind CannelShopOrderApi;
        /// editing the spelling in either string changes the address it holds.
        /// </summary>
        public static string GetOrder = host + "DdlinterApi/GetOrder";
        public static string CannelOrder = host + "DdlinterApi/CannelOrder";
        public static string OrderQueDing = host + "DdlinterApi/OrderQueDing";

        /// <summary>
        /// 商品
        /// </summary>
        public static string GetGood = host + "DdlinterApi/GetGood";
        public static string GetComGood = host + "DdlinterApi/GetComGood";
        public static string GetGoodsList = host + "DdlinterApi/GetGoodsList";
        /// <summary>
        /// GetGoodsListNew and GetGoodsList are separate DdlinterApi actions; the New suffix is
        /// part of the path, as with GetActitvyNew further down.
        /// </summary>
        public static string GetGoodsListNew = host + "DdlinterApi/GetGoodsListNew";
        public static string GetArea = host + "DdlinterApi/GetArea";
        public static string GetAreaByName = host + "DdlinterApi/GetAreaByName";
        public static string GoodAppoint = host + "DdlinterApi/GoodAppoint";
        /// <summary>
        /// Four merchant fields switch to the MerchantApi segment; an Api suffix on a field name is
        /// not part of its path, as GetMerchantListApi resolves to MerchantApi/GetMerchantList.
        /// </summary>
        public static string GetCityList = host + "MerchantApi/GetCityList";
        public static string GetMerchantTop = host + "MerchantApi/GetMerchantTop";
        public static string GetMerchantListApi = host + "MerchantApi/GetMerchantList";
        public static string GetMerchantGoodsListApi = host + "MerchantApi/GetMerchantGoodsList";

        /// <summary>
        /// 分类
        /// </summary>
        public static string GetCity = host + "DdlinterApi/GetCity";
        public static string GetCateGoodList = host + "DdlinterApi/GetCateGoodList";
        /// <summary>
        /// Unlike the fields around it, GetCateGoodListNew resolves to MerchantApi/Index rather
        /// than to a DdlinterApi action named after the field, while GetCateGoodList above stays on
        /// DdlinterApi/GetCateGoodList.
        /// </summary>
        public static string GetCateGoodListNew = host + "MerchantApi/Index";
        public static string GetCityArea = host + "DdlinterApi/GetCityArea";

        public static string Registered = host + "AccountApi/Register";
        public static string GetRegType = host + "DdlinterApi/GetRegType";
        /// <summary>
        /// The code-sending fields use three different segments as written: sendCode goes to
        /// Account/GetCode, SendImageCode to the lowercase accountapi/phonevalicode, and
        /// SendSmsCode to AccountApi/GetSmsCode.
        /// </summary>
        public static string sendCode = host + "Account/GetCode";
        public static string SendImageCode = host + "accountapi/phonevalicode";
        public static string SendSmsCode = host + "AccountApi/GetSmsCode";
        public static string NextRegister = host + "AccountApi/NextRegister";

        /// <summary>
        /// The field name drops the Get prefix that the path keeps, so UserInfo resolves to
        /// DdlinterApi/GetUserInfo, while EditUserInfo below keeps its name as
        /// DdlinterApi/EditUserInfo.
        /// </summary>
        public static string UserInfo = host + "DdlinterApi/GetUserInfo";
        
        public static string EditUserInfo = host + "DdlinterApi/EditUserInfo";

        public static string GetSjList = host + "DdlinterApi/GetSjList";

        /// <summary>
        /// 业务员测试商品
        /// </summary>
        public static string TiYeWuGoods = host + "DdlinterApi/TiYeWuGoods";
        /// <summary>
        /// 业务员购物车
        /// </summary>
        public static string AddYeWuCart = host + "DdlinterApi/AddYeWuCart";
        /// <summary>
        /// 业务员购物车列表
        /// </summary>
        public static string YeWuCartList = host + "DdlinterApi/YeWuCartList";

        public static string GetOtherUserInfo = host + "DdlinterApi/GetOtherUserInfo";

        /// <summary>
        /// Here too name and path differ: GetCommentInfo resolves to DdlinterApi/GetComment, and
        /// GetComInfo below to DdlinterApi/ComInfo.
        /// </summary>
        public static string GetCommentInfo = host + "DdlinterApi/GetComment";

        public static string GetComInfo = host + "DdlinterApi/ComInfo";

        /// <summary>
        /// CheckHadNew resolves to DdlinterApi/CheckHasnew, with Has and a lowercase n, not to an
        /// action spelled like the field.
        /// </summary>
        public static string CheckHadNew = host + "DdlinterApi/CheckHasnew";

        /// <summary>
        /// CheckHasInv is the one field in this stretch under SalesApi; GetUserLeBis next to it
        /// stays on DdlinterApi and is a separate address from GetUserLeBi and GetUserLeBiInfo
        /// above.
        /// </summary>
        public static string CheckHasInv = host + "SalesApi/CheckHasInv";
        public static string GetUserLeBis = host + "DdlinterApi/GetUserLeBis";

        public static string GetUserOrder = host + "DdlinterApi/GetUserOrder";

        /// <summary>
        /// Lowercase-initial names such as getAd, getBrand, getKeys and getVersion carry the same
        /// case into the path.
        /// </summary>
        public static string getAd = host + "DdlinterApi/getAd";

        /// <summary>
        /// 客户列表
        /// </summary>
        public static string MyRegUser = host + "DdlinterApi/MyRegUser";

        public static string FindUser = host + "DdlinterApi/FindUser";

        /// <summary>
        /// SreachUser is the DdlinterApi action; SalesSreachUser further down uses the same
        /// spelling under SalesApi, so the two are separate addresses.
        /// </summary>
        public static string SreachUser = host + "DdlinterApi/SreachUser";

        /// <summary>
        /// 申请列表
        /// </summary>

        public static string ApplyMessage = host + "DdlinterApi/ApplyMessage";

        public static string NixApply = host + "DdlinterApi/NixApply";

        public static string ArgeeApply = host + "DdlinterApi/ArgeeApply";

        public static string Goods = host + "DdlinterApi/Goods";

        /// <summary>
        /// 订单折扣
        /// </summary>

        public static string GetDm = host + "DdlinterApi/GetDm";

        public static string SetDm = host + "DdlinterApi/SetDm";

        public static string RemoveDm = host + "DdlinterApi/RemoveDm";


        /// <summary>
        /// 缺货处理
        /// </summary>

        public static string GetQuan = host + "DdlinterApi/GetQuan";
        public static string SetQuan = host + "DdlinterApi/SetQuan";
        /// <summary>
        /// GetQuan, SetQuan and RemoveQuan follow the same Get, Set and Remove naming as GetDm,
        /// SetDm and RemoveDm above, each action on DdlinterApi.
        /// </summary>
        public static string RemoveQuan = host + "DdlinterApi/RemoveQuan";
        public static string EditQueHuo = host + "DdlinterApi/EditQueHuo";

        /// <summary>
        /// 商城活动
        /// </summary>
        public static string GetActitvy = host + "DdlinterApi/GetActitvy";
        public static string GetActitvyNew = host + "DdlinterApi/GetActitvyNew";
        public static string RmoveActitvyNew = host + "DdlinterApi/RmoveActitvyNew";
        public static string AddActitvy = host + "DdlinterApi/AddActitvy";
        public static string AddActitvyNew = host + "DdlinterApi/AddActitvyNew";
        /// <summary>
        /// AddActitvy and RmoveActitvy sit beside their New variants; with and without the suffix
        /// they are separate DdlinterApi actions, and the Actitvy and Rmove spellings are part of
        /// each path.
        /// </summary>
        public static string RmoveActitvy = host + "DdlinterApi/RmoveActitvy";

        
        /// <summary>
        /// 业务员购物车
        /// </summary>
        public static string EditYeWuCartGoodNum = host + "DdlinterApi/EditYeWuCartGoodNum";
        public static string DelYeWuCartGood = host + "DdlinterApi/DelYeWuCartGood";
        public static string SubmitYeWuOrder = host + "DdlinterApi/SubmitYeWuOrder";

        /// <summary>
        /// 合作
        /// </summary>
        public static string DeleteHeZuo = host + "DdlinterApi/DeleteHeZuo";
        public static string UpdateHz = host + "DdlinterApi/UpdateHz";

        public static string ApplyUser = host + "DdlinterApi/ApplyUser";

        public static string SaveAuthentication = host + "DdlinterApi/SaveAuthentication";
        public static string GetAuthentication = host + "DdlinterApi/GetAuthentication";
        public static string UpAuthenticationImg = host + "DdlinterApi/UpAuthenticationImg";

        public static string UpdateUserLeBi = host + "DdlinterApi/UpdateUserLeBi";

        /// <summary>
        /// 签到
        /// </summary>
        public static string QianDao = host + "DdlinterApi/QianDao";
        /// <summary>
        /// QianDao and IsQianDao are separate DdlinterApi actions; the Is prefix is part of the
        /// path.
        /// </summary>
        public static string IsQianDao = host + "DdlinterApi/IsQianDao";

        /// <summary>
        /// 包月
        /// </summary>
        public static string PackageMonthly = host + "DdlinterApi/PackageMonthly";

        /// <summary>
        /// 客户消费
        /// </summary>
        public static string addUsersConsume = host + "DdlinterApi/addUsersConsume";

        /// <summary>
        /// 海鲜逛逛
        /// </summary>
        
        public static string GetGoodForlook = host + "DdlinterApi/GetGoodForlook";        
        /// <summary>
        /// The numbered variants GetGoodForlook2 to GetGoodForlook4, like getBrand2 below, differ
        /// from their unnumbered base only by the digit at the end of the path, and each digit
        /// selects a separate action.
        /// </summary>
        public static string GetGoodForlook2 = host + "DdlinterApi/GetGoodForlook2";
        public static string GetGoodForlook3 = host + "DdlinterApi/GetGoodForlook3";
        public static string GetGoodForlook4 = host + "DdlinterApi/GetGoodForlook4";        
        public static string getBrand = host + "DdlinterApi/getBrand";
        public static string getBrand2 = host + "DdlinterApi/getBrand2";
        public static string UpAssessImg = host + "DdlinterApi/UpAssessImg";        
        public static string PublicAssess = host + "DdlinterApi/PublicAssess";



        public static string getKeys = host + "DdlinterApi/getKeys";
        /// <summary>
        ///检测更新  
        /// </summary>
        public static string getVersion = host + "DdlinterApi/getVersion";


        /// <summary>
        ///客户注册 
        /// </summary>
        public static string CustromRegister = host + "DdlinterApi/CustromRegister";

        /// <summary>
        /// 智能下单
        /// </summary>
        public static string IntelligentOrderSreach = host + "DdlinterApi/IntelligentOrderSreach";

        /// <summary>
        /// 合并支付
        /// </summary>
        public static string MergerOrder = host + "DdlinterApi/MergerOrder";

        public static string GetUserVip = host + "DdlinterApi/GetUserVip";
        public static string SetUserVip = host + "DdlinterApi/SetUserVip";

        public static string GetGoodByCode = host + "DdlinterApi/GetGoodByCode";

        /// <summary>
        /// 已付款
        /// </summary>
        public static string AreadyPayment = host + "DdlinterApi/AreadyPayment";

        /// <summary>
        /// 未付款
        /// </summary>
        public static string NuPayment = host + "DdlinterApi/NuPayment";

        /// <summary>
        /// 优惠用户
        /// </summary>
        public static string GetYouHuiUser = host + "DdlinterApi/GetYouHuiUser";

        public static string GetUserInSale = host + "DdlinterApi/GetUserInSale";

        /// <summary>
        /// 获取支付方式
        /// </summary>
        public static string GetPayment = host + "DdlinterApi/GetPayment";

        /// <summary>
        /// 获取支付方价格
        /// </summary>
        public static string PayPrice = host + "PayApi/PayPrice";

        /// <summary>
        /// 获取客户关联品牌商
        /// </summary>
        public static string GetUserBrand = host + "DdlinterApi/GetUserBrand";

        /// <summary>
        /// 检测是否还有评论没有完成
        /// </summary>
        public static string CheckUserCom = host + "DdlinterApi/CheckUserCom";

        /// <summary>
        /// 开启转账功能
        /// </summary>
        public static string GetUserBalance = host + "DdlinterApi/GetUserBalance";

        /// <summary>
        /// 设置是否开启转账功能
        /// </summary>
        public static string SetUserBalance = host + "DdlinterApi/SetUserBalance";


        /// <summary>
        /// 离线版接口
        /// </summary>
        public static string GetOfflineData = host + "OfflineApi/GetOfflineData";

        /// <summary>
        /// LoadOfflineOrder and GetOfflineData are the only fields on the OfflineApi segment.
        /// </summary>
        public static string LoadOfflineOrder = host + "OfflineApi/LoadOfflineOrder";



        //商城运营专用

        /// <summary>
        /// 座位下单
        /// </summary>
        public static string PlaceOrderApi = host + "GoodsOrderApi/PlaceOrder";

        /// <summary>
        /// 获取商品
        /// </summary>
        public static string GetPlaceGoodsApi = host + "GoodsOrderApi/GetGoods";

        /// <summary>
        /// 添加到餐车
        /// </summary>
        public static string AddToCartApi = host + "GoodsOrderApi/AddToCart";

        /// <summary>
        /// 获取我的餐车
        /// </summary>
        public static string GetMyCartApi = host + "GoodsOrderApi/GetMyCart";

        /// <summary>
        /// 提交订单
        /// </summary>
        public static string SumbitOrderApi = host + "GoodsOrderApi/SumbitOrder";


        /// <summary>
        /// 修改餐车商品数量
        /// </summary>
        public static string EditCartGoodsNumApi = host + "GoodsOrderApi/EditCartGoodsNum";

        /// <summary>
        ///删除餐车商品
        /// </summary>
        public static string DeleteCartGoodsApi = host + "GoodsOrderApi/DeleteCartGoods";

        /// <summary>
        /// 删除餐车
        /// </summary>
        public static string DeleteCartUserApi = host + "GoodsOrderApi/DeleteCartUser";

        /// <summary>
        /// 获取用户信息
        /// </summary>
        public static string GetUserMessageApi = host + "UsersApi/GetUserMessage";

        /// <summary>
        /// 获取购物车
        /// </summary>
        public static string GetShopCartApi = host + "GoodsOrderApi/GetShopCart";

        /// <summary>
        /// 修改购物车商品数量
        /// </summary>
        public static string EditShopCartNumApi = host + "GoodsOrderApi/EditShopCartNum";

        /// <summary>
        /// 删除购物车商品
        /// </summary>
        public static string DeleteShopCartGoodsApi = host + "GoodsOrderApi/DeleteShopCartGoods";

        /// <summary>
        /// 删除购物车
        /// </summary>
        public static string DeleteShopCartApi = host + "GoodsOrderApi/DeleteShopCart";

        /// <summary>
        /// 提交购物车
        /// </summary>
        public static string SumbitShopCartApi = host + "GoodsOrderApi/SumbitShopCart";

        /// <summary>
        /// 设置购物车留言
        /// </summary>
        public static string SetCartGoodRemarkApi = host + "GoodsOrderApi/SetCartGoodRemark";

        /// <summary>
        /// 商城订单列表
        /// </summary>
        public static string ShopOrderApi = host + "GoodsOrderApi/ShopOrder";

        /// <summary>
        /// 我发出的订单
        /// </summary>
        public static string MyShopOrderApi = host + "GoodsOrderApi/MyShopOrder";

        /// <summary>
        /// 成功订单
        /// </summary>
        public static string SuccShopOrderApi = host + "GoodsOrderApi/SuccShopOrder";

        /// <summary>
        /// 取消订单
        /// </summary>
        public static string CannelShopOrderApi = host + "GoodsOrderApi/CannelShopOrder";

        /// <summary>
        /// 删除订单
        /// </summary>
        public static string DeleteShopOrderApi = host + "GoodsOrderApi/DeleteShopOrder";



        /// <summary>
        /// 我下面的业务员
        /// </summary>
        public static string GetMySalesApi = host + "GoodsOrderApi/GetMySales";

        /// <summary>
        /// 获取记录签到信息(新增、修改)
        /// </summary>
        public static string GetSalesSignApi = host + "GoodsOrderApi/GetSalesSign";

        /// <summary>
        /// 获取我的跟进客户列表
        /// </summary>
        public static string GetMySignUserApi = host + "GoodsOrderApi/GetMySignUser";




        /// <summary>
        /// 业务员客户列表
        /// </summary>
        public static string SelectUserSalesApi = host + "SalesApi/GetUserList";

        /// <summary>
        /// 业务员下单
        /// </summary>
        public static string PlaceOrderSalesApi = host + "SalesApi/PlaceOrder";
        
        /// <summary>
        /// 添加到业务员餐车
        /// </summary>
        public static string AddToCartSalesApi = host + "SalesApi/AddToCart";
       
        /// <summary>
        /// 获取业务员餐车
        /// </summary>
        public static string GetMyCartSalesApi = host + "SalesApi/GetMyCart";

        /// <summary>
        /// 修改{业务员)餐车商品数量
        /// </summary>
        public static string EditCartGoodsNumSalesApi = host + "SalesApi/EditCartGoodsNum";

        /// <summary>
        ///删除{业务员)餐车商品
        /// </summary>
        public static string DeleteCartGoodsSalesApi = host + "SalesApi/DeleteCartGoods";

        /// <summary>
        /// 修改{业务员)餐车备注
        /// </summary>
        public static string EidtCartRemarkApi = host + "SalesApi/EditCartRemark";

        /// <summary>
        /// 删除{业务员)餐车
        /// </summary>
        public static string DeleteCartUserSalesApi = host + "SalesApi/DeleteCartUser";


        /// <summary>
        /// 提交{业务员}订单
        /// </summary>
        public static string SumbitOrderSalesApi = host + "SalesApi/SumbitOrder";

        /// <summary>
        /// 增加客户跟进记录
        /// </summary>
        public static string AddTrackSalesApi = host + "SalesApi/AddTrack";

        /// <summary>
        /// 获取{业务员}商品价格跟进
        /// </summary>
        public static string GetGoodsPriceTrackSalesApi = host + "SalesApi/GetGoodsPriceTrack";


        /// <summary>
        /// 获取{业务员}机构地区
        /// </summary>
        public static string GetSalesAreaApi = host + "SalesApi/GetSalesArea";

        /// <summary>
        /// 获取{业务员}获取签到与签退用户
        /// </summary>
        public static string GetSignUserApi = host + "SalesApi/GetSignUser";


        /// <summary>
        /// 新增{业务员}签到用户
        /// </summary>
        public static string AddSignUserApi = host + "SalesApi/AddSignUser";

        /// <summary>
        /// 修改{业务员}签到用户
        /// </summary>
        public static string UpdateSignUserApi = host + "SalesApi/UpdateSignUser";

        /// <summary>
        /// 修改{业务员}离开打卡点
        /// </summary>
        public static string UpdateSignLeaveApi = host + "SalesApi/UpdateSignLeave";

        /// <summary>
        /// 获取{业务员}商品
        /// </summary>
        public static string GetSalesPlaceGoodsApi = host + "SalesApi/GetGoods";


        /// <summary>
        /// 获取{业务员}获取打印用户
        /// </summary>
        public static string GetPrintUserApi = host + "SalesApi/GetPrintUser";
        
        /// <summary>
        /// 获取商城订单打印信息
        /// </summary>
        public static string GetPrintOrderApi = host + "GoodsOrderApi/GetPrintOrder";

        /// <summary>
        /// 获取业务员订单打印信息
        /// </summary>
        public static string GetPrintShopOrderApi = host + "GoodsOrderApi/GetPrintShopOrder";


        /// <summary>
        /// The field name says Down, but the path ends in GetMyUpUser; the string decides the
        /// address.
        /// </summary>
        public static string GetMyDownUserApi = host + "GoodsOrderApi/GetMyUpUser";
        
        /// <summary>
        /// 退货座位下单
        /// </summary>
        public static string ReturnPlaceOrderApi = host + "GoodsOrderApi/ReturnPlaceOrder";

        /// <summary>
        /// 退货提交订单
        /// </summary>
        public static string SubReturnGoodsApi = host + "GoodsOrderApi/SubReturnGoods";

        /// <summary>
        /// 获取商城订单利润
        /// </summary>
        public static string GetOrderGrossprofitApi = host + "GoodsOrderApi/GetOrderGrossprofit";


        /// <summary>
        /// 检查二级校验密码
        /// </summary>
        public static string CheckSecondPwdApi = host + "GoodsOrderApi/CheckSecondPwd";

        /// <summary>
        /// 退货座位下单
        /// </summary>
        public static string SalesReturnPlaceOrderApi = host + "SalesApi/ReturnPlaceOrder";

        /// <summary>
        /// 退货提交订单
        /// </summary>
        public static string SalesSubReturnGoodsApi = host + "SalesApi/SubReturnGoods";


        /// <summary>
        /// 获取下单记录
        /// </summary>
        public static string SalesGetPlaceOrderApi = host + "SalesApi/GetPlaceOrder";


        /// <summary>
        /// 搜索客户
        /// </summary>
        public static string SalesSreachUser = host + "SalesApi/SreachUser";

        /// <summary>
        /// 获取客户信息
        /// </summary>
        public static string SalesGetUserMessageApi = host + "SalesApi/GetUserMessage";


        /// <summary>
        /// Three fields reach an action named GetUserMessage, each on a different controller:
        /// GetUserMessage on DdlinterApi, GetUserMessageApi on UsersApi and SalesGetUserMessageApi
        /// on SalesApi. SalesGetUserInfoApi likewise differs from the path behind UserInfo only by
        /// its SalesApi segment.
        /// </summary>
        public static string SalesGetUserInfoApi = host + "SalesApi/GetUserInfo";

        

    }
}
