/*
 * Seven decimal amounts as settable properties, with no logic; each is zero until something sets
 * it.
 */
namespace Lorsalia.ZenroLia
{
    public class UserLeBi
    {
        public decimal FreezeLeBi { get; set; }
        public decimal LeBi { get; set; }
        public decimal FinancialLink { get; set; }
        public decimal Invoicing { get; set; }
        public decimal Year10 { get; set; }
        public decimal BaoNian { get; set; }
        public decimal BaoYue { get; set; }
    }
}
