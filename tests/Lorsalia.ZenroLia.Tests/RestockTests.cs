/*
 * Drives the restock flow end to end through the phone's screen. Merchants browse a supplier's
 * goods on PlaceOrderPage, fill the cart and submit. The supplying agent receives, deletes, prices
 * and records payment for orders, and a factory's activity changes the price the agent sees. Each
 * test builds its own Phone, and several use SwitchTo to act as a second account in the same test,
 * so later steps depend on what the first account changed on the server. Open and AddToCart are
 * the shared steps: Open goes to tab 2 and a tile, and AddToCart types a count into one goods row
 * and adds it to the cart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// Restock ordering from the start, through the screen, against the stub server's seeded
	// partnerships (agent 4 supplies merchant 2 at tier 1 and merchant 3 at tier 3; factory 5
	// supplies agent 4 at tier 2) and orders to agent 4 (1500 from merchant 3 and 1502 from
	// merchant 2 not received yet; 1501 from merchant 2 received and unpaid).
	public class RestockTests
	{
		/// <summary>Opens 订单中心's tile.</summary>
		static void Open (Phone phone, string tile)
		{
			// Tab 2 is 订单中心, where the tiles this file opens sit, so the tab switch has to come
			// before the tile tap.
			phone.Do ("tab 2");
			phone.TapLater (tile);
		}

		/// <summary>Types a count into the PlaceOrderPage row of the goods and adds it to the cart.</summary>
		static void AddToCart (Phone phone, string goods, int count)
		{
			// After finds the first entry that follows the goods' row text, so the count lands in
			// that row rather than in the list's first row; the unit the row has selected (箱 or 袋)
			// decides what the count means.
			phone.Do ("type " + phone.After ("row \"" + goods, "entry") + " " + count);
			phone.Tap ("加入购物车");
		}

		[Fact]
		public void AMerchantFiltersItsSuppliersGoodsLooksAtOneAndAddsItToTheCart ()
		{
			// LORSALIA_SCAN is what the barcode scan yields, so the scan step further down narrows
			// the list to the goods with this barcode, 香脆薯片.
			var settings = new Dictionary<string, string> { ["LORSALIA_SCAN"] = "6900000000011" };
			using (var phone = new Phone (settings)) {
				phone.LogIn ("13800000002");
				Open (phone, "我要下单");
				// Merchant 2 sees its tier-1 prices: ￥100 for a 箱 of 24 chip bags and ￥28 for a 箱
				// of 24 water bottles.
				Assert.Contains ("6900000000011 70g×24  原味 ￥ 100 箱/24袋 箱 袋\"", phone.Screen);
				Assert.Contains ("6900000000028 550ml×24 ￥ 28 箱/24瓶 箱 瓶\"", phone.Screen);

				phone.TapLater ("tap \"山泉\"");
				Assert.Contains ("list (1 rows)", phone.Screen);
				Assert.Contains ("row \"山泉矿泉水", phone.Screen);
				phone.TapLater ("tap \"全部品牌\"");
				phone.Tap ("icon_caozuo.png");
				// The menu's counts are one goods promoted this month and two goods merchant 2 has
				// ordered before.
				Assert.Contains ("tap \"本月主推 (1)\"", phone.Screen);
				Assert.Contains ("tap \"我订过的 (2)\"", phone.Screen);
				phone.TapLater ("本月主推");
				Assert.Contains ("list (1 rows)", phone.Screen);
				Assert.Contains ("row \"香脆薯片", phone.Screen);
				phone.Tap ("icon_caozuo.png");
				phone.TapLater ("全部商品");
				phone.Tap ("icon_sousuo.png");
				// The search box is taken to be the element numbered one below the 搜索 button.
				phone.Do ("type " + (phone.Number ("button \"搜索\"") - 1) + " 矿泉");
				phone.Tap ("button \"搜索\"");
				Assert.Contains ("list (1 rows)", phone.Screen);
				Assert.Contains ("row \"山泉矿泉水", phone.Screen);
				phone.Tap ("icon_sousuo.png");
				// The scan returns the LORSALIA_SCAN barcode, which leaves only 香脆薯片 in the list.
				phone.TapLater ("iconfont_tiaoxingma.png");
				Assert.Contains ("list (1 rows)", phone.Screen);
				Assert.Contains ("row \"香脆薯片", phone.Screen);

				// The row's click element opens the goods' detail page, where ￥4.17/袋 is ￥100 / 24
				// = 4.1667 rounded to cents.
				phone.Do ("tap " + phone.After ("row \"香脆薯片", "click"));
				Assert.Contains ("page PlaceGoodsInfoPage", phone.Screen);
				Assert.Contains ("label \"￥100/箱   ￥4.17/袋\"", phone.Screen);
				phone.Do ("back");

				// Switches the row's unit to 袋, so the count of 6 means six bags; the cart then
				// prices them at ￥4.17 each, and 6 × 4.17 = 25.02.
				phone.Do ("tap " + phone.After ("row \"香脆薯片", "button \"袋\""));
				AddToCart (phone, "香脆薯片", 6);
				phone.Tap ("button \"去结算\"");
				Assert.Contains ("page MyCartTabPage", phone.Screen);
				Assert.Contains ("label \"¥ 4.17 / 袋\"", phone.Screen);
				Assert.Contains ("tap \"6\"", phone.Screen);
				Assert.Contains ("label \"￥ 25.02\"", phone.Screen);
			}
		}

		[Fact]
		public void ACartOrderAMerchantSubmitsIsReceivedByItsSupplierAndThenShowsAsReceived ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000002");
				Open (phone, "我要下单");
				AddToCart (phone, "香脆薯片", 1);
				phone.Tap ("button \"继续购物\"");
				AddToCart (phone, "山泉矿泉水", 2);
				phone.Tap ("button \"去结算\"");
				// One 箱 of chips at ￥100 plus two 箱 of water at ￥28 gives 100 + 56 = 156.
				Assert.Contains ("label \"￥ 156\"", phone.Screen);

				// The + raises the chips to two 箱, giving 200 + 56 = 256; removing the water
				// further down leaves ￥200.
				phone.Tap ("button \"+\"");
				Assert.Contains ("label \"￥ 256\"", phone.Screen);
				phone.Tap ("备 注");
				// The note is typed into the entry that After finds below the dialog marker.
				phone.Do ("type " + phone.After ("-- dialog", "entry") + " 要新鲜的");
				phone.Tap ("button \"确定\"");
				Assert.Contains ("toast \"备注修改成功\"", phone.Screen);
				// The × after the water's 550ml×24 label removes that row once the dialog is
				// confirmed.
				phone.Do ("tap " + phone.After ("label \"550ml×24\"", "button \"×\""));
				phone.Tap ("button \"确定\"");
				Assert.Contains ("label \"￥ 200\"", phone.Screen);
				Assert.DoesNotContain ("山泉矿泉水", phone.Screen);

				// Submitting asks for a message first; afterwards the cart no longer shows the
				// supplier's name, which shows the cart was emptied.
				phone.Tap ("提交订单");
				phone.Do ("type " + phone.After ("-- dialog", "entry") + " 周五前送到");
				phone.Tap ("button \"确定\"");
				Assert.Contains ("提交订单成功", phone.Screen);
				phone.Tap ("button \"确定\"");
				Assert.DoesNotContain ("成都优品商贸", phone.Screen);

				// As agent 4, the new order appears among the not-received ones as 1503, the
				// number that follows the seeded 1500–1502.
				phone.SwitchTo ("13800000004");
				Open (phone, "接收的订单");
				phone.TapLater ("未接收");
				Assert.Contains ("订单号：1503 香脆薯片 原味 70g×24 ￥ 100 / 70g×24", phone.Screen);
				Assert.Contains ("¥ 200\"", phone.Screen);
				phone.Press ("订单号：1503");
				phone.Tap ("接收订单");
				Assert.Contains ("toast \"接收成功\"", phone.Screen);
				// Receiving moves 1503 out of the 未接收 list.
				Assert.DoesNotContain ("1503", phone.Screen);

				phone.SwitchTo ("13800000002");
				Open (phone, "提交的订单");
				// Back as merchant 2, the submitted order still holds the count of 2 from the +
				// tap.
				Assert.Contains ("订单号：1503 香脆薯片 原味 70g×24 ￥ 100 / 70g×24 条形码：6900000000011 数量 :2", phone.Screen);
				Assert.Contains ("¥ 200\"", phone.Screen);
			}
		}

		[Fact]
		public void AMerchantLooksAtASubmittedOrdersGoodsAndSupplierAndDeletesOneNotReceived ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000002");
				Open (phone, "提交的订单");
				Assert.Contains ("tap \"成都优品商贸\"", phone.Screen);
				// Merchant 2's submitted orders include 1501, which agent 4 (成都优品商贸) has received.
				Assert.Contains ("订单号：1501", phone.Screen);

				phone.Tap ("tap \"香脆薯片 原味 70g×24\"");
				Assert.Contains ("page LookGoodPage", phone.Screen);
				Assert.Contains ("label \"￥ 100\"", phone.Screen);
				phone.Do ("back");
				phone.TapLater ("tap \"成都优品商贸\"");
				Assert.Contains ("page BasicInformationShow", phone.Screen);
				Assert.Contains ("成都市锦江区春熙路18号", phone.Screen);
				phone.Do ("back");

				phone.TapLater ("未接收");
				// 1502 has not been received yet, so the merchant can still delete it.
				phone.Press ("订单号：1502");
				phone.Tap ("删除订单");
				phone.Tap ("button \"确定\"");
				Assert.Contains ("toast \"删除成功！\"", phone.Screen);
				// Leaving and reopening the tile reloads the list, which shows that the deletion
				// was kept on the server.
				phone.Do ("back");
				phone.TapLater ("提交的订单");
				phone.TapLater ("未接收");
				Assert.DoesNotContain ("1502", phone.Screen);
			}
		}

		[Fact]
		public void AnAgentSeesItsNewOrdersFiltersThemByCustomerAndDeletesOne ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000004");
				phone.Do ("tab 2");
				// The number on the tile counts the not-received orders, 1500 and 1502.
				Assert.Contains ("tap \"2 接收的订单\"", phone.Screen);
				phone.TapLater ("接收的订单");
				phone.TapLater ("未接收");
				Assert.Contains ("订单号：1500", phone.Screen);
				Assert.Contains ("订单号：1502", phone.Screen);

				phone.TapLater ("iconfont_kehu.png");
				Assert.Contains ("page FindUser", phone.Screen);
				// Picking 武侯小吃店 (merchant 3) narrows the list to its order 1500.
				phone.Do ("tap " + phone.After ("shop3.png", "武侯小吃店"));
				Assert.Contains ("订单号：1500", phone.Screen);
				Assert.DoesNotContain ("1502", phone.Screen);

				phone.Press ("订单号：1500");
				phone.Tap ("删除订单");
				phone.Tap ("button \"确定\"");
				Assert.Contains ("toast \"删除成功！\"", phone.Screen);
				phone.Do ("back");
				// Switching to another tab and back reloads tab 2, so the tile count drops to 1
				// after the deletion.
				phone.Do ("tab 1");
				phone.Do ("tab 2");
				Assert.Contains ("tap \"1 接收的订单\"", phone.Screen);
			}
		}

		[Fact]
		public void AnAgentRecordsAPaymentPartlyFromTheCustomersBalance ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000004");
				Open (phone, "接收的订单");
				// Pressing the 锦江便利店 row of received, unpaid order 1501 (￥100) opens its actions.
				phone.Press ("tap \"锦江便利店");
				phone.Tap ("设置未付款");
				Assert.Contains ("page SetPay", phone.Screen);
				// The amount is the order's ￥100, and the disabled entry shows the customer's
				// balance of 120.
				Assert.Contains ("entry \"100\" (金 额)", phone.Screen);
				Assert.Contains ("entry \"120\" (disabled)", phone.Screen);
				phone.Do ("type " + phone.After ("使用客户余额", "entry") + " 20");
				phone.Tap ("确   认");
				Assert.Contains ("toast \"设置成功\"", phone.Screen);
				// Using 20 of the balance leaves 100 − 20 = 80 unpaid and a balance of 120 − 20 =
				// 100.
				Assert.Contains ("锦江便利店 未付款：￥80，余额支付：￥20，余额剩余：￥100", phone.Screen);

				phone.Press ("tap \"锦江便利店");
				phone.Tap ("设置已付款");
				Assert.Contains ("entry \"80\" (金 额)", phone.Screen);
				Assert.Contains ("entry \"100\" (disabled)", phone.Screen);
				// 200 is more than the 100 left, so it is refused; 0 then records the whole ￥80 as
				// paid without using the balance.
				phone.Do ("type " + phone.After ("使用客户余额", "entry") + " 200");
				phone.Tap ("确   认");
				Assert.Contains ("toast \"客户余额不足\"", phone.Screen);
				phone.Do ("type " + phone.After ("使用客户余额", "entry") + " 0");
				phone.Tap ("确   认");
				Assert.Contains ("toast \"设置成功\"", phone.Screen);
				Assert.DoesNotContain ("锦江便利店", phone.Screen);
				phone.TapLater ("已付款");
				Assert.Contains ("锦江便利店 已付款：￥80", phone.Screen);
			}
		}

		[Fact]
		public void AMerchantReadsTheMessagesItsOrdersMade ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000004");
				Open (phone, "接收的订单");
				phone.TapLater ("未接收");
				// Receiving 1502 (￥28) creates messages for both sides: a new-order message for
				// the agent and receipt messages for the merchant.
				phone.Press ("订单号：1502");
				phone.Tap ("接收订单");
				phone.Do ("back");
				phone.Do ("tab 3");
				phone.TapLater ("我的消息");
				Assert.Contains ("锦江便利店 2024-05-22 10:00 您收到锦江便利店的新订单，订单号：1502，金额：￥28", phone.Screen);

				phone.SwitchTo ("13800000002");
				phone.Do ("tab 3");
				phone.TapLater ("我的消息");
				Assert.Contains ("page UserMessagePage", phone.Screen);
				Assert.Contains ("成都优品商贸已接收您的订单1502，金额：￥28", phone.Screen);
				Assert.Contains ("成都优品商贸已接收您的订单1501，金额：￥100", phone.Screen);
				phone.Do ("back");
				Open (phone, "我要下单");
				phone.Tap ("icon_caozuo.png");
				// The 政策消息 count of 2 in the menu matches the two rows that the message page
				// lists.
				phone.TapLater ("政策消息 (2)");
				Assert.Contains ("page UserMessagePage", phone.Screen);
				Assert.Contains ("list (2 rows)", phone.Screen);
			}
		}

		[Fact]
		public void OneGoodsCostsCustomersOfDifferentTiersTheirTiersPrice ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000002");
				Open (phone, "我要下单");
				Assert.Contains ("6900000000011 70g×24  原味 ￥ 100 ", phone.Screen);

				phone.SwitchTo ("13800000003");
				Open (phone, "我要下单");
				// Merchant 3 is on tier 3, so the same 箱 costs ￥120 instead of merchant 2's ￥100.
				Assert.Contains ("6900000000011 70g×24  原味 ￥ 120 ", phone.Screen);
			}
		}

		[Fact]
		public void GrossProfitShowsOnlyAfterTheRightSecondPassword ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000004");
				Open (phone, "接收的订单");
				// lookeye.png asks for the second password, and a wrong one reveals no 毛利.
				phone.TapLater ("lookeye.png");
				phone.Do ("type " + phone.After ("-- dialog", "entry") + " 123456");
				phone.Tap ("button \"确定\"");
				Assert.Contains ("toast \"第二密码不正确\"", phone.Screen);
				Assert.DoesNotContain ("毛利", phone.Screen);

				phone.TapLater ("lookeye.png");
				phone.Do ("type " + phone.After ("-- dialog", "entry") + " 888888");
				phone.Tap ("button \"确定\"");
				// With 888888, the 锦江便利店 row shows a gross profit of ￥10.
				Assert.Contains ("tap \"锦江便利店 ，毛利：￥ 10 ", phone.Screen);
			}
		}

		[Fact]
		public void AnActivitySetByTheFactoryChangesThePriceItsAgentSeesOnPlaceOrderPage ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000005");
				phone.Do ("tab 3");
				phone.Tap ("已审核的商品");
				phone.Do ("tap " + phone.After ("tap \"蜀香牛肉干 100g×20\"", "button \"活 动\""));
				// The end date is 30 days ahead, so the activity is current whenever the test
				// runs; the same string is what the agent's row shows.
				var end = DateTime.Today.AddDays (30).ToString ("yyyy-MM-dd");
				phone.Do ("type " + phone.After ("一级代理活动设置", "entry", 2) + " 250");
				phone.Do ("type " + phone.After ("一级代理活动设置", "date") + " " + end);
				phone.Do ("tap " + phone.After ("一级代理活动设置", "确   认"));
				Assert.Contains ("toast \"操作成功\"", phone.Screen);

				phone.SwitchTo ("13800000004");
				Open (phone, "我要下单");
				// Only the goods with the activity shows 特价 and its end date; the factory's other
				// goods keeps its ￥5.5 price.
				Assert.Contains ("6900000000097 100g×20 特价：￥ 250  (" + end + ")", phone.Screen);
				Assert.Contains ("6900000000103 200g×30 ￥ 5.5 ", phone.Screen);
				phone.Tap ("icon_caozuo.png");
				phone.TapLater ("促销商品 (1)");
				Assert.Contains ("list (1 rows)", phone.Screen);
				Assert.Contains ("row \"蜀香牛肉干", phone.Screen);
			}
		}
	}
}
