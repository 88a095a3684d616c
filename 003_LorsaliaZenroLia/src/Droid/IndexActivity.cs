using Android.App;
using Android.OS;
using Xamarin.Forms.Platform.Android;

namespace Lorsalia.ZenroLia.Droid
{
	/// <summary>
	/// The window of one tab: shows LorsaliaTabPage.TabPageList[n], n being the count of tabs the
	/// tab host has made before this one. While its page is on show it is the first entry of the
	/// navigation's PageList, so dialogs and pushes start from this activity.
	/// </summary>
	[Activity(Label = "IndexActivity", Theme = "@android:style/Theme.Black.NoTitleBar")]
	public class IndexActivity : Activity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			var page = LorsaliaTabPage.TabPageList[BTabPageStartActivity.mTabs.Count % LorsaliaTabPage.TabPageList.Count];
			var renderer = Platform.GetRenderer(page) ?? Platform.CreateRendererWithContext(page, this);
			var parent = renderer.View.Parent as Android.Views.ViewGroup;
			if (parent != null)
			{
				parent.RemoveView(renderer.View);
			}
			SetContentView(renderer.View);
			page.Activity = this;
			page.Appearing += (sender, e) => AllInterface.NavigationPage.FirstAdd(page);
			page.OnCreate();
		}
	}
}
