/*
 * Two decimal amounts, Payment and Balance, as settable properties; nothing here relates them.
 */
namespace Lorsalia.ZenroLia
{
    public class OrderPayModel
    {
        public decimal Payment { get; set; }
        public decimal Balance { get; set; }
    }
}
