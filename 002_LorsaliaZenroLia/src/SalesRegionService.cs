/*
 * Caches sales regions in SQLite. GetById returns one row or null, and GetList returns every row
 * ordered by CircleId. OfflineUpdate replaces the table's contents by deleting all rows and then
 * adding the given list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lorsalia.ZenroLia
{
    public class SalesRegionService : SQLiteSimpleCache<SalesRegionServiceModel>
    {
        public SalesRegionService()
            : base()
        { 
        
        }

        /// <summary>
        /// 根据ID获取
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public SalesRegionServiceModel GetById(int Id)
        {
            // SingleOrDefault throws if two rows share the same Id.
            return Table.Where(a => a.Id == Id).SingleOrDefault();
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public List<SalesRegionServiceModel> GetList()
        {
            return Table.OrderBy(a => a.CircleId).ToList();
        }


        /// <summary>
        /// 更新全部
        /// </summary>
        /// <param name="list"></param>
        public void OfflineUpdate(List<SalesRegionServiceModel> list)
        {
            DeleteAll();
            AddAll(list);
        }
    }
}
