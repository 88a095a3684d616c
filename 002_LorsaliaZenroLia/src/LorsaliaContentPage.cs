/*
 * Page type deriving from ExContentPage that adds no members.
 */
using Lorsalia.ZenroLia;

namespace Lorsalia.ZenroLia
{
    public class LorsaliaContentPage : ExContentPage
    {
        public LorsaliaContentPage()
        {
        }
    }
}
