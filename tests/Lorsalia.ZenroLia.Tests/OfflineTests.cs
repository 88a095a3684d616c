/*
 * Runs a salesperson's offline work end to end through Phone. Each test logs xs001 in, opens 离线订单
 * and downloads the agent's data, then drives the screen and checks the result in the app's SQLite
 * file, in the stub server's replies or in the printer's paper file. The helpers keep the order
 * every test needs: OpenOffline before Download, Download before any offline page, and TapLater
 * wherever a tile or row is tapped. Rows compares comma-joined strings whose order comes from each
 * query's order by.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// A salesperson's offline work from the start, through the screen, against the stub server's
	// seed: xs001 of agent 4 (regions 锦江区 and 武侯区; he keeps stock), agent 4's customers
	// 锦江便利店 (merchant 2, tier 1) and 武侯小吃店 (merchant 3, tier 3), agent 4's goods 7
	// (香脆薯片, ￥100/110/120 a 箱 of 24, 200 in stock) and 8 (山泉矿泉水, ￥28/30/33, 500), its
	// orders 1500-1502, its print settings, and xs001's price track 1900 (￥118 a 箱 of goods 7 for
	// 武侯小吃店). The local database is files/dingdele.db in the phone's data folder.
	public class OfflineTests
	{
		/// <summary>Logs xs001 in and opens 订单中心's 离线订单.</summary>
		static void OpenOffline (Phone phone)
		{
			// The tile is tapped with TapLater, not Tap, because it ignores a tap within 400 ms of
			// the previous one.
			phone.LogInSales ("xs001", "成都优品商贸");
			phone.Do ("tab 2");
			phone.TapLater ("离线订单");
		}

		/// <summary>Taps the download tile (离线数据下载, or 离线数据更新 once there is data) and waits
		/// for it to end (its success message goes after 2.5 seconds).</summary>
		static void Download (Phone phone, string tile)
		{
			phone.TapLater (tile);
			// A download can take long, hence the 30-second wait; the second wait lets the message
			// dialog close so the next tap does not land on it.
			phone.Until (s => s.Contains ("数据更新成功"), 30);
			phone.Until (s => !s.Contains ("-- dialog"));
		}

		static SQLite.SQLiteConnection Db (Phone phone)
		{
			// Each call makes a fresh connection to the app's own file, which the caller disposes.
			return new SQLite.SQLiteConnection (Path.Combine (phone.DataDir, "files", "dingdele.db"));
		}

		/// <summary>The values of a query's single column, joined by commas.</summary>
		static string Rows (Phone phone, string query)
		{
			// The query must name its one column v; with no rows group_concat gives NULL, so the
			// result is null, as the cart check after an upload expects.
			using (var db = Db (phone))
				return db.ExecuteScalar<string> ("select group_concat(v, ',') from (" + query + ")");
		}

		/// <summary>Types a count into the OfflineOrderPage row of the goods, adds it to the offline cart and opens the cart.</summary>
		static void OrderAndOpenCart (Phone phone, string goods, int count)
		{
			// After picks the first entry below the goods' row, so the count goes into that goods'
			// field and not another row's.
			phone.Do ("type " + phone.After ("row \"" + goods, "entry") + " " + count);
			phone.Tap ("加入购物车");
			phone.Tap ("button \"去结算\"");
			Assert.Contains ("page OfflineCartPage", phone.Screen);
		}

		/// <summary>The orders salespeople placed with agent 4 that it has not received yet.</summary>
		static JsonElement[] SalesOrdersToAgent (Phone phone)
		{
			// The agent logs in at the server alone, apart from the app's session, and only orders
			// marked IsSales are kept.
			var agent = phone.Token ("13800000004");
			return phone.Post ("DdlinterApi/OtOrder", "token=" + agent + "&tid=1&page=1").EnumerateArray ()
				.Where (o => o.GetProperty ("IsSales").GetBoolean ()).ToArray ();
		}

		[Fact]
		public void DownloadingStoresTheCustomersInHisRegionsTheirTiersTheGoodsAndTheirImages ()
		{
			using (var phone = new Phone ()) {
				OpenOffline (phone);
				Download (phone, "离线数据下载");

				// Tiers come from the seed: merchant 2 is tier 1 and merchant 3 is tier 3.
				Assert.Equal ("锦江便利店 1,武侯小吃店 3", Rows (phone,
					"select u.Nike || ' ' || h.HzType v from UserServiceModel u join UsersHeZuoServiceModel h on h.UserId = u.Id order by u.Id"));
				Assert.Equal ("7 100.0 110.0 120.0,8 28.0 30.0 33.0", Rows (phone,
					"select Id || ' ' || Price1 || ' ' || Price2 || ' ' || Price3 v from GoodsServiceModel order by Id"));
				Assert.Equal ("锦江区,武侯区", Rows (phone, "select AreaName v from SalesRegionServiceModel order by Id"));
				Assert.Equal ("2 7,2 8,3 8", Rows (phone, "select UserId || ' ' || GoodsId v from BookGoodsServiceModel order by UserId, GoodsId"));
				Assert.Equal ("xs001 成都优品商贸", Rows (phone, "select UserAccount || ' ' || ParentNike v from UsersSaleServiceModel"));
				// The seeded price track 1900 arrives as a local row: merchant 3, goods 7, unit
				// type 1, ￥118.
				Assert.Equal ("3 7 1 118.0", Rows (phone, "select TiUserId || ' ' || GoodsId || ' ' || GoodsUnitType || ' ' || Price v from SalesPriceTrackServiceModel"));
				var images = Path.Combine (phone.DataDir, "files", "kwyimage", "dbimage");
				// Small images come with the data, named by goods id (g7) and by merchant (shop3).
				Assert.True (File.Exists (Path.Combine (images, "small", "g7.png")));
				Assert.True (File.Exists (Path.Combine (images, "small", "shop3.png")));

				// Large images come only from this separate tile, into the normal folder.
				phone.TapLater ("下载商品大图");
				phone.Until (s => s.Contains ("图片下载成功"));
				phone.Until (s => !s.Contains ("-- dialog"));
				Assert.True (File.Exists (Path.Combine (images, "normal", "g8.png")));
				phone.Do ("back");
				phone.TapLater ("离线订单");
				Assert.Contains ("tap \"离线数据更新\"", phone.Screen);
			}
		}

		[Fact]
		public void AnUpdateBringsOnlyWhatChangedSinceTheLastDownload ()
		{
			using (var phone = new Phone ()) {
				OpenOffline (phone);
				Download (phone, "离线数据下载");
				// A mark on the local copy of goods 7, which only a new copy of it would undo.
				using (var db = Db (phone))
					db.Execute ("update GoodsServiceModel set Title = ? where Id = 7", "本地的薯片");
				// The server's data is changed behind the app as the agent: goods 8 gets IsQueHuo
				// set and customer 3 moves to tier 2.
				var agent = phone.Token ("13800000004");
				phone.Post ("DdlinterApi/EditQueHuo", "token=" + agent + "&gid=8");
				phone.Post ("DdlinterApi/UpdateHz", "token=" + agent + "&uid=3&hzid=2");

				phone.Do ("back");
				phone.TapLater ("离线订单");
				Download (phone, "离线数据更新");
				// Goods 7 keeps the local title, so it was not sent again; goods 8 comes back with
				// the server's title and IsQueHuo 1.
				Assert.Equal ("7 本地的薯片 0,8 山泉矿泉水 550ml×24 1", Rows (phone,
					"select Id || ' ' || Title || ' ' || IsQueHuo v from GoodsServiceModel order by Id"));
				Assert.Equal ("2 1,3 2", Rows (phone, "select UserId || ' ' || HzType v from UsersHeZuoServiceModel order by UserId"));
			}
		}

		[Fact]
		public void ASalespersonOrdersOfflineForACustomerEditsAPriceAndUploadsTheOrderAtOnce ()
		{
			using (var phone = new Phone ()) {
				OpenOffline (phone);
				Download (phone, "离线数据下载");
				phone.TapLater ("离线下单");
				Assert.Contains ("row \"锦江便利店", phone.Screen);
				// Picking 武侯区 must hide 锦江便利店.
				phone.TapLater ("tap \"武侯区\"");
				Assert.DoesNotContain ("row \"锦江便利店", phone.Screen);
				phone.TapLater ("shop3.png");
				Assert.Contains ("page OfflineUserInfoPage", phone.Screen);
				Assert.Contains ("tap \"四川,成都,武侯区\"", phone.Screen);
				Assert.Contains ("label \"满15元2公里内送货\"", phone.Screen);
				phone.Do ("back");

				phone.Tap ("row \"武侯小吃店");
				Assert.Contains ("page OfflineOrderPage", phone.Screen);
				// 武侯小吃店 is tier 3, so goods 7 shows its third price, ￥120, and goods 8 ￥33.
				Assert.Contains ("70g×24  原味 ￥ 120 库存：200 箱/24袋", phone.Screen);
				Assert.Contains ("550ml×24 ￥ 33 库存：500 箱/24瓶", phone.Screen);
				phone.Do ("tap " + phone.After ("row \"香脆薯片", "click"));
				Assert.Contains ("page OfflineGoodsInfoPage", phone.Screen);
				Assert.Contains ("label \"￥ 120\"", phone.Screen);
				phone.Do ("back");
				OrderAndOpenCart (phone, "香脆薯片", 2);
				Assert.Contains ("label \"￥ 240\"", phone.Screen);

				// The price dialog sets ￥115; then + raises the count to 3, so 3 × 115 = ￥345.
				phone.TapLater ("￥ 120 / 箱");
				phone.Answer ("115");
				phone.Tap ("button \"+\"");
				Assert.Contains ("tap \"￥ 115 / 箱\"", phone.Screen);
				Assert.Contains ("label \"3\"", phone.Screen);
				Assert.Contains ("label \"￥ 345\"", phone.Screen);
				// The track offers the seeded ￥118, the tier price ￥120 and the typed ￥115.
				phone.TapLater ("价格追踪");
				Assert.Contains ("click \"￥ 118\"", phone.Screen);
				Assert.Contains ("click \"￥ 120\"", phone.Screen);
				Assert.Contains ("click \"￥ 115\"", phone.Screen);
				phone.Tap ("click \"取消\"");
				// Only ￥118 and ￥115 are rows; ￥120 is offered without being stored.
				Assert.Equal ("118.0,115.0", Rows (phone, "select Price v from SalesPriceTrackServiceModel order by Id"));

				// Direct upload asks for a remark; after 上传成功 the agent has one sales order of
				// ￥345 and the offline cart is empty.
				phone.Tap ("联网直接提交");
				phone.Answer ("下午送");
				phone.Until (s => s.Contains ("上传成功"));
				var order = Assert.Single (SalesOrdersToAgent (phone));
				Assert.Equal ("武侯小吃店", order.GetProperty ("UserNike").GetString ());
				Assert.Equal ("李业务", order.GetProperty ("SalesName").GetString ());
				Assert.Equal ("下午送", order.GetProperty ("BeiZhu").GetString ());
				Assert.Equal (345M, order.GetProperty ("Price").GetDecimal ());
				Assert.Null (Rows (phone, "select Id v from OrderGoodsTempServiceModel"));

				// The server took the order from the agent's stock, and an update brings it.
				while (!phone.Screen.Contains ("tab 2 \"订单中心\""))
					phone.Do ("back");
				phone.Do ("tab 2");
				phone.TapLater ("离线订单");
				Download (phone, "离线数据更新");
				// Goods 7 lost the 3 箱 ordered: 200 − 3 = 197, and 197 × 24 = 4728 small units;
				// goods 8 stays at 500, and 500 × 24 = 12000.
				Assert.Equal ("7 197.0 4728,8 500.0 12000", Rows (phone,
					"select GoodsId || ' ' || StockNum || ' ' || SmallUnitStockNum v from GoodsStockServiceModel order by GoodsId"));
			}
		}

		[Fact]
		public void DeletingTheOnlyLinesOfTwoCustomersRemovesBothFromTheOfflineCart ()
		{
			using (var phone = new Phone ()) {
				OpenOffline (phone);
				Download (phone, "离线数据下载");
				phone.TapLater ("离线下单");
				phone.Tap ("row \"锦江便利店");
				OrderAndOpenCart (phone, "香脆薯片", 2);
				phone.Do ("back");
				phone.Do ("back");
				phone.TapLater ("tap \"武侯区\"");
				phone.Tap ("row \"武侯小吃店");
				OrderAndOpenCart (phone, "山泉矿泉水", 1);
				Assert.Contains ("锦江便利店", phone.Screen);
				Assert.Contains ("武侯小吃店", phone.Screen);
				// Each round deletes the first × on the screen and confirms; both customers' only
				// lines go, and with them the customers.
				for (int i = 0; i < 2; i++) {
					phone.Tap ("button \"×\"");
					phone.Tap ("button \"确定\"");
				}
				Assert.DoesNotContain ("锦江便利店", phone.Screen);
				Assert.DoesNotContain ("武侯小吃店", phone.Screen);
			}
		}

		[Fact]
		public void TheOfflineCartPrintsOnAPairedPrinterWithTheDownloadedPrintSettings ()
		{
			const string printer = "AA:BB:CC:DD:EE:FF";
			// LORSALIA_BT_PAIRED gives the app a paired device named 票据打印机 at this address, whose
			// paper Phone.Paper reads.
			using (var phone = new Phone (new Dictionary<string, string> { ["LORSALIA_BT_PAIRED"] = "票据打印机=" + printer })) {
				OpenOffline (phone);
				Download (phone, "离线数据下载");
				phone.TapLater ("离线下单");
				phone.Tap ("row \"锦江便利店");
				OrderAndOpenCart (phone, "山泉矿泉水", 2);
				phone.Tap ("button \"打印\"");
				Assert.Contains ("page PrinterViewPage", phone.Screen);
				// 锦江便利店 is tier 1, so 2 × ￥28 = 56.
				Assert.Contains ("label \"总计：56\"", phone.Screen);
				phone.Tap ("button \"蓝牙打印\"");
				Assert.Contains ("page BluetoothListPage", phone.Screen);
				phone.Tap ("票据打印机");
				// Printing is not done when the tap returns, so the paper is polled until the
				// total appears.
				phone.Until (s => phone.Paper (printer).Contains ("总价：56.00"));
				var paper = phone.Paper (printer);
				Assert.StartsWith ("----------成都优品商贸 送货单----------\n购买单位：锦江便利店\n", paper);
				Assert.Contains ("山泉矿泉水 550ml×24(5        2     28\n", paper);	// the title goes on on the next line
				// The phone number and closing line come from the agent's print settings fetched
				// by the download.
				Assert.Contains ("订货电话：028-80000004\n谢谢惠顾", paper);
			}
		}

		[Fact]
		public void ASavedOfflineOrderOutlivesARestartAndUploadsOnce ()
		{
			using (var phone = new Phone ()) {
				OpenOffline (phone);
				Download (phone, "离线数据下载");
				phone.TapLater ("离线下单");
				phone.Tap ("row \"锦江便利店");
				OrderAndOpenCart (phone, "山泉矿泉水", 2);
				phone.Tap ("提交到离线库");
				phone.Answer ("放门口");
				Assert.Contains ("提交订单成功", phone.Screen);

				// Restart kills the app and starts it on the same data folder, so the saved order
				// must come from the database.
				phone.Restart ();
				phone.Do ("tab 2");
				phone.TapLater ("离线订单");
				phone.TapLater ("上传离线订单");
				Assert.Contains ("下单业务员：李业务,备注：放门口", phone.Screen);
				Assert.Contains ("¥ 56", phone.Screen);
				// The local LX number is kept so the same order can be sent again by hand below.
				var id = Regex.Match (phone.Screen, @"订单号：(LX\d+)").Groups [1].Value;
				phone.Tap ("tap \"☐\"");
				phone.Tap ("上传订单");
				phone.Until (s => s.Contains ("上传成功"));
				Assert.DoesNotContain ("订单号", phone.Screen);
				var order = Assert.Single (SalesOrdersToAgent (phone));
				Assert.Equal ("锦江便利店", order.GetProperty ("UserNike").GetString ());
				Assert.Equal (56M, order.GetProperty ("Price").GetDecimal ());
				while (!phone.Screen.Contains ("tab 2 \"订单中心\""))
					phone.Do ("back");
				phone.Do ("tab 2");
				phone.TapLater ("提交的订单");
				Assert.Contains ("下单业务员：李业务,备注：放门口 订单号：" + order.GetProperty ("Id").GetString (), phone.Screen);

				// The same order sent again is refused, and the reply says why.
				var sales = phone.Token ("xs001", "&typeId=2&parentName=成都优品商贸");
				// The captured LX id is posted again; the server answers StatusCode -1 with 已上传过,
				// and the agent still has only one sales order.
				var again = phone.Post ("OfflineApi/LoadOfflineOrder", "token=" + sales
					+ "&list=[{\"Id\":\"" + id + "\",\"UserId\":2,\"UsersOrderGoods\":[{\"GoodId\":8,\"GoodNum\":2}]}]");
				Assert.Equal (-1, again.GetProperty ("StatusCode").GetInt32 ());
				Assert.Contains ("已上传过", again.GetProperty ("Error").GetString ());
				Assert.Single (SalesOrdersToAgent (phone));
			}
		}
	}
}
