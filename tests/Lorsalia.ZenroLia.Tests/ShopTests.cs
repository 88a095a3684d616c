/*
 * Drives consumer shopping and shop order handling through the screen. The consumer checks out a
 * cart that spans two shops, then shows, cancels, deletes and reviews orders. Shop 2 sees and
 * completes orders, including by scanning an order's QR code. Some tests also post straight to the
 * server with a user's token to check what the API answers for the buyer. Each test starts its own
 * Phone on the seeded orders 1300 and 1301.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// Shop cart and shop orders from the start, through the screen: consumer 13800000001 buys from
	// the shops, 锦江便利店 (13800000002) completes its orders. The seed holds a placed order of his
	// at 锦江便利店 (1300, 山泉矿泉水 ×3) and a completed one at 春熙零食铺 (1301, 麻辣牛肉干, not reviewed).
	public class ShopTests
	{
		/// <summary>
		/// The 我的优惠券 tile is what opens the buyer's shop orders, and the assertion fails early if
		/// it does not.
		/// </summary>
		static void OpenMyOrders (Phone phone)
		{
			phone.Do ("tab 2");
			phone.TapLater ("我的优惠券");
			Assert.Contains ("page MyShopOrderPage", phone.Screen);
		}

		[Fact]
		public void ACheckoutMakesOneOrderPerShopWhichThatShopSees ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000001");
				phone.Do ("tab 1");
				phone.TapLater ("香脆薯片");
				phone.TapLater ("gouwuchejia.png");
				phone.Tap ("加入购物车");
				Assert.Contains ("toast \"成功添加至购物车！\"", phone.Screen);
				phone.Do ("back");
				phone.TapLater ("五香瓜子");
				phone.Tap ("加入购物车");
				Assert.Contains ("tap \"3\"", phone.Screen);	// the cart count

				phone.TapLater ("carList.png");
				Assert.Contains ("page MyCartTabPage", phone.Screen);
				// ￥13 is two chips at ¥6.5; once delivery is ticked, the 锦江便利店 order totals 13 + 5
				// = 18, while 春熙零食铺's ￥9.9 has no fee.
				Assert.Contains ("label \"￥ 13\"", phone.Screen);
				Assert.Contains ("配送将会收取5元服务费", phone.Screen);
				phone.Tap ("tap \"☐\"");	// 锦江便利店 delivers
				phone.Tap ("提交订单");
				Assert.Contains ("toast \"订单提交成功\"", phone.Screen);
				Assert.Contains ("锦江便利店 香脆薯片 原味 70g 共1件商品  合计:￥18 送货上门", phone.Screen);
				Assert.Contains ("春熙零食铺 五香瓜子 250g 共1件商品  合计:￥9.9 取消订单", phone.Screen);
				phone.Do ("back");
				Assert.Contains ("page MyCartTabPage", phone.Screen);
				Assert.DoesNotContain ("香脆薯片", phone.Screen);	// the cart is empty

				phone.SwitchTo ("13800000002");
				phone.Do ("tab 2");
				phone.TapLater ("客户订单");
				Assert.Contains ("page ShopOrderPage", phone.Screen);
				// Shop 2 sees only its own order, because the 瓜子 order went to 春熙零食铺.
				Assert.Contains ("张三 香脆薯片 原味 70g 共1件商品  合计:￥18 送货上门 打印订单 完成订单", phone.Screen);	// a VIP shop prints
				Assert.DoesNotContain ("五香瓜子", phone.Screen);
			}
		}

		[Fact]
		public void ABuyerShowsAnOrdersQrCodeThenCancelsItAndDeletesACompletedOne ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000001");
				OpenMyOrders (phone);
				phone.Tap ("button \"二维码\"");
				Assert.Contains ("page WatchQRCode", phone.Screen);
				phone.Tap ("返  回");
				Assert.Contains ("page MyShopOrderPage", phone.Screen);	// not dealt yet

				// Cancelling removes 1300, the placed 山泉矿泉水 order.
				phone.Tap ("button \"取消订单\"");
				phone.Tap ("button \"确定\"");
				Assert.Contains ("toast \"操作成功\"", phone.Screen);
				Assert.DoesNotContain ("山泉矿泉水", phone.Screen);

				phone.Tap ("已完成");
				Assert.Contains ("春熙零食铺 麻辣牛肉干 100g 去评价>> 共1件商品  合计:￥33 送货上门 删除订单", phone.Screen);
				phone.Tap ("button \"删除订单\"");
				phone.Tap ("button \"确定\"");
				Assert.DoesNotContain ("麻辣牛肉干", phone.Screen);

				phone.Do ("back");
				// Reopening the page shows no open orders, and 1301 stays deleted under 已完成.
				OpenMyOrders (phone);
				Assert.Contains ("list (0 rows)", phone.Screen);
				phone.Tap ("已完成");
				Assert.DoesNotContain ("麻辣牛肉干", phone.Screen);
			}
		}

		[Fact]
		public void AReviewOfACompletedOrderShowsFirstOnTheGoodsPage ()
		{
			// The review photo is written to a unique temp file, passed to the app through
			// LORSALIA_PHOTO, and deleted in finally even when the test fails.
			var photo = Path.Combine (Path.GetTempPath (), "zenrolia-review-" + Guid.NewGuid ().ToString ("N") + ".png");
			File.WriteAllBytes (photo, Convert.FromBase64String (
				"iVBORw0KGgoAAAANSUhEUgAAAAgAAAAGCAIAAABxZ0isAAAAEUlEQVR4nGM4kWKEFTEMpAQAV7NBobHoYDcAAAAASUVORK5CYII="));
			try {
				using (var phone = new Phone (new Dictionary<string, string> { ["LORSALIA_PHOTO"] = photo })) {
					phone.LogIn ("13800000001");
					OpenMyOrders (phone);
					phone.Tap ("已完成");
					phone.TapLater ("tap \"去评价>>\"");
					Assert.Contains ("page AssessPage", phone.Screen);
					phone.TapLater ("iconfontxing.png");	// one star
					phone.Type ("editor", "分量足，够辣");
					phone.TapLater ("iconfont_shangchuantupian.png");
					phone.Tap ("选择照片");
					// Waits until the upload icon name appears exactly twice on the screen, which
					// the test takes as the photo having been added.
					phone.Until (s => s.Split ("iconfont_shangchuantupian.png").Length == 3);
					phone.Tap ("确   认");
					Assert.Contains ("toast \"操作成功\"", phone.Screen);
					Assert.Contains ("麻辣牛肉干 100g 已评价", phone.Screen);

					phone.TapLater ("tap \"麻辣牛肉干 100g 已评价\"");
					Assert.Contains ("page GoodPage", phone.Screen);
					phone.Tap ("评论列表");
					// There are two comments, the new one and the seeded 有点咸; comparing their
					// IndexOf positions checks that the newest comes first.
					Assert.Contains ("评论(2)", phone.Screen);
					Assert.True (phone.Screen.IndexOf ("分量足，够辣") < phone.Screen.IndexOf ("有点咸"), "newest first");
				}
			} finally {
				File.Delete (photo);
			}
		}

		[Fact]
		public void AShopScansABuyersQrCodeAndCompletesTheOrder ()
		{
			// The scan yields 1300, so scanning completes that order.
			using (var phone = new Phone (new Dictionary<string, string> { ["LORSALIA_SCAN"] = "1300" })) {
				phone.LogIn ("13800000002");
				phone.Do ("tab 2");
				phone.TapLater ("二维码扫描");
				Assert.Contains ("toast \"订单已完成！\"", phone.Screen);
				Assert.Contains ("page ShopOrderPage", phone.Screen);
				Assert.Contains ("张三 山泉矿泉水 550ml 未评价 共1件商品  合计:￥6", phone.Screen);

				// After the scan, the buyer's status query for 1300 answers 1.
				var reply = phone.Post ("DdlinterApi/isDealOrder", "id=1300&token=" + phone.Token ("13800000001"));
				Assert.Equal (1, reply.GetProperty ("status").GetInt32 ());	// what the buyer's WatchQRCode asks

				phone.Do ("back");
				phone.TapLater ("二维码扫描");
				Assert.Contains ("toast \"该订单已经完成\"", phone.Screen);	// scanned once already
			}
		}

		[Fact]
		public void ABuyerCannotCompleteHisOwnOrder ()
		{
			using (var phone = new Phone ()) {
				var buyer = phone.Token ("13800000001");
				// With the buyer's token, both completion calls fail and the deal status stays 0;
				// the screen then still offers 取消订单 and 二维码 for 1300.
				Assert.False (phone.Post ("GoodsOrderApi/SuccShopOrder", "orderId=1300&token=" + buyer).GetProperty ("IsSuccess").GetBoolean ());
				Assert.Equal (0, phone.Post ("DdlinterApi/OrderQueDing", "id=1300&token=" + buyer).GetProperty ("status").GetInt32 ());
				Assert.Equal (0, phone.Post ("DdlinterApi/isDealOrder", "id=1300&token=" + buyer).GetProperty ("status").GetInt32 ());

				phone.LogIn ("13800000001");
				OpenMyOrders (phone);
				Assert.Contains ("锦江便利店 山泉矿泉水 550ml 共1件商品  合计:￥6 取消订单 二维码", phone.Screen);
			}
		}
	}
}
