/*
 * Holds a cart summary: whether the cart has data, and a price.
 */
namespace Lorsalia.ZenroLia
{
    ///购物车管理统计结果
    public class OperationCartModel
    {
        /// <summary>
        /// 是否有购物车数据
        /// </summary>
        public bool HasData { get; set; }
        public decimal Price { get; set; }
    }
}
