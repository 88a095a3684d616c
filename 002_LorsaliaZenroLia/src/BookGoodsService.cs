/*
 * Stores which goods each user has booked in a local SQLite table, through the SQLiteSimpleCache
 * base class's Table, Add and Delete. Each goods id is kept at most once per user, because every
 * add first checks whether that (GoodsId, UserId) pair already exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// Same fields as the stored row but with no row Id or user, and UpdateTime kept as a string.
    /// </summary>
    public class UserBookGoodsModel
    {
        public int GoodsId { get; set; }
        public string UpdateTime { get; set; }
        public short StatusId { get; set; }
    }
    public class BookGoodsServiceModel
    {
        /// <summary>
        /// Row key generated by SQLite; UpdateData deletes rows by this value.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int GoodsId { get; set; }
        public DateTime UpdateTime { get; set; }
        public short StatusId { get; set; }
        public int UserId { get; set; }
    }
    public class BookGoodsService : SQLiteSimpleCache<BookGoodsServiceModel>
    {
        /// <summary>
        /// Counts every stored row for the given user, of any status.
        /// </summary>
        public int GetUserAleadyOrderCount(int selectUserId)
        {
            return Table.Where(a => a.UserId == selectUserId).Count();
        }
        /// <summary>
        /// Adds each item unless a row with the same GoodsId and UserId is already stored;
        /// duplicates are skipped without any error.
        /// </summary>
        public void AddList(List<BookGoodsServiceModel> list)
        {
            foreach (var item in list)
            {
                if (!Table.Where(a => a.GoodsId == item.GoodsId && a.UserId == item.UserId).Any())
                {
                    Add(item);
                }
            }
        }
        /// <summary>
        /// Applies a batch of changes. Items with StatusId 0 are added, using the same duplicate
        /// check as AddList, and all others delete the stored row with the same Id. Deletes run
        /// before adds. It returns 1 in every case, including null or empty input.
        /// </summary>
        public int UpdateData(List<BookGoodsServiceModel> value)
        {
            if (value == null || !value.Any())
            {
                return 1;
            }
            var addlist = value.Where(a => a.StatusId == 0).ToList();
            var deletelist = value.Where(a => a.StatusId != 0).ToList();
            if (deletelist.Any())
            {
                var deleteIdList = deletelist.Select(a => a.Id).ToList();
                Delete(a => deleteIdList.Contains(a.Id));
            }
            foreach (var item in addlist)
            {
                if (!Table.Where(a => a.GoodsId == item.GoodsId && a.UserId == item.UserId).Any())
                {
                    Add(item);
                }
            }
            return 1;
        }
    }
}
