/*
 * Keeps one settings row, fixed at Id 1, in a SQLite cache. GetSet reads that row, Set inserts it
 * on first use or else updates its time, and DeleteSet empties the whole table.
 */
using System;
using System.Linq;

namespace Lorsalia.ZenroLia
{
    public class DBSetService : SQLiteSimpleCache<DBSetServiceModel>
    {
        public DBSetService()
            : base()
        {

        }

        public DBSetServiceModel GetSet()
        {
            // SingleOrDefault gives null when the row is missing, and Set uses that null to choose
            // between insert and update.
            return Table.Where(a => a.Id == 1).SingleOrDefault();
        }

        public void DeleteSet()
        {
            DeleteAll();
        }

        public int Set(DateTime time)
        {
            var item = GetSet();
            if (item == null)
            {
                Add(new DBSetServiceModel()
                {
                    Id = 1,
                    DataUpdateTime = time,
                });
            }
            else {
                item.DataUpdateTime = time;
                Update(item);
            }
            // Returns 1 from both branches, whatever Add or Update report.
            return 1;
        }



    }
}
