/*
 * Queries and deletes cached order-goods rows by a single order id, a list of order ids, or a user
 * id. The offline upload page uses the list overloads to fetch and remove goods along with their
 * orders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lorsalia.ZenroLia
{
	public class UsersOrderGoodService : SQLiteSimpleCache<UsersOrderGoodServiceModel>
	{
		/// <summary>
		///  根据订单id删除商品
		/// </summary>
		public int DeleteByOrder(string orderId)
		{
			return Delete(a => a.OrderId == orderId);
		}

		public int DeleteByUser(int userId)
		{
			return Delete(a => a.UserId == userId);
		}

		public List<UsersOrderGoodServiceModel> GetByOrder(string orderId)
		{
			return GetList(a => a.OrderId == orderId);
		}

		public List<UsersOrderGoodServiceModel> GetAll()
		{
			return GetList(null);
		}

		public List<UsersOrderGoodServiceModel> GetByOrder(List<string> oidList)
		{
			return GetList(a => oidList.Contains(a.OrderId));
		}

		public void DeleteByOrder(List<string> oidList)
		{
			Delete(a => oidList.Contains(a.OrderId));
		}

		public int GetUserAleadyOrderCount(int userId)
		{
			// Counts the distinct goods a user has ordered: rows with GoodId 3, 3 and 7 give 2.
			return Table.Where(a => a.UserId == userId).Select(a => a.GoodId).Distinct().Count();
		}
	}
}
