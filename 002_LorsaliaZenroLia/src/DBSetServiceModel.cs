/*
 * Row shape for the single settings record, keyed by Id.
 */
using SQLite.Net.Attributes;

namespace Lorsalia.ZenroLia
{
    public class DBSetServiceModel
    {
        [PrimaryKey]
        /// 固定ID为1
        public int Id { get; set; }

        public System.DateTime DataUpdateTime { get; set; }
    }
}
