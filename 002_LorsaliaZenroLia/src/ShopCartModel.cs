/*
 * Data shapes for the shopping cart: a ShopCartModel groups one goods user's cart lines
 * (ShopCartGoodsModel) with that user's coordinates and delivery terms (MerchantDeliveryModel).
 * None of the classes has logic; all are plain settable properties.
 */
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
    public class ShopCartModel
    {
        public int GoodsUserId { get; set; }

        public string GoodsUserNike { get; set; }

        public double Lat { get; set; }

        public double Lng { get; set; }
        /// <summary>
        /// The items in this cart group. It is not initialized here, so it stays null until set.
        /// </summary>
        public List<ShopCartGoodsModel> CartGoods { get; set; }

        public MerchantDeliveryModel Delivery { get; set; }
    }

    public class MerchantDeliveryModel
    {
        public decimal MinDeliveryPrice { get; set; }

        public decimal ServicePrice { get; set; }

        public int DeliveryRange { get; set; }
    }

    public class ShopCartGoodsModel
    {
        public int Id { get; set; }

        public int GoodsId { get; set; }

        public int GoodNum { get; set; }

        public string Image { get; set; }

        public string Title { get; set; }

        public decimal Price { get; set; }

        public string GuiGe { get; set; }

        public string PinPai { get; set; }

        public string Attribte { get; set; }

        public decimal Quan { get; set; }
    }
}
