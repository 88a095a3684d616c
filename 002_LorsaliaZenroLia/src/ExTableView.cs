/*
 * TableView subclass adding plain HeadBackgoundColor and IsScroll properties.
 */
namespace Lorsalia.ZenroLia {
	using Xamarin.Forms;

	public class ExTableView : TableView
	{
		public ExTableView()
		{
		}

		public Color HeadBackgoundColor{ set;get; }
		public bool IsScroll { get; set; }
	}

}
