/*
 * SQLite-backed store for receipt print settings, adding a lookup of a single settings row.
 */
using System.Linq;
using XLabs.Platform.Device;
using XLabs.Ioc;
using XLabs.Platform.Services;
namespace Lorsalia.ZenroLia
{
    public class OrderPrintSetService : SQLiteSimpleCache<OrderPrintSetServiceModel>
    {
        public OrderPrintSetService()
            : base()
        {
        }

		/// <summary>
		/// 获取小票信息
		/// </summary>
		/// <returns></returns>
		public OrderPrintSetServiceModel Get(){
			// Returns the first row, or null when the table is empty.
			return Table.Take (1).SingleOrDefault ();
		}
    }
}
