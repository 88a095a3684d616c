/*
 * Stores cooperation-partner records per user in a SQLite-backed table and applies batches of
 * changes to them. UpdateData splits incoming records by status. Records with a nonzero status are
 * deleted together with that user's orders and cart lines. Records with status 0 are updated or
 * inserted by Id. GetLastUpdateTime reports the newest stored UpdateTime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;

namespace Lorsalia.ZenroLia
{
    public class UsersHeZuoService : SQLiteSimpleCache<UsersHeZuoServiceModel>
    {
        public UsersHeZuoService()
            : base()
        {
        }

        /// <summary>
        /// 获取合作伙伴
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public UsersHeZuoServiceModel Get(int userId)
        {
            // Several records for one user resolve to the one with the lowest Id; no record gives
            // null.
            return Table.Where(a => a.UserId == userId).OrderBy(a => a.Id).Take(1).SingleOrDefault();
        }

        /// <summary>
        /// 获取合作伙伴
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<UsersHeZuoServiceModel> GetList(int pageIndex, int pageSize)
        {
            return GetList(null, pageIndex, pageSize);
        }

        /// <summary>
        /// 获取最后更新记录的时间
        /// </summary>
        /// <returns></returns>
        public string GetLastUpdateTime()
        {
            // An empty table yields an empty string rather than a time.
            var one = Table.OrderByDescending(a => a.UpdateTime).Take(1).SingleOrDefault();
            if (one == null)
            {
                return string.Empty;
            }
            return one.UpdateTime.ToString();
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int UpdateData(IEnumerable<UsersHeZuoServiceModel> value)
        {
            // Null or empty input counts as success; the method returns 1 on every path.
            if (value == null || !value.Any()) { return 1; }
            var updateList = value.Where(a => a.StatusId == 0).ToList();
            // Any nonzero StatusId marks a record for removal.
            var deleteList = value.Where(a => a.StatusId != 0).ToList();
            var deleteIdList = deleteList.Select(a => a.Id).ToList();
            //先删除所有指定的用户
            Delete(a => deleteIdList.Contains(a.Id));
            //然后，如果传过来的数据中包含需要删除的用户，那么就删除此用户的采购单和采购单明细
            //因为可能操作者是手机用户，而合作伙伴确被设置为不合作类型，如果不删除的话，手机用户会直接购物
            if (deleteList.Any())
            {
                // Orders and cart lines are removed by the user Id of each deleted record, not by
                // the record Id.
                UsersOrderService bll = new UsersOrderService();
                OrderGoodsTempService bllChazi = new OrderGoodsTempService();
                foreach (var one in deleteList)
                {
                    bll.DeleteOrderByUser(one.UserId);
                    bllChazi.DeleteByUser(one.UserId);
                }
            }
            foreach (var item in updateList)
            {
                // Upsert by Id: an existing Id is updated in place, and a new Id is inserted as
                // sent.
                if (Table.Where(a => a.Id == item.Id).Any())
                {
                    Update(item);
                }
                else
                {
                    Add(item);
                }
            }
            return 1;
        }
    }
}
