/*
 * Holds one order line and is the element type of OrderTjModel.UsersOrderGoods. It links to its
 * order through the string OrderId and describes the good with text fields such as GoodTitle,
 * GoodImg and GoodUnit, plus an int GoodNum and a decimal GoodPrice. Nothing here totals the
 * price.
 */
namespace Lorsalia.ZenroLia
{
    public class UsersOrderGood
    {     
        public int Id { get; set; }
        public string OrderId { get; set; }
        public string CreateTime { get; set; }
        public int GoodId { get; set; }
        public int UserId { get; set; }
        public int GoodUserId { get; set; }
        public string GoodUserNike { get; set; }
        public int GoodNum { get; set; }
        public decimal GoodPrice { get; set; }
        public string GoodTitle { get; set; }
        public string GoodContent { get; set; }
        public string GoodImg { get; set; }
        public string GoodCate { get; set; }
        public string GoodGuiGe { get; set; }
        public string GoodPinPai { get; set; }
        public string GoodBarCode { get; set; }
        public string GoodUnit { get; set; }
        public string GoodsAttribte { get; set; }
    }
}
