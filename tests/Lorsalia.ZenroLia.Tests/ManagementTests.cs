/*
 * Each test logs a seeded account in and works the management tab, checking coins, check-in,
 * verification, invitations and recharge on the printed screen. A fresh server per Phone means
 * each check-in test starts from the seeded zero coins. The verification test hands the app a
 * temporary picture file through a setting and deletes it afterwards. Work that finishes off the
 * main loop, such as uploads and payment results, is waited for with Until rather than read once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// The management tab's jobs from the start, through the screen, against the stub server's seed:
	// 13800000002 (200 coins, 20 frozen, VIP to 2030-12-31), 13800000003 (no coins, no VIP),
	// 13800000007 (a shop not verified yet).
	public class ManagementTests
	{
		[Fact]
		public void ADailyCheckInAddsTheRewardToTheCoins ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000003");
				phone.Do ("tab 3");
				Assert.Contains ("tap \"签到\"", phone.Screen);
				Assert.Contains ("充值管理 0", phone.Screen);
				// The check-in reward shows in three places: the toast, the button's new 已签到 text
				// and the coin total.
				phone.Tap ("tap \"签到\"");
				Assert.Contains ("toast \"签到成功，获得5乐币\"", phone.Screen);
				Assert.Contains ("tap \"已签到\"", phone.Screen);
				Assert.Contains ("充值管理 5", phone.Screen);
			}
		}

		[Fact]
		public void ASecondCheckInTheSameDayIsRefused ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000003");
				phone.Do ("tab 3");
				// Only the second tap, on the already-checked-in button, is refused. The total
				// stays at the single reward.
				phone.Tap ("tap \"签到\"");
				phone.Tap ("tap \"已签到\"");
				Assert.Contains ("toast \"今天已经签到过了，明天再来吧\"", phone.Screen);
				Assert.Contains ("充值管理 5", phone.Screen);
			}
		}

		[Fact]
		public void TheManagementTabShowsCoinsCouponMoneyAndTheVipMarkAndTheOrdersTabItsNewOrders ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000002");
				phone.Do ("tab 3");
				// The VIP mark shows the seeded expiry, and the coin total shows the seeded 200.
				Assert.Contains ("有效期至2030-12-31", phone.Screen);
				Assert.Contains ("优惠金：￥0", phone.Screen);
				Assert.Contains ("充值管理 200", phone.Screen);
				// The seeded shop order 1300 is not completed yet.
				phone.Do ("tab 2");
				// Tab 2's label counts the open customer orders.
				Assert.Contains ("\"1 客户订单\"", phone.Screen);
			}
		}

		[Fact]
		public void AShopSubmitsItsVerificationWithThreePictures ()
		{
			var photo = Path.Combine (Path.GetTempPath (), "zenrolia-photo-" + Guid.NewGuid ().ToString ("N") + ".png");
			File.WriteAllBytes (photo, Convert.FromBase64String (
				"iVBORw0KGgoAAAANSUhEUgAAAAgAAAAGCAIAAABxZ0isAAAAEUlEQVR4nGM4kWKEFTEMpAQAV7NBobHoYDcAAAAASUVORK5CYII="));
			try {
				// The picture path reaches the app as LORSALIA_PHOTO. The finally block deletes
				// the file even when an assertion fails.
				using (var phone = new Phone (new Dictionary<string, string> { ["LORSALIA_PHOTO"] = photo })) {
					phone.LogIn ("13800000007");
					phone.Do ("tab 3");
					phone.Tap ("身份认证 未提交认证");
					Assert.Contains ("page IdentityAuthentication", phone.Screen);
					// Each upload replaces one placeholder icon, and Split yields one more piece
					// than there are icons. With left at 3, the loop waits until two icons remain.
					// The middle pass uses the camera choice and the others pick a photo.
					for (int left = 3; left > 0; left--) {
						phone.TapLater ("iconfont_shangchuantupian.png");
						phone.Tap (left == 2 ? "拍照" : "选择照片");
						phone.Until (s => s.Split ("iconfont_shangchuantupian.png").Length == left);
					}
					// An uploaded picture's path shows on the page.
					Assert.Contains ("/images/up", phone.Screen);
					phone.Tap ("公司名称");
					phone.Type ("entry \"\"", "青羊新开超市有限公司");
					phone.Tap ("button \"确定\"");
					phone.Tap ("所在区域");
					phone.TapLater ("四川");
					phone.TapLater ("成都");
					phone.TapLater ("武侯区");
					phone.TapLater ("桐梓林");
					phone.Tap ("确   认");
					Assert.Contains ("所在区域 四川,成都,武侯区,桐梓林", phone.Screen);
					// The second 确   认 submits the form and returns to the management tab.
					phone.Tap ("确   认");
					Assert.Contains ("page UserInfoView", phone.Screen);
					Assert.Contains ("身份认证 已提交认证", phone.Screen);
					Assert.Contains ("商家名称：青羊新开超市有限公司", phone.Screen);

					phone.Tap ("身份认证");
					Assert.Contains ("label \"已提交认证\"", phone.Screen);
					Assert.Contains ("label \"青羊新开超市有限公司\"", phone.Screen);
					// Once submitted, the page shows read-only labels and no confirm button.
					Assert.DoesNotContain ("确   认", phone.Screen);
				}
			} finally {
				File.Delete (photo);
			}
		}

		[Fact]
		public void AnInvitationIsLoggedNotSent ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000002");
				phone.Do ("tab 3");
				phone.Tap ("推荐好友");
				phone.Type ("输入手机号", "13912340000");
				phone.Type ("editor", "一起来订货吧");
				phone.Tap ("提 交");
				Assert.Contains ("toast \"提交成功！\"", phone.Screen);
				Assert.Contains ("page UserInfoView", phone.Screen);
				// The stub server logs the invitation instead of sending it. LoggedCode returns
				// the text after the line's last ": ", which here is the typed message.
				Assert.Equal ("一起来订货吧", phone.LoggedCode ("Invitation to 13912340000 from 13800000002"));
			}
		}

		[Fact]
		public void TheCoinPageShowsTheBalanceTheHistoryAndTheVoucherCode ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000002");
				phone.Do ("tab 3");
				phone.Tap ("充值管理");
				// The value sits in its own label on the next element line, so the pattern spans
				// the line break and that line's element number.
				Assert.Matches ("可用：\"\n *\\d+ label \"200\"", phone.Screen);
				Assert.Matches ("冻结：\"\n *\\d+ label \"20\"", phone.Screen);
				phone.Tap ("乐币记录");
				Assert.Contains ("list (3 rows)", phone.Screen);
				Assert.Contains ("row \"2025-03-08 09:12:00 退货返还20乐币\"", phone.Screen);
				Assert.Contains ("row \"2025-03-01 10:00:00 通过APP支付宝充值300元\"", phone.Screen);
				phone.Tap ("tap \"充值\"");
				phone.Tap ("二维码电子券扫描");
				Assert.Contains ("page QRCodePay", phone.Screen);
			}
		}

		[Fact]
		public void ARechargeThatAlipayDoesNotConfirmLeavesTheBalance ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000002");
				phone.Do ("tab 3");
				phone.Tap ("充值管理");
				phone.Type ("充值金额", "100");
				phone.Tap ("充 值");
				// The payment reply arrives after the tap, so the test polls for the failure
				// toast.
				phone.Until (s => s.Contains ("toast \"支付失败！\""));
				Assert.Matches ("可用：\"\n *\\d+ label \"200\"", phone.Screen);
				phone.Do ("back");
				// The unconfirmed recharge changes neither the coin page nor the management tab's
				// total.
				Assert.Contains ("充值管理 200", phone.Screen);
			}
		}
	}
}
