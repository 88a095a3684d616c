using System;
using System.IO;
using Lorsalia.ZenroLia;
using SQLite.Net.Platform.XamarinAndroid;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// 002's local database services on a temporary database file, opened the way the app opens it
	// (a SQLite.Net connection handed to AllInterface).
	public class LocalDbTests : IDisposable
	{
		readonly string path = Path.Combine (Path.GetTempPath (), "zenrolia-" + Guid.NewGuid ().ToString ("N") + ".db");
		readonly SQLite.Net.SQLiteConnection conn;

		public LocalDbTests ()
		{
			conn = new SQLite.Net.SQLiteConnection (new SQLitePlatformAndroid (), path);
			AllInterface.SQLiteConnection = conn;
		}

		public void Dispose ()
		{
			conn.Close ();
			File.Delete (path);
		}

		[Fact]
		public void PrintSettingsAreStoredUpdatedFoundAndDeletedByUser ()
		{
			var service = new OrderPrintSetService ();
			service.Add (new OrderPrintSetServiceModel { UserId = 7, HeaderInfo = "店名", FooterInfo = "谢谢惠顾", UpdateTime = DateTime.Now });

			var stored = service.Get ();
			Assert.Equal ("店名", stored.HeaderInfo);

			stored.HeaderInfo = "新店名";
			Assert.Equal (1, service.Update (stored));
			Assert.Equal ("新店名", service.Get ().HeaderInfo);

			Assert.Equal (1, service.Delete (stored));
			Assert.Null (service.Get ());
		}

		[Fact]
		public void AddPriceSetsTheCartPriceAndKeepsOnlyManualPricesAsMarks ()
		{
			var cart = new OrderGoodsTempService ();
			var line = new OrderGoodsTempServiceModel { GoodId = 3, UserId = 9, UnitType = 1, GoodNum = 2, CreateTime = DateTime.Now };
			cart.Add (line);
			var service = new SalesPriceTrackService ();

			// A manual price: the cart line gets it and it becomes a mark.
			Assert.Equal (1, service.AddPrice (Mark (12.5M), line.Id, true));
			Assert.Equal (12.5M, cart.GetById (line.Id).EditPrice);
			// A price picked from the marks: the cart line changes, no new mark.
			Assert.Equal (1, service.AddPrice (Mark (11M), line.Id, false));
			Assert.Equal (11M, cart.GetById (line.Id).EditPrice);
			// No such cart line: nothing changes and nothing is kept.
			Assert.Equal (0, service.AddPrice (Mark (10M), line.Id + 1, true));

			var marks = service.GetList (9, 3, 1);
			Assert.Single (marks);
			Assert.Equal (12.5M, marks [0].Price);
			Assert.Empty (service.GetList (9, 3, 2));
		}

		[Fact]
		public void WithInvoicingTheCartChecksTheBigUnitAgainstStockNumAndTheSmallUnitAgainstSmallUnitStockNum ()
		{
			new GoodsService ().Add (new GoodsServiceModel { Id = 5, Title = "香脆薯片", UnitNum = 24 });
			new GoodsStockService ().Add (new GoodsStockServiceModel { GoodsId = 5, StockNum = 200, SmallUnitStockNum = 4800 });
			var cart = new OrderGoodsTempService ();

			// 250 箱 with 200 箱 in stock: refused, nothing in the cart.
			Assert.Equal ("“香脆薯片”，", cart.AddTemp (5, 250, 9, "客户", 1, true));
			// 600 袋: more than StockNum, within SmallUnitStockNum, so taken.
			Assert.Equal (string.Empty, cart.AddTemp (5, 600, 9, "客户", 2, true));
			var line = Assert.Single (conn.Table<OrderGoodsTempServiceModel> ());
			Assert.Equal (600, line.GoodNum);
			Assert.Equal (2, line.UnitType);
		}

		static SalesPriceTrackServiceModel Mark (decimal price)
		{
			return new SalesPriceTrackServiceModel { TiUserId = 9, GoodsId = 3, GoodsUnitType = 1, Price = price, CreateTime = DateTime.Now, IsOffline = true };
		}
	}
}
