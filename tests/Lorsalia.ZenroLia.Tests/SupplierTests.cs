/*
 * Drives a supplier's reviewed-goods admin through the screen and confirms each effect by
 * reopening pages or by reading the home page's goods list from the server. OpenReviewedGoods logs
 * a user in and opens 已审核的商品 on tab 3, which leads merchants and agents or factories to different
 * pages. The stock, DM advert, coupon and activity settings are each set, checked by reopening,
 * and undone. The last test posts each change call with another merchant's token and checks both
 * the refusal and that goods 1 is unchanged.
 */
using System;
using System.Linq;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// Supplier goods admin from the start, through the screen: 管理中心 → 已审核的商品 (a merchant's
	// ExaminedCommodityList, an agent's or factory's ExaminedFactoryCommodityList), out of stock,
	// DM adverts, coupons and activities; and the rule that only a goods' owner may change it.
	public class SupplierTests
	{
		static void OpenReviewedGoods (Phone phone, string user)
		{
			phone.LogIn (user);
			phone.Do ("tab 3");
			phone.Tap ("已审核的商品");
		}

		/// <summary>Whether the home page's goods list (what buyers see) marks the goods out of stock.</summary>
		static bool OutOfStockAtHome (Phone phone, int goodsId)
		{
			// Reads the home goods list for city code 510100 and takes the goods with the given
			// Id; First throws if that Id is missing, which fails the test.
			return phone.Post ("MerchantApi/Index", "city=510100").GetProperty ("Data").GetProperty ("GoodList").EnumerateArray ()
				.First (g => g.GetProperty ("Id").GetInt32 () == goodsId).GetProperty ("IsQueHuo").GetBoolean ();
		}

		[Fact]
		public void AnAgentSeesItsOwnReviewedGoodsAndOpensOne ()
		{
			using (var phone = new Phone ()) {
				OpenReviewedGoods (phone, "13800000004");
				Assert.Contains ("page ExaminedFactoryCommodityList", phone.Screen);
				// The three prices are the water's tier prices, the first being the ￥28 that
				// tier-1 merchant 2 sees.
				Assert.Contains ("山泉矿泉水 550ml×24 品牌：山泉 规格：550ml×24 价格：¥28 / 30 / 33", phone.Screen);
				Assert.Contains ("香脆薯片 原味 70g×24", phone.Screen);
				// The agent's list holds only its own goods, and 蜀香牛肉干 belongs to factory 5.
				Assert.DoesNotContain ("蜀香牛肉干", phone.Screen);	// the factory's goods

				phone.Tap ("tap \"香脆薯片 原味 70g×24\"");
				Assert.Contains ("page LookGoodPage", phone.Screen);
				Assert.Contains ("label \"70g×24\"", phone.Screen);
				Assert.Contains ("label \"200\"", phone.Screen);	// 剩余数量
				Assert.Contains ("成都市青羊区西大街100号", phone.Screen);
			}
		}

		[Fact]
		public void AMerchantMarksAGoodsOutOfStockAndBackAndBuyersSeeIt ()
		{
			using (var phone = new Phone ()) {
				OpenReviewedGoods (phone, "13800000002");
				// The button shows the current state: tapping 有货 marks the goods out of stock, and
				// the row then reads 缺货.
				phone.Do ("tap " + phone.After ("tap \"香脆薯片 原味 70g\"", "button \"有货\""));
				Assert.Contains ("toast \"操作成功\"", phone.Screen);
				Assert.Contains ("香脆薯片 原味 70g ¥6.5 广告 优惠券 缺货", phone.Screen);
				// Goods 1 is taken to be this 香脆薯片, and the buyers' home list now flags it as out
				// of stock.
				Assert.True (OutOfStockAtHome (phone, 1));

				// Reopening the list checks that the state comes back from the server and not only
				// from the changed row.
				phone.Do ("back");
				phone.Tap ("已审核的商品");
				Assert.Contains ("香脆薯片 原味 70g ¥6.5 广告 优惠券 缺货", phone.Screen);
				phone.Do ("tap " + phone.After ("tap \"香脆薯片 原味 70g\"", "button \"缺货\""));
				Assert.Contains ("香脆薯片 原味 70g ¥6.5 广告 优惠券 有货", phone.Screen);
				Assert.False (OutOfStockAtHome (phone, 1));
			}
		}

		[Fact]
		public void AMerchantBooksADmAdvertAndRemovesIt ()
		{
			using (var phone = new Phone ()) {
				OpenReviewedGoods (phone, "13800000002");
				// The same command reopens the advert dialog each time, and its title shows
				// whether an advert is booked: 选择 when none is and 修改 when one is.
				var advert = "tap " + phone.After ("tap \"香脆薯片 原味 70g\"", "button \"广告\"");
				phone.Do (advert);
				Assert.Contains ("选择DM广告", phone.Screen);
				phone.Tap ("热卖15乐币");
				Assert.Contains ("toast \"操作成功\"", phone.Screen);

				phone.Do (advert);
				Assert.Contains ("修改DM广告", phone.Screen);
				phone.Tap ("取消DM广告");
				Assert.Contains ("toast \"操作成功\"", phone.Screen);

				phone.Do (advert);
				Assert.Contains ("选择DM广告", phone.Screen);
			}
		}

		[Fact]
		public void AMerchantSetsACouponAndCancelsIt ()
		{
			using (var phone = new Phone ()) {
				OpenReviewedGoods (phone, "13800000002");
				var coupon = "tap " + phone.After ("tap \"香脆薯片 原味 70g\"", "button \"优惠券\"");
				phone.Do (coupon);
				Assert.Contains ("page PreferentialSet", phone.Screen);
				Assert.Contains ("1 乐币/个", phone.Screen);
				// A non-numeric price is refused with a toast and the page stays open; 5 then
				// succeeds and returns to the list.
				phone.Type ("输入价格", "abc");
				phone.Type ("(数量:)", "10");
				phone.Tap ("确   认");
				Assert.Contains ("toast \"请输入正确的优惠券价格\"", phone.Screen);
				phone.Type ("输入价格", "5");
				phone.Tap ("确   认");
				Assert.Contains ("page ExaminedCommodityList", phone.Screen);
				Assert.Contains ("toast \"操作成功\"", phone.Screen);

				phone.Do (coupon);
				Assert.Contains ("label \"5元\"", phone.Screen);
				Assert.Contains ("label \"10个\"", phone.Screen);
				phone.Tap ("取消优惠券");
				Assert.Contains ("page ExaminedCommodityList", phone.Screen);

				phone.Do (coupon);
				// The default 1 乐币/个 form appearing again means the coupon was cancelled.
				Assert.Contains ("1 乐币/个", phone.Screen);
			}
		}

		[Fact]
		public void AFactorySetsAnActivityForATierAndEndsIt ()
		{
			using (var phone = new Phone ()) {
				OpenReviewedGoods (phone, "13800000005");
				var activity = "tap " + phone.After ("tap \"蜀香麻辣花生 200g×30\"", "button \"活 动\"");
				phone.Do (activity);
				Assert.Contains ("page ActiveSet", phone.Screen);
				var end = DateTime.Today.AddDays (30);
				phone.Do ("type " + phone.After ("一级代理活动设置", "entry", 2) + " 150");
				// The date is typed as yyyy-MM-dd but read back as MM/dd/yyyy; in a custom format,
				// '/' becomes the current culture's date separator.
				phone.Do ("type " + phone.After ("一级代理活动设置", "date") + " " + end.ToString ("yyyy-MM-dd"));
				phone.Do ("tap " + phone.After ("一级代理活动设置", "确   认"));
				Assert.Contains ("toast \"操作成功\"", phone.Screen);

				phone.Do ("back");
				phone.Do (activity);
				Assert.Contains ("entry \"150\"", phone.Screen);
				Assert.Contains ("date \"" + end.ToString ("MM/dd/yyyy") + "\"", phone.Screen);
				phone.Do ("tap " + phone.After ("一级代理活动设置", "取消活动"));
				Assert.Contains ("toast \"操作成功\"", phone.Screen);
				Assert.DoesNotContain ("entry \"150\"", phone.Screen);

				phone.Do ("back");
				phone.Do (activity);
				// After cancelling, the activity page offers no 修改活动, so no activity remains.
				Assert.DoesNotContain ("修改活动", phone.Screen);
			}
		}

		[Fact]
		public void OnlyTheOwnerOfAGoodsMayChangeIt ()
		{
			using (var phone = new Phone ()) {
				// Merchant 3 logs in directly through the API to get a token for goods it does not
				// own.
				var other = phone.Post ("AccountApi/Login", "uname=13800000003&upwd=123456&typeId=1")
					.GetProperty ("Data").GetProperty ("Token").GetString ();
				foreach (var call in new [] { "EditQueHuo", "SetDm", "SetQuan", "AddActitvyNew" }) {
					var reply = phone.Post ("DdlinterApi/" + call,
						"gid=1&tid=1&price=5&num=10&useTypeId=1&date=2099-01-01&token=" + other);
					Assert.Equal (0, reply.GetProperty ("status").GetInt32 ());
				}
				// None of the refused calls took effect: goods 1 is still in stock, and further
				// down it still has no coupon.
				Assert.False (OutOfStockAtHome (phone, 1));

				OpenReviewedGoods (phone, "13800000002");
				phone.Do ("tap " + phone.After ("tap \"香脆薯片 原味 70g\"", "button \"优惠券\""));
				Assert.Contains ("1 乐币/个", phone.Screen);	// no coupon was set
			}
		}
	}
}
