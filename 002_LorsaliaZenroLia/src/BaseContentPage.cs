/*
 * Derives a page type from ExContentPage and adds no members or behavior of its own.
 */
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
	public class BaseContentPage : ExContentPage
	{
		public BaseContentPage ()
		{
		}
	}
}
