using System;
using System.Collections.Generic;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// Printing over Bluetooth from the start, through the screen: the print action opens
	// PrinterViewPage, its 蓝牙打印 BluetoothListPage, and a tap on a paired printer sends the
	// receipt, which the tests read back from the printer's paper as GBK. Agent 4 (VIP, with its
	// print settings) prints its received order 1501; 锦江便利店 (VIP, no print settings) its
	// customer's shop order 1300; agent 4's salesperson xs001 (who keeps stock) a customer's cart
	// and a return.
	public class PrintTests
	{
		const string Printer = "AA:BB:CC:DD:EE:FF";

		static Dictionary<string, string> Paired () => new Dictionary<string, string> { ["LORSALIA_BT_PAIRED"] = "票据打印机=" + Printer };

		/// <summary>Prints on the paired printer from BluetoothListPage and gives back the paper once it holds text.</summary>
		static string Print (Phone phone, string text)
		{
			Assert.Contains ("page BluetoothListPage", phone.Screen);
			phone.Tap ("票据打印机");
			phone.Until (s => phone.Paper (Printer).Contains (text));
			return phone.Paper (Printer);
		}

		[Fact]
		public void ASellerPrintsAReceivedOrderWithItsPrintSettings ()
		{
			using (var phone = new Phone (Paired ())) {
				phone.LogIn ("13800000004");
				phone.Do ("tab 2");
				phone.TapLater ("接收的订单");
				phone.Press ("订单号：1501");
				phone.Tap ("click \"打印\"");
				Assert.Contains ("page PrinterViewPage", phone.Screen);
				Assert.Contains ("label \"购买单位：锦江便利店\"", phone.Screen);
				phone.Tap ("button \"蓝牙打印\"");
				var paper = Print (phone, "总价：100.00");
				Assert.StartsWith ("----------成都优品商贸 送货单----------\n购买单位：锦江便利店\n", paper);
				Assert.Contains ("香脆薯片 原味 70g×24(70g×24/箱)1     100\n", paper);
				Assert.Contains ("订货电话：028-80000004\n谢谢惠顾", paper);
			}
		}

		[Fact]
		public void AShopPrintsItsCustomersOrder ()
		{
			using (var phone = new Phone (Paired ())) {
				phone.LogIn ("13800000002");
				phone.Do ("tab 2");
				phone.TapLater ("客户订单");
				phone.Tap ("button \"打印订单\"");
				Assert.Contains ("page PrinterViewPage", phone.Screen);
				phone.Tap ("button \"蓝牙打印\"");
				var paper = Print (phone, "总价：6.00");
				// No print settings: the shop's name and its order phone and address.
				Assert.StartsWith ("----------锦江便利店销售单----------\n购买单位：张三\n", paper);
				Assert.Contains ("山泉矿泉水 550ml(瓶)", paper);
				Assert.Contains ("订货电话：13800000002\n地址：成都市锦江区春熙路18号", paper);
			}
		}

		[Fact]
		public void ASalespersonPrintsTheCartOfACustomer ()
		{
			using (var phone = new Phone (Paired ())) {
				phone.LogInSales ("xs001", "成都优品商贸");
				phone.Do ("tab 2");
				phone.TapLater ("我要下单");
				phone.TapLater ("row \"锦江便利店");
				phone.Type ("entry \"\"", "2");	// the first row's, 香脆薯片 at ￥100
				phone.Tap ("加入购物车");
				phone.Tap ("button \"去结算\"");
				Assert.Contains ("tap \"☑\"", phone.Screen);	// the customer is ticked
				phone.Tap ("button \"打印\"");
				Assert.Contains ("label \"业务员：李业务\"", phone.Screen);
				phone.Tap ("button \"蓝牙打印\"");
				var paper = Print (phone, "总价：200.00");
				Assert.StartsWith ("----------成都优品商贸 送货单----------\n购买单位：锦江便利店\n", paper);
				Assert.Contains ("业务员：李业务\n", paper);
				Assert.Contains ("香脆薯片 原味 70g×24", paper);
			}
		}

		[Fact]
		public void ASalespersonPrintsAReturn ()
		{
			using (var phone = new Phone (Paired ())) {
				phone.LogInSales ("xs001", "成都优品商贸");
				phone.Do ("tab 2");
				phone.TapLater ("退货");
				phone.TapLater ("tap \"武侯区\"");
				phone.TapLater ("row \"武侯小吃店");
				phone.Tap ("button \"瓶\"");
				phone.Type ("(数量)", "3");
				phone.Tap ("确定选择");
				Assert.Contains ("page ReturnGoodsShowPage", phone.Screen);
				phone.Tap ("button \"打印\"");
				var paper = Print (phone, "总价：4.14");
				Assert.StartsWith ("----------成都优品商贸----------\n退货单位：武侯小吃店\n", paper);
				Assert.Contains ("山泉矿泉水 550ml×24", paper);
				Assert.Contains ("3     1.38\n", paper);
			}
		}

		[Fact]
		public void WithNoPairedPrinterNothingIsPrintedAndAnUnpairedOneCannotBeConnected ()
		{
			var nearby = new Dictionary<string, string> { ["LORSALIA_BT_NEARBY"] = "隔壁打印机=11:22:33:44:55:66" };
			using (var phone = new Phone (nearby)) {
				phone.LogIn ("13800000004");
				phone.Do ("tab 2");
				phone.TapLater ("接收的订单");
				phone.Press ("订单号：1501");
				phone.Tap ("click \"打印\"");
				phone.Tap ("button \"蓝牙打印\"");
				Assert.DoesNotContain (" tap ", phone.Screen.Substring (phone.Screen.IndexOf ("已保存设备")));	// none saved
				phone.Tap ("button \"搜索设备\"");
				phone.Tap ("隔壁打印机");
				phone.Until (s => s.Contains ("toast \"连接失败\""));
				Assert.Equal (string.Empty, phone.Paper ("11:22:33:44:55:66"));
			}
		}
	}
}
