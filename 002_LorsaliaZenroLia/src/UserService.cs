/*
 * Stores users in a local SQLite table and lists those whose own row and whose matching
 * UsersHeZuoServiceModel row both have StatusId 0. The listing can be narrowed by nickname and by
 * sales region, and is paged in SQL. UpdateData merges a batch the same way the goods service
 * does. For each removed user it also calls DeleteOrderByUser and DeleteByUser.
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
    public class UserService : SQLiteSimpleCache<UserServiceModel>
    {
        public UserService()
        {

        }

       

        public UserServiceModel Get(int Id)
        {
			return Get(a=>a.Id==Id);
        }

		public List<UserServiceModel> GetList(int pageIndex, int pageSize,string sreach,int srId)
		{
			var query = "select u.* from UserServiceModel u inner join UsersHeZuoServiceModel h on u.Id=h.UserId where u.StatusId=0 and h.StatusId=0";

			string key = null;
			if (!string.IsNullOrWhiteSpace (sreach))
			{
				query=query+" and u.Nike like ?";
				// The search text is wrapped in % wildcards and bound to the single ? placeholder,
				// so it matches anywhere in the nickname.
				key="%"+sreach+"%";
			}
			// With a region id, that region's circle is used when CircleId is above 0, otherwise
			// its area. If no region is found, no region filter is added.
			if (srId > 0) {
				var sm = new SalesRegionService ().GetById (srId);
					if(sm!=null)
				{
					if(sm.CircleId>0)
					{
						query = query + " and u.CircleId = "+sm.CircleId;
					}else
					{
						query = query + " and u.AreaId = "+sm.AreaId;
					}
				}
			}else
			{
				var query2 = GetTable<SalesRegionServiceModel> ();
				if (GetTable<SalesRegionServiceModel> ().Any ()) {
					var list = query2.ToList ();
					// Regions with CircleId 0 contribute their AreaId, and the others contribute
					// their CircleId. For example, rows (area 5, circle 0) and (area 5, circle 9)
					// add "and (u.AreaId in (5) or u.CircleId in (9))".
					var aIds=list.Where(a=>a.CircleId==0).Select(a=>a.AreaId).Distinct().ToList();
					var cIds=list.Where(a=>a.CircleId>0).Select(a=>a.CircleId).Distinct().ToList();
					var aIdsStr=string.Join(",",aIds);
					var cIdsStr=string.Join(",",cIds);
				
					if(aIds.Count>0&&cIds.Count>0)
					{
						query = query+string.Format( " and (u.AreaId in ({0}) or u.CircleId in ({1}))",aIdsStr,cIdsStr );
					}else if(aIds.Count>0)
					{
						query = query+string.Format( " and u.AreaId in ({0})",aIdsStr );
					}else if(cIds.Count>0)
					{
						query = query+string.Format( " and u.CircleId in ({0})",cIdsStr) ;
					}
				}
			}


			// For example, page 2 with size 15 appends "limit 15 offset 15".
			query=query+string.Format(" limit {0} offset {1}",pageSize,(pageIndex - 1) * pageSize);

			return 		conn.Query<UserServiceModel>(query,key);
		}

		

		public int Delete(int Id)
		{
			return Delete (a => a.Id == Id);

		}

		public string GetLastUpdateTime()
		{
			// Reads the row with the latest UpdateTime. An empty table gives an empty string.
			var value = Table.OrderByDescending (a => a.UpdateTime).Take (1).SingleOrDefault ();
			if (value == null) {
				return string.Empty;
			}
			return value.UpdateTime.ToString ();
		}

		public int UpdateData(IEnumerable<UserServiceModel> value)
		{
			// Always returns 1, and a null or empty batch changes nothing.
			if(value==null||!value.Any())return 1;

			var notDeleteList = value.Where(a => a.StatusId == 0).ToList();
			var deleteList = value.Where(a => a.StatusId != 0).ToList();
			var deleteIdList = deleteList.Select(a => a.Id).ToList();
			//删除
			Delete(a=>deleteIdList.Contains(a.Id));
			if(deleteList.Any())
			{
				var UsersOrderService=new UsersOrderService();
				var orderGoodsTempService=new OrderGoodsTempService();
				foreach(var item in deleteList)
				{
					UsersOrderService.DeleteOrderByUser (item.Id);
					orderGoodsTempService.DeleteByUser(item.Id);
				}
			}

			foreach(var item in notDeleteList)
			{
				// Upsert by Id: an existing user is updated and a new one is inserted.
				if(	Table.Where(a=>a.Id==item.Id).Any())
				{
					Update(item);
				}else
				{
					Add(item);
				}
			}

			return 1;
		}

    }

}
