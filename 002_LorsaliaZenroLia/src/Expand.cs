/*
 * Extends INavigation: hides the page's navigation bar, then pushes the page onto the stack.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
	public static class Expand
	{
		public static Task PushAsyncPage (this INavigation inter, Page page)
		{
			NavigationPage.SetHasNavigationBar (page, false);
			return inter.PushAsync (page);
		}
	}
}
