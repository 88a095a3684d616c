/*
 * Drives the app's salesperson order flows for xs001 of 成都优品商贸 from login through the screen,
 * checking text the phone renders. Open returns to the 订单中心 tab from any depth before opening a
 * tile, so each helper and test step starts from the same place whatever page came before.
 * AddToCart builds on Open to fill one goods row of a customer's PlaceOrderPage. The tests chain
 * onto one another's seed: the first order submitted in a test gets number 1503, after the seed's
 * 1500 to 1502.
 */
using System.Linq;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// A salesperson's orders for customers from the start, through the screen: xs001 works for
	// agent 4 (成都优品商贸) in 锦江区 and 武侯区, whose customers there are 锦江便利店 (tier 1) and
	// 武侯小吃店 (tier 3); the seed orders to agent 4 are 1500 (武侯小吃店, 2 箱 山泉) and 1502
	// (锦江便利店, 1 箱 山泉) not received, 1501 (锦江便利店, 1 箱 香脆薯片) received.
	public class SalesOrderTests
	{
		/// <summary>Opens 订单中心's tile.</summary>
		static void Open (Phone phone, string tile)
		{
			// Backs out of pushed pages until the tab bar with 订单中心 is on screen again; tapping
			// tab 2 from a deeper page would not reach the tiles.
			while (!phone.Screen.Contains ("tab 2 \"订单中心\""))
				phone.Do ("back");
			phone.Do ("tab 2");
			phone.TapLater (tile);
		}

		/// <summary>From 我要下单, the customer's goods, the count typed for one, into the cart.</summary>
		static void AddToCart (Phone phone, string customer, string goods, int count)
		{
			Open (phone, "我要下单");
			phone.TapLater ("row \"" + customer);
			Assert.Contains ("page PlaceOrderPage", phone.Screen);
			// Types into the first entry after the goods' row, so the count lands on that goods
			// and not on the first row of the list.
			phone.Do ("type " + phone.After ("row \"" + goods, "entry") + " " + count);
			phone.Tap ("加入购物车");
		}

		[Fact]
		public void ASalespersonChoosesACustomerOfOneOfHisRegionsAndSeesTheGoodsAtItsPrices ()
		{
			using (var phone = new Phone ()) {
				phone.LogInSales ("xs001", "成都优品商贸");
				Open (phone, "我要下单");
				Assert.Contains ("page SelectSaleAreaPage", phone.Screen);
				Assert.Contains ("tap \"锦江区\"", phone.Screen);
				Assert.Contains ("row \"锦江便利店 距离约1.5公里", phone.Screen);
				Assert.DoesNotContain ("武侯小吃店", phone.Screen);

				// Other regions' customers are listed only once their region tab is chosen, which
				// is why 武侯小吃店 was absent above.
				phone.TapLater ("tap \"武侯区\"");
				Assert.Contains ("list (1 rows)", phone.Screen);
				phone.Tap ("row \"武侯小吃店");
				Assert.Contains ("page PlaceOrderPage", phone.Screen);
				// 武侯小吃店's prices (120 and 33) differ from 锦江便利店's (100 and 28, used in later
				// tests), showing that each customer sees goods at its own prices.
				Assert.Contains ("6900000000011 70g×24  原味 ￥ 120 ", phone.Screen);
				Assert.Contains ("6900000000028 550ml×24 ￥ 33 ", phone.Screen);
				Assert.Contains ("原味 ￥ 120 库存：200 箱/24袋", phone.Screen);

				phone.Do ("type " + phone.After ("row \"香脆薯片", "entry") + " 2");
				phone.Tap ("加入购物车");
				// With the server stopped, checkout fails with a network toast, and a fresh add to
				// the cart offers the offline cart instead.
				phone.StopServer ();
				phone.Tap ("button \"去结算\"");
				Assert.Contains ("toast \"请检查网络连接是否可用\"", phone.Screen);
				phone.Do ("back");
				phone.Do ("type " + phone.After ("row \"香脆薯片", "entry") + " 2");
				phone.Tap ("加入购物车");
				Assert.Contains ("连接服务器超时，是否使用离线功能，提交至离线购物车？", phone.Screen);
			}
		}

		[Fact]
		public void ASalespersonOrdersForACustomerAtAPriceHeEditsAndFindsItInTheNextPriceTrack ()
		{
			using (var phone = new Phone ()) {
				phone.LogInSales ("xs001", "成都优品商贸");
				AddToCart (phone, "锦江便利店", "香脆薯片", 2);
				phone.Tap ("button \"去结算\"");
				Assert.Contains ("page MyCartTabPage", phone.Screen);
				Assert.Contains ("tap \"锦江便利店\"", phone.Screen);
				Assert.Contains ("label \"￥ 200\"", phone.Screen);

				// "abc" is refused and the price stays at 100; 95.5 is accepted, giving 95.5 × 2 =
				// 191.
				phone.TapLater ("¥ 100 / 箱");
				phone.Answer ("abc");
				Assert.Contains ("toast \"价格不正确\"", phone.Screen);
				phone.TapLater ("¥ 100 / 箱");
				phone.Answer ("95.5");
				Assert.Contains ("toast \"价格修改成功\"", phone.Screen);
				Assert.Contains ("tap \"¥ 95.5 / 箱\"", phone.Screen);
				Assert.Contains ("label \"￥ 191\"", phone.Screen);

				phone.Tap ("提交订单");
				phone.Answer ("周五前送到");
				Assert.Contains ("提交订单成功", phone.Screen);
				phone.Tap ("button \"确定\"");
				// A submitted customer leaves the cart, so the next add starts from the listed 100
				// again.
				Assert.DoesNotContain ("锦江便利店", phone.Screen);

				AddToCart (phone, "锦江便利店", "香脆薯片", 1);
				phone.Tap ("button \"去结算\"");
				Assert.Contains ("tap \"¥ 100 / 箱\"", phone.Screen);
				// 价格追踪 offers the 95.5 just submitted for this customer; choosing it sets a
				// one-case line to ￥ 95.5.
				phone.TapLater ("价格追踪");
				Assert.Contains ("text \"请选择价格\"", phone.Screen);
				phone.Tap ("click \"￥ 95.5\"");
				Assert.Contains ("tap \"¥ 95.5 / 箱\"", phone.Screen);
				Assert.Contains ("label \"￥ 95.5\"", phone.Screen);
			}
		}

		[Fact]
		public void ACustomerWhoseLastLineIsDeletedLeavesNothingToSubmit ()
		{
			using (var phone = new Phone ()) {
				phone.LogInSales ("xs001", "成都优品商贸");
				AddToCart (phone, "锦江便利店", "香脆薯片", 2);
				phone.Tap ("button \"去结算\"");
				phone.Tap ("button \"×\"");
				phone.Tap ("button \"确定\"");
				phone.Tap ("全选");
				phone.Tap ("提交订单");
				// After the only line is deleted, submitting opens no dialog, since there is
				// nothing left to send.
				Assert.DoesNotContain ("-- dialog", phone.Screen);
			}
		}

		[Fact]
		public void HisSubmittedOrdersShowTheEditedPriceFilterByCustomerAndOpenTheirGoods ()
		{
			using (var phone = new Phone ()) {
				phone.LogInSales ("xs001", "成都优品商贸");
				AddToCart (phone, "锦江便利店", "山泉矿泉水", 3);
				phone.Tap ("button \"去结算\"");
				phone.TapLater ("¥ 28 / 箱");
				phone.Answer ("26");
				phone.Tap ("提交订单");
				// The two 确定 taps get past the dialogs after submitting without entering a note,
				// which is why the 备注 below is empty.
				phone.Tap ("button \"确定\"");
				phone.Tap ("button \"确定\"");

				Open (phone, "提交的订单");
				Assert.Contains ("page MyPlaceOrderPage", phone.Screen);
				Assert.Contains ("锦江便利店 商家电话：028-80000002 地址：成都市锦江区春熙路18号 下单业务员：李业务,备注： 订单号：1503 "
					+ "山泉矿泉水 550ml×24 ￥ 26 / 550ml×24 条形码：6900000000028 数量 :3", phone.Screen);
				// 3 cases at the edited 26 give 78.
				Assert.Contains ("¥ 78\"", phone.Screen);
				phone.TapLater ("已付款");
				// The new order is unpaid, so the 已付款 filter hides it and 未付款 brings it back.
				Assert.DoesNotContain ("1503", phone.Screen);
				phone.TapLater ("未付款");

				phone.TapLater ("iconfont_kehu.png");
				Assert.Contains ("page FindUser", phone.Screen);
				// Filtering by 武侯小吃店 hides 1503; filtering by 锦江便利店 shows it.
				phone.Do ("tap " + phone.After ("shop3.png", "武侯小吃店"));
				Assert.DoesNotContain ("1503", phone.Screen);
				phone.TapLater ("iconfont_kehu.png");
				phone.Do ("tap " + phone.After ("shop2.png", "锦江便利店"));
				Assert.Contains ("订单号：1503", phone.Screen);

				phone.Tap ("tap \"山泉矿泉水 550ml×24\"");
				Assert.Contains ("page LookGoodPage", phone.Screen);
				Assert.Contains ("label \"山泉矿泉水 550ml×24\"", phone.Screen);
			}
		}

		[Fact]
		public void ACustomerGivesBackGoodsHeOrderedAsAnOrderOfNegativeAmount ()
		{
			using (var phone = new Phone ()) {
				phone.LogInSales ("xs001", "成都优品商贸");
				Open (phone, "退货");
				phone.TapLater ("tap \"武侯区\"");
				phone.TapLater ("row \"武侯小吃店");
				Assert.Contains ("page ReturnGoods", phone.Screen);
				Assert.Contains ("list (1 rows)", phone.Screen);
				Assert.Contains ("6900000000028 550ml×24 ￥ 33 选择单位", phone.Screen);
				phone.Tap ("确定选择");
				// Confirming before a unit is chosen is refused with a toast.
				Assert.Contains ("toast \"请选择商品\"", phone.Screen);

				phone.Tap ("button \"瓶\"");
				phone.Type ("(数量)", "3");
				phone.Tap ("确定选择");
				Assert.Contains ("page ReturnGoodsShowPage", phone.Screen);
				Assert.Contains ("退货单位：武侯小吃店", phone.Screen);
				// Choosing the 瓶 unit prices one bottle at 1.38, which matches the case price of
				// 33 split over 24 bottles and rounded.
				Assert.Contains ("label \"1.38\"", phone.Screen);
				phone.Tap ("确定退货");
				Assert.Contains ("退货成功！", phone.Screen);
				phone.Tap ("button \"确定\"");

				Open (phone, "提交的订单");
				Assert.Contains ("武侯小吃店 商家电话：13800000003", phone.Screen);
				// The return is stored as an order with quantity -3, so its total is -3 × 1.38 =
				// -4.14.
				Assert.Contains ("山泉矿泉水 550ml×24 ￥ 1.38 / 550ml×24 条形码：6900000000028 数量 :-3", phone.Screen);
				Assert.Contains ("¥ -4.14\"", phone.Screen);
			}
		}

		[Fact]
		public void TheAnalysisSumsTheChosenOrdersGoodsForAReorder ()
		{
			using (var phone = new Phone ()) {
				phone.LogInSales ("xs001", "成都优品商贸");
				Open (phone, "数据分析");
				phone.Do ("type " + phone.After ("开始日期", "date") + " 2024-05-01");
				phone.Tap ("品 牌");
				phone.Tap ("tap \"山泉\"");
				Assert.Contains ("tap \"品 牌 山泉\"", phone.Screen);
				phone.Tap ("确认查询");
				Assert.Contains ("page lnterlligentOrderList", phone.Screen);
				// The 山泉 brand filter keeps 1500 and 1502, which hold 山泉, and drops 1501, which
				// holds only 香脆薯片.
				Assert.Contains ("订单号：1502", phone.Screen);
				Assert.Contains ("订单号：1500", phone.Screen);
				Assert.DoesNotContain ("1501", phone.Screen);

				phone.Tap ("合并下单");
				phone.TapLater ("row \"锦江便利店");
				Assert.Contains ("page IntelligentDealerOrdersGoodList", phone.Screen);
				Assert.Contains ("label \"总计：￥94\"", phone.Screen);
				Assert.Contains ("label \"￥ 28\"", phone.Screen);
				// 3 箱 is the sum of 锦江便利店's 1 case in 1502 and 武侯小吃店's 2 in 1500.
				Assert.Contains ("label \"销量：3箱\"", phone.Screen);
				Assert.Contains ("label \"小计：94\"", phone.Screen);
				phone.Type ("(数 量)", "3");
				phone.Tap ("加入购物车");
				phone.Tap ("button \"去结算\"");
				Assert.Contains ("page MyCartTabPage", phone.Screen);
				Assert.Contains ("tap \"锦江便利店\"", phone.Screen);
				Assert.Contains ("label \"山泉矿泉水 550ml×24\"", phone.Screen);
				// 3 cases at 锦江便利店's price of 28 give 84 in the cart.
				Assert.Contains ("label \"￥ 84\"", phone.Screen);
			}
		}

		[Fact]
		public void HisCustomersPolicyMessagesOpenFromTheirGoods ()
		{
			using (var phone = new Phone ()) {
				phone.LogInSales ("xs001", "成都优品商贸");
				Open (phone, "我要下单");
				phone.TapLater ("row \"锦江便利店");
				// The message list is opened from the customer's goods page through its operation
				// menu; its one message is the notice that order 1501 was received.
				phone.Tap ("icon_caozuo.png");
				phone.TapLater ("政策消息 (1)");
				Assert.Contains ("page UserMessagePage", phone.Screen);
				Assert.Contains ("list (1 rows)", phone.Screen);
				Assert.Contains ("成都优品商贸已接收您的订单1501，金额：￥100", phone.Screen);
			}
		}
	}
}
