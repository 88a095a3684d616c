/*
 * Carries one offline-data reply: row lists for goods, users, cooperatives, price records,
 * regions, booked goods and stock, single salesperson and print-setting records, and the server
 * UpdateTime that the offline page stores as the local data version for its next update.
 */
using System;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
    public class OfflineDataModel
    {
        //商品模型集合
        public List<GoodsServiceModel> GoodsModels { get; set; }
        //合作社模型集合
        public List<UsersHeZuoServiceModel> UsersHeZuoModels { get; set; }
        //用户模型集合
        public List<UserServiceModel> UserModels { get; set; }
        //销售员模型
        public UsersSaleServiceModel UsersSale { get; set; }
        //销售员价格记录集合
        public List<SalesPriceTrackServiceModel> SalesPriceTracks { get; set; }
        //更新时间
        public DateTime UpdateTime
        {
            get; set;
        }
        public List<SalesRegionServiceModel> SalesRegioinModels { get; set; }
        public List<BookGoodsServiceModel> UserBookGoods { get; set; }
        public List<GoodsStockServiceModel> GoodsStocks { get; set; }
        public OrderPrintSetServiceModel OrderPrintSet { get; set; }
    }
}
