/*
 * Empty view, centred horizontally by default, with plain integer loading width and height.
 */
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class LoadIndicator : View
    {
        public LoadIndicator()
        {
            this.HorizontalOptions = LayoutOptions.CenterAndExpand;
        }
        public int LoadHeight { get; set; }
        public int LoadWidth { get; set; }
    }
}
