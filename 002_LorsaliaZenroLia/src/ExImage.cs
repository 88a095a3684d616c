/*
 * Image subclass that adds only a plain string property ErWeiMa.
 */
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class ExImage : Image
    {
        public ExImage()
        {

        }
        public string ErWeiMa { set; get; }
    }
}
