/*
 * Holds one row of item data, such as ids, Title, Price, GoodNum and GImage, as plain settable
 * properties that JsonConvert can fill by name. Here GoodNum is an int.
 */
namespace Lorsalia.ZenroLia
{
    public class GouWuCheModel
    {
        public int GoodUserId { get; set; }
        public string Title { get; set; }
        public decimal Price { get; set; }
        public int IsHuoDong { get; set; }
        public string Htext { get; set; }
        public string GuiGe { get; set; }
        public int GoodNum { get; set; }
        public int Id { get; set; }
        public string GoodUserNike { get; set; }
        public string GImage { get; set; }
        public int GoodId { get; set; }
    }
}
