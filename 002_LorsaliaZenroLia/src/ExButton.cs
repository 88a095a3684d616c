/*
 * Button subclass that adds no members or behavior of its own.
 */
namespace Lorsalia.ZenroLia
{
    using Xamarin.Forms;

    public class ExButton :Button
    {
        public ExButton()
        {

        }
    }
}
