/*
 * Stores goods rows in a local SQLite table and answers queries over it: lookup by id, a distinct
 * brand list, filtered and paged listings, counts of featured and active promotional goods, and
 * the latest update time. UpdateData merges a batch into the table. Rows with a nonzero StatusId
 * are deleted, and DeleteByGoods is called for each of them. All other rows are updated or
 * inserted. All queries use the connection and Table query that the SQLiteSimpleCache base
 * constructor prepares.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using SQLite.Net;
using SQLite.Net.Attributes;
using System.Linq.Expressions;

namespace Lorsalia.ZenroLia
{
	public class GoodsService : SQLiteSimpleCache<GoodsServiceModel>
	{
		public GoodsService ()
		{
		}


		public GoodsServiceModel Get(int Id)
		{
			return Get(a=>a.Id==Id);
		}

		public bool IsHas(int Id)
		{
		return 	Table.Where(a=>a.Id==Id).Any();
		}

		public List<string> GetPinPaiList(){
			// The Select takes a statement lambda, so rows are read by Id descending and projected
			// in memory. Distinct then keeps each brand at its first position, so brands are
			// listed by the highest Id that carries them.
			return Table.OrderByDescending(a => a.Id).Select (a => {
				return a.PinPai;
			}).Distinct().ToList();
		}

		public List<GoodsServiceModel> GetList(int pageIndex, int pageSize, string key, string pinpai, string erweima,short _ptype,short hzType,
			int selectUserId=0)
		{
			Expression<Func<GoodsServiceModel,bool >> wherQu;
			var query = Table;
			if(!string.IsNullOrWhiteSpace(pinpai))
			{
				wherQu=a=>a.PinPai==pinpai;
				query = query.Where (wherQu);
			}
			if(!string.IsNullOrWhiteSpace(key))
			{
				wherQu=a=>a.Title.Contains(key) || a.PinPai.Contains(key);
				query = query.Where (wherQu);

			}	
			if(!string.IsNullOrWhiteSpace(erweima))
			{
				wherQu=a=>a.BarCode==erweima;
				query = query.Where (wherQu);
			}
			// For _ptype 1, hzType picks which of the three promotion slots must be flagged and
			// not past its end time. Any other hzType adds no filter.
			if (_ptype == 1) {//特价商品
				if (hzType == 1) {
					query = query.Where (a => a.IsHuoDong > 0 && a.HEndTime >= DateTime.Now);
				} else if (hzType == 2) {
					query = query.Where (a => a.IsHuoDong1 > 0 && a.HEndTime1 >= DateTime.Now);
				} else if (hzType == 3) {
					query = query.Where (a => a.IsHuoDong2 > 0 && a.HEndTime2 >= DateTime.Now);
				}
			}else if(_ptype==2)//推荐商品
			{
				query=query.Where(a=>	a.IsFeatured == true);
			}else if(_ptype==3)//我关注的商品
			{
				// The followed goods ids for selectUserId are loaded into a list first, so the
				// goods query can test membership against them.
				var ids = GetTable<BookGoodsServiceModel>().Where (a => a.UserId == selectUserId).Select (a => a.GoodsId).ToList();
				query=query.Where(a=>ids.Contains(a.Id));
			}
				
			// Results are sorted by newest UpdateTime first, and pageIndex counts from 1. For
			// example, page 3 with size 10 skips 20 rows.
			return query.OrderByDescending(a => a.UpdateTime).Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
		}

		public int GetFeaturedCount()
		{
			return Table.Where (a => a.IsFeatured == true).Count ();
		}

		public int GetHuoDongCount(short hzType)
		{
			if (hzType == 1) {
				return Table.Where (a => a.IsHuoDong > 0 && a.HEndTime>=DateTime.Now ).Count ();
			} else if (hzType == 2) {
				return Table.Where (a => a.IsHuoDong1 > 0 && a.HEndTime1>=DateTime.Now).Count ();
			} else if (hzType == 3) {
				return Table.Where (a => a.IsHuoDong2 > 0 && a.HEndTime2>=DateTime.Now).Count ();
			} else {
				// An hzType outside 1 to 3 counts nothing.
				return 0;
			}
		}

		public int Delete(int Id)
		{
			return Delete(a=>a.Id==Id);
		}

		public string GetLastUpdateTime()
		{
			// Reads the row with the latest UpdateTime. An empty table gives an empty string.
			var value=Table.OrderByDescending(a=>a.UpdateTime).Take(1).SingleOrDefault();
			if(value==null)
			{
				return string.Empty;
			}
			return value.UpdateTime.ToString();
		}

		public int UpdateData(IEnumerable<GoodsServiceModel> value)
		{
			// Always returns 1, including for a null or empty batch, which changes nothing.
			if(value==null||!value.Any())return 1;

			// StatusId 0 marks a row to keep, and any other value marks it for removal.
			var notDeleteList = value.Where(a => a.StatusId == 0).ToList();
			var deleteList = value.Where(a => a.StatusId != 0).ToList();
			var deleteIdList = deleteList.Select(a => a.Id).ToList();
			//删除
			Delete(a=>deleteIdList.Contains(a.Id));
			if(deleteList.Any())
			{
				var orderGoodsTempService=new OrderGoodsTempService();
				foreach(var item in deleteList)
				{
					orderGoodsTempService.DeleteByGoods(item.Id);
				}
			}

			foreach(var item in notDeleteList)
			{
				// Upsert by Id: an existing row is updated and a new one is inserted.
				if(Table.Where(a=>a.Id==item.Id).Any())
				{
					Update(item);
				}else
				{
					Add(item);
				}
			}

			return 1;
		}

		public List<DownGoodsImageModel> GetGImageList()
		{
			return Table.Select (a => {
				return new DownGoodsImageModel(){
					GImage=a.GImage,ImageUrl=a.ImageUrl
				};
			}).ToList();
		}
	}

	public class DownGoodsImageModel
	{
		public DownGoodsImageModel ()
		{
		}

		public string GImage {
			get;
			set;
		}

		public string ImageUrl {
			get;
			set;
		}
	}

}
