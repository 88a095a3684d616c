/*
 * Declares a Xamarin.Forms View subclass with an empty constructor and no members.
 */
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
	public class DropDownMenu : View
	{
		public DropDownMenu ()
		{
		}
	}
}
