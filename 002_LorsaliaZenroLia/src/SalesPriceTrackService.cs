using System.Collections.Generic;
using System.Linq;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 价格追踪: the prices a salesperson has set for a customer's goods, offered again as choices
    /// in the offline cart.
    /// </summary>
    public class SalesPriceTrackService : SQLiteSimpleCache<SalesPriceTrackServiceModel>
    {
        private readonly OrderGoodsTempService _orderGoodsTempService;

        public SalesPriceTrackService()
            : base()
        {
            _orderGoodsTempService = new OrderGoodsTempService();
        }

        /// <summary>
        /// 修改购物车商品的价格: sets the cart line's price to model.Price and, with isAdd, keeps the
        /// price as a mark. Returns the number of cart lines changed, 0 when cartId is not in the
        /// cart (then no mark is kept).
        /// </summary>
        public int AddPrice(SalesPriceTrackServiceModel model, int cartId, bool isAdd)
        {
            var count = _orderGoodsTempService.EditPrice(cartId, model.Price);
            if (count > 0 && isAdd)
            {
                Add(model);
            }
            return count;
        }

        /// <summary>
        /// 追加离线数据: the server's marks are appended to the local ones.
        /// </summary>
        public int AddData(List<SalesPriceTrackServiceModel> list)
        {
            return AddAll(list);
        }

        /// <summary>
        /// 获取价格追踪: one customer's marks for one good in one unit, newest first.
        /// </summary>
        public List<SalesPriceTrackServiceModel> GetList(int userId, int goodId, short unitType)
        {
            return Table.Where(a => a.TiUserId == userId && a.GoodsId == goodId && a.GoodsUnitType == unitType).OrderByDescending(a => a.CreateTime).ToList();
        }
    }
}
