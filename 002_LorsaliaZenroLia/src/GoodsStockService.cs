/*
 * Keeps one stock row per goods id in a SQLite-backed cache. Callers can append rows, replace the
 * whole set, or look up a single row by goods id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using TwinTechs;



namespace Lorsalia.ZenroLia
{
    public class GoodsStockServiceModel
    {
        public GoodsStockServiceModel() { }
        /// <summary>
        /// GoodsId is the primary key, so each goods id maps to at most one stock row.
        /// </summary>
        [PrimaryKey]
        public int GoodsId { get; set; }
        public Decimal StockNum { get; set; }
        public DateTime UpdateTime { get; set; }
        public int SmallUnitStockNum { get; set; }
    }
    public class GoodsStockService : SQLiteSimpleCache<GoodsStockServiceModel>
    {
        public GoodsStockService() : base() { }
        /// <summary>
        /// 添加集合.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public int AddList(IEnumerable<GoodsStockServiceModel> value)
        {
            return this.AddAll(value);
        }
        /// <summary>
        /// 更新数据.
        /// </summary>
        /// <param name="value">集合数据。</param>
        /// <returns></returns>
        public int UpdateData(IEnumerable<GoodsStockServiceModel> value)
        {
            // This replaces the data rather than merging it: every existing row is deleted before
            // the new set is inserted, so goods absent from value disappear from the cache. The
            // method returns 1 whatever AddAll reports.
            this.DeleteAll();
            this.AddAll(value);
            return 1;
        }
        /// <summary>
        /// 根据指定id获商品库存数量.
        /// </summary>
        /// <returns></returns>
        public GoodsStockServiceModel GetById(int goodsId)
        {
            // SingleOrDefault returns null when no stored row has this goods id.
            return this.Table.Where(c => c.GoodsId == goodsId).SingleOrDefault();
        }
    }
}
