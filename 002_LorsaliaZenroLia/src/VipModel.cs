/*
 * Two public decimal fields, YearPrice and MonthPrice, with no logic.
 */
namespace Lorsalia.ZenroLia
{
    public class VipModel
    {
        public decimal YearPrice;
        public decimal MonthPrice;
    }
}
