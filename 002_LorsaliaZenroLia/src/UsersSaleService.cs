/*
 * Defines the cached salesperson record and a service over its table. GetSale reads the stored
 * record, and Clear wipes local data on logout by dropping every listed cached table and then
 * deleting the database file.
 */
using SQLite.Net.Attributes;
using System;
using System.Linq;
namespace Lorsalia.ZenroLia
{
	public class UsersSaleServiceModel
	{
		/// <summary>
		/// PrimaryKey marks Id as the SQLite.Net table key, so at most one row per Id is stored.
		/// </summary>
		[PrimaryKey]
		public int Id { get; set; }

		public string UserAccount { get; set; }
		public string UserPwd { get; set; }
		public string Nike { get; set; }
		public int ParentId { get; set; }
		public DateTime UpdateTime { get; set; }
		public short StatusId { get; set; }
		public string ParentNike { get; set; }
		public string ParentAccount { get; set; }
		/// <summary>
		/// 省id
		/// </summary>
		public int ProvinceId { get; set; }
		public string ProvinceName { get; set; }
		/// <summary>
		/// 市id
		/// </summary>
		public int CityId { get; set; }
		public string CityName { get; set; }
		/// <summary>
		/// 区id
		/// </summary>
		public int AreaId { get; set; }
		public string AreaName { get; set; }
		/// <summary>
		/// 是否允许营销
		/// </summary>
		public bool IsInvoicing { get; set; }
		/// <summary>
		/// 营销到期时间
		/// </summary>
		public DateTime InvoicingEndTime { get; set; }
		/// <summary>
		/// 默认收货地址
		/// </summary>
		public string Address { get; set; }
	}


	public class UsersSaleService : SQLiteSimpleCache<UsersSaleServiceModel>
	{
		public UsersSaleServiceModel GetSale()
		{
			// Take(1) limits the query to one row, so SingleOrDefault cannot throw when several
			// rows exist; an empty table yields null.
			return Table.Take(1).SingleOrDefault();
		}

		/// <summary>
		/// 注销清除
		/// </summary>
		public void Clear()
		{
			// Tables are dropped through the open connection before AllInterface deletes the
			// database file.
			conn.DropTable<UsersSaleServiceModel>();
			conn.DropTable<GoodsServiceModel>();
			conn.DropTable<OrderGoodsTempServiceModel>();
			conn.DropTable<UserServiceModel>();
			conn.DropTable<UsersHeZuoServiceModel>();
			conn.DropTable<UsersOrderGoodServiceModel>();
			conn.DropTable<UsersOrderServiceModel>();
			conn.DropTable<SalesPriceTrackServiceModel>();
			conn.DropTable<DBSetServiceModel>();
			conn.DropTable<SalesRegionServiceModel>();
			conn.DropTable<BookGoodsServiceModel>();
			conn.DropTable<GoodsStockServiceModel>();
			conn.DropTable<OrderPrintSetServiceModel>();
			AllInterface.DbFile.DeleteDbFile();
		}


	}
}
