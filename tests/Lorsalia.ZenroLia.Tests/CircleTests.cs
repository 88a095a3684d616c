/*
 * Each test logs into a seeded account and works through the management tab's circle pages, or its
 * received-applications list. Checks are made on the printed screen, and SwitchTo logs out and in
 * as the other party to see the outcome from that side. A long press on a partner opens a confirm
 * dialog, and its 确定 ends the partnership or rejects the application. Lists are checked after
 * leaving and reopening them, so the assertions read what the server now holds.
 */
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// Partners-circle jobs from the start, through the screen, against the stub server's seeded
	// partnerships (factory 5 supplies agent 4 and merchant 6, agent 4 supplies merchants 2 and 3)
	// and its pending application (merchant 2 to factory 5).
	public class CircleTests
	{
		[Fact]
		public void AMerchantSeesItsSupplierItsProfileAndOrderPageAndEndsThePartnership ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000002");
				phone.Do ("tab 3");
				phone.Tap ("我的圈子");
				phone.Tap ("我的供应商");
				// Each supplier row prints its name, address and 下 单 button on one line.
				Assert.Contains ("成都优品商贸 成都市青羊区西大街100号 下 单", phone.Screen);
				// The merchant's pending application to the factory does not make the factory a
				// supplier.
				Assert.DoesNotContain ("蜀香食品厂", phone.Screen);

				phone.Tap ("tap \"成都优品商贸\"");
				Assert.Contains ("page BasicInformationShow", phone.Screen);
				Assert.Contains ("13800000004", phone.Screen);
				phone.Do ("back");
				phone.Tap ("button \"下 单\"");
				Assert.Contains ("page PlaceOrderPage", phone.Screen);
				phone.Do ("back");

				// A long press on a supplier offers to end the partnership, and 确定 confirms it.
				phone.Press ("tap \"成都优品商贸\"");
				phone.Tap ("button \"确定\"");
				Assert.Contains ("toast \"操作成功\"", phone.Screen);
				phone.Do ("back");
				phone.Tap ("我的供应商");
				// Reopening the list after going back shows the supplier is gone.
				Assert.DoesNotContain ("成都优品商贸", phone.Screen);
			}
		}

		[Fact]
		public void AFactoryFindsAnAgentByCityAndInvitesItWhoRejects ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000005");
				phone.Do ("tab 3");
				phone.Tap ("我的圈子");
				phone.Tap ("查找代理商");
				phone.Tap ("查询地区");
				phone.Tap ("四川");
				phone.Tap ("tap \"成都\"");
				phone.Tap ("确   认");
				// The picker writes the chosen province and city into the query label, joined by a
				// comma.
				Assert.Contains ("查询地区 四川,成都", phone.Screen);
				// An agent in another city stays out of the results until that city is chosen.
				Assert.DoesNotContain ("绵阳恒达商贸", phone.Screen);
				phone.Tap ("查询地区");
				phone.Tap ("四川");
				phone.Tap ("tap \"绵阳\"");
				phone.Tap ("确   认");
				Assert.Contains ("绵阳恒达商贸 邀  请 绵阳市涪城区临园路20号", phone.Screen);

				phone.Tap ("button \"邀  请\"");
				// Choosing a tier in the dialog sends the invitation.
				phone.Tap ("一级代理");
				Assert.Contains ("toast \"邀请已发送\"", phone.Screen);

				// This is the invited agent's seeded account.
				phone.SwitchTo ("13800001400");
				phone.Do ("tab 3");
				phone.Tap ("收到申请");
				Assert.Contains ("蜀香食品厂邀请您成为他的下线", phone.Screen);
				// A long press and 确定 reject the invitation. The toast's full-width ！ tells this
				// reply apart from the one that ends a partnership.
				phone.Press ("tap \"蜀香食品厂\"");
				phone.Tap ("button \"确定\"");
				Assert.Contains ("toast \"操作成功！\"", phone.Screen);
				phone.Do ("back");
				phone.Tap ("收到申请");
				Assert.DoesNotContain ("蜀香食品厂", phone.Screen);
			}
		}

		[Fact]
		public void AnAcceptedApplicationMakesOnePartnershipSeenFromBothSides ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000005");
				phone.Do ("tab 3");
				phone.Tap ("收到申请");
				Assert.Contains ("锦江便利店申请成为您的下线", phone.Screen);
				phone.Tap ("button \"同 意\"");
				phone.Tap ("一级代理");
				Assert.Contains ("toast \"操作成功！\"", phone.Screen);
				// A second acceptance attempt, with another tier, must not succeed. This keeps the
				// partnership single.
				phone.Tap ("button \"同 意\"");
				phone.Tap ("直营");
				Assert.DoesNotContain ("操作成功", phone.Screen);

				phone.Do ("back");
				phone.Tap ("我的圈子");
				phone.Tap ("我的代理商");
				Assert.Contains ("锦江便利店 成都市锦江区春熙路18号 一级代理 余额：0", phone.Screen);
				// Exactly one tappable line for the merchant proves no duplicate partnership was
				// made.
				Assert.Single (phone.Screen.Split ('\n'), l => l.Contains ("tap \"锦江便利店\""));

				phone.SwitchTo ("13800000002");
				phone.Do ("tab 3");
				phone.Tap ("我的圈子");
				phone.Tap ("我的供应商");
				// From the merchant's side, the factory now appears beside the agent that already
				// supplied it.
				Assert.Contains ("蜀香食品厂 绵阳市涪城区工业园8号 下 单", phone.Screen);
				Assert.Contains ("成都优品商贸 成都市青羊区西大街100号 下 单", phone.Screen);
			}
		}

		[Fact]
		public void AnAgentSetsItsCustomersTierAndBalance ()
		{
			using (var phone = new Phone ()) {
				phone.LogIn ("13800000004");
				phone.Do ("tab 3");
				phone.Tap ("我的圈子");
				phone.Tap ("我的商家");
				// Each customer row shows its tier and balance, so both edits below can be checked
				// on the same lines.
				Assert.Contains ("武侯小吃店 成都市武侯区桐梓林路6号 流通用户 余额：0", phone.Screen);
				Assert.Contains ("锦江便利店 成都市锦江区春熙路18号 分销用户 余额：120", phone.Screen);

				// The newest partnership comes first: 武侯小吃店's button.
				phone.Tap ("button \"修  改\"");
				phone.Tap ("商超用户");
				Assert.Contains ("toast \"操作成功\"", phone.Screen);

				// A long press on the customer opens its menu, which holds 设置余额.
				phone.Press ("tap \"锦江便利店\"");
				phone.Tap ("设置余额");
				Assert.Contains ("page SetUserBalance", phone.Screen);
				// The balance entry is found by its current value.
				phone.Type ("entry \"120\"", "350.5");
				phone.Tap ("确   认");
				Assert.Contains ("toast \"设置成功\"", phone.Screen);

				phone.Do ("back");
				phone.Tap ("我的商家");
				Assert.Contains ("武侯小吃店 成都市武侯区桐梓林路6号 商超用户 余额：0", phone.Screen);
				// The tier change touched only the first row, and the balance keeps its decimal.
				Assert.Contains ("锦江便利店 成都市锦江区春熙路18号 分销用户 余额：350.5", phone.Screen);
			}
		}

		[Fact]
		public void ASalespersonAddsACustomerWhoBecomesHisEmployersMerchant ()
		{
			using (var phone = new Phone ()) {
				// A salesperson logs in under his employer's name, so new customers go to the
				// employer.
				phone.LogInSales ("xs001", "成都优品商贸");
				phone.Do ("tab 3");
				phone.Tap ("添加下线客户");
				phone.Tap ("手机号码");
				phone.Type ("entry", "13900001401");
				phone.Tap ("确   认");
				phone.Tap ("公司名称");
				phone.Type ("entry", "锦江新客超市");
				phone.Tap ("确   认");
				phone.Tap ("所在区域");
				// Each region level is its own picker step wired through LorsaliaExpand.OnClick,
				// so every tap waits first.
				foreach (var region in new [] { "四川", "成都", "锦江区", "春熙路" })
					phone.TapLater ("tap \"" + region + "\"");
				phone.Tap ("确   认");
				Assert.Contains ("所在区域 四川,成都,锦江区,春熙路", phone.Screen);
				phone.Tap ("下级类型");
				phone.Tap ("分销用户");
				phone.Tap ("确   认");
				// The reply reports the new account's initial password.
				Assert.Contains ("toast \"添加成功，初始密码123456\"", phone.Screen);

				// This is the employer's seeded account, where the new customer must show with the
				// chosen tier and a zero balance.
				phone.SwitchTo ("13800000004");
				phone.Do ("tab 3");
				phone.Tap ("我的圈子");
				phone.Tap ("我的商家");
				Assert.Contains ("锦江新客超市 分销用户 余额：0", phone.Screen);
			}
		}
	}
}
