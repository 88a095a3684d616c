using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Xamarin.Forms.Platform.Android;

namespace Lorsalia.ZenroLia.Droid
{
	/// <summary>
	/// Android implementation of IExNavigationPage: every pushed page gets its own activity whose
	/// content is that page. PageList holds the pages in stack order; its first entry is the tab
	/// page FirstAdd registered, which is never popped.
	/// </summary>
	public class ExNavigation : IExNavigationPage
	{
		/// <summary>
		/// The launcher activity; pushes start from it while no page has an activity yet.
		/// </summary>
		public static Activity FirstActivity { get; set; }

		/// <summary>
		/// Pages handed to activities that are being started, by the key in their intent.
		/// </summary>
		static readonly Dictionary<int, Tuple<ExNavigation, NavigationPushPage>> opening = new Dictionary<int, Tuple<ExNavigation, NavigationPushPage>>();
		static int lastKey;

		public ExNavigation()
		{
			PageList = new List<NavigationPushPage>();
		}

		public List<NavigationPushPage> PageList { get; set; }

		public bool IsLastPage
		{
			get { return PageList.Count <= 1; }
		}

		public void PushPage(ExContentPage page)
		{
			Push(new NavigationPushPage { ContentPage = page, NavigationPushType = NavigationPushType.ContentPage });
		}

		/// <summary>
		/// index keys the page's controller on iOS; Android opens the page on top all the same.
		/// </summary>
		public void PushPage(ExContentPage page, int index)
		{
			PushPage(page);
		}

		public void PushPage(ExTabbedPage page)
		{
			Push(new NavigationPushPage { TabbedPage = page, NavigationPushType = NavigationPushType.TabbedPage });
		}

		void Push(NavigationPushPage pushPage)
		{
			Context from = (PageList.Count > 0 ? ActivityOf(PageList[PageList.Count - 1]) : null) ?? FirstActivity;
			PageList.Add(pushPage);
			int key;
			lock (opening)
			{
				key = ++lastKey;
				opening.Add(key, Tuple.Create(this, pushPage));
			}
			var intent = new Intent(from, typeof(ExNavigationActivity));
			intent.PutExtra("page_key", key);
			from.StartActivity(intent);
		}

		public void PopPage()
		{
			if (IsLastPage)
				return;
			var last = PageList[PageList.Count - 1];
			PageList.RemoveAt(PageList.Count - 1);
			var activity = ActivityOf(last);
			if (activity != null)
				activity.Finish();
		}

		public void PopAppointPage(int back)
		{
			for (int i = 0; i < back; i++)
			{
				PopPage();
			}
		}

		/// <summary>
		/// Registers page (an ExContentPage or ExTabbedPage) as the first entry, in place of the one
		/// there before: the tab page on show.
		/// </summary>
		public void FirstAdd(object page)
		{
			var tabbed = page as ExTabbedPage;
			var first = tabbed != null
				? new NavigationPushPage { TabbedPage = tabbed, NavigationPushType = NavigationPushType.TabbedPage }
				: new NavigationPushPage { ContentPage = (ExContentPage)page, NavigationPushType = NavigationPushType.ContentPage };
			if (PageList.Count == 0)
				PageList.Add(first);
			else
				PageList[0] = first;
		}

		/// <summary>
		/// iOS keeps view controllers by id; Android pages live in their activities, so there is
		/// nothing to keep.
		/// </summary>
		public void IOSSaveController(int Id)
		{
		}

		public void IOSRemoveController(int Id)
		{
		}

		static Activity ActivityOf(NavigationPushPage page)
		{
			return (page.NavigationPushType == NavigationPushType.ContentPage ? page.ContentPage.Activity : page.TabbedPage.Activity) as Activity;
		}

		internal static Tuple<ExNavigation, NavigationPushPage> Take(int key)
		{
			lock (opening)
			{
				Tuple<ExNavigation, NavigationPushPage> entry;
				if (opening.TryGetValue(key, out entry))
					opening.Remove(key);
				return entry;
			}
		}
	}

	/// <summary>
	/// The activity of one pushed page: shows the page, passes Back, results and focus to it.
	/// </summary>
	[Activity(Label = "订得乐", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
	public class ExNavigationActivity : Activity
	{
		ExNavigation navigation;
		NavigationPushPage pushPage;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			var entry = ExNavigation.Take(Intent.GetIntExtra("page_key", 0));
			if (entry == null)
			{
				Finish();
				return;
			}
			navigation = entry.Item1;
			pushPage = entry.Item2;
			Xamarin.Forms.Page page = pushPage.NavigationPushType == NavigationPushType.ContentPage ? (Xamarin.Forms.Page)pushPage.ContentPage : pushPage.TabbedPage;
			// A page pushed again (a cached one) leaves the view of its earlier activity.
			var renderer = Platform.GetRenderer(page) ?? Platform.CreateRendererWithContext(page, this);
			var parent = renderer.View.Parent as Android.Views.ViewGroup;
			if (parent != null)
				parent.RemoveView(renderer.View);
			SetContentView(renderer.View);
			if (pushPage.NavigationPushType == NavigationPushType.ContentPage)
			{
				pushPage.ContentPage.Activity = this;
				pushPage.ContentPage.OnCreate();
			}
			else
			{
				pushPage.TabbedPage.Activity = this;
				pushPage.TabbedPage.OnCreate();
			}
		}

		/// <summary>
		/// The page decides: OnBackPress false keeps it open.
		/// </summary>
		public override void OnBackPressed()
		{
			if (pushPage != null && !(pushPage.NavigationPushType == NavigationPushType.ContentPage ? pushPage.ContentPage.OnBackPress() : pushPage.TabbedPage.OnBackPress()))
				return;
			if (navigation != null)
				navigation.PageList.Remove(pushPage);
			Finish();
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			if (pushPage != null && pushPage.NavigationPushType == NavigationPushType.ContentPage)
				pushPage.ContentPage.OnActivityResult(requestCode, resultCode, data);
		}

		public override void OnWindowFocusChanged(bool hasFocus)
		{
			base.OnWindowFocusChanged(hasFocus);
			if (!hasFocus || pushPage == null)
				return;
			if (pushPage.NavigationPushType == NavigationPushType.ContentPage)
				pushPage.ContentPage.OnWindowFocusChanged();
			else
				pushPage.TabbedPage.OnWindowFocusChanged();
		}
	}
}
