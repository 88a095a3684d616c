using Android.OS;
using Android.Views;
using Xamarin.Forms.Platform.Android;

namespace Lorsalia.ZenroLia.Droid
{
	/// <summary>
	/// One page of the tab host's pager: a ready view (an IndexActivity's window), or the view of
	/// LorsaliaTabPage.TabPageList[index], made when the pager first shows it.
	/// </summary>
	public class TabFragment : Android.Support.V4.App.Fragment
	{
		private View view;
		private int index;

		public TabFragment(int index)
		{
			this.index = index;
		}

		public TabFragment(View view)
		{
			this.view = view;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			if (view == null)
			{
				var page = LorsaliaTabPage.TabPageList[index];
				view = (Platform.GetRenderer(page) ?? Platform.CreateRendererWithContext(page, Activity)).View;
			}
			return view;
		}
	}
}
