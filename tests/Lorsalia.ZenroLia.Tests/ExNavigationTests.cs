using System;
using System.Linq;
using Android.App;
using Lorsalia.ZenroLia.Droid;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	public class ExNavigationTests
	{
		// Every pushed page opens in its own activity; PopPage drops the top entry and finishes its
		// activity, so PageList and the open activities stay in step, and IsLastPage tells when one
		// page is left.
		[Fact]
		public void TwoPushesAndAPopKeepPageListAndActivitiesInStep ()
		{
			var launcher = new Activity ();
			Xamarin.Forms.Forms.Init (launcher, null);
			ExNavigation.FirstActivity = launcher;
			var nav = new ExNavigation ();
			var first = new ExContentPage ();
			var second = new ExContentPage ();

			Host.Invoke (() => {
				nav.PushPage (first);
				nav.PushPage (second);
			});
			Assert.True (Host.WaitIdle (TimeSpan.FromSeconds (10)));
			Assert.Equal (new[] { first, second }, nav.PageList.Select (p => p.ContentPage));
			Assert.False (nav.IsLastPage);
			var secondActivity = Assert.IsType<ExNavigationActivity> (second.Activity);
			Assert.NotSame (first.Activity, secondActivity);
			Assert.Contains (secondActivity, Host.Activities);

			Host.Invoke (() => nav.PopPage ());
			Assert.True (Host.WaitIdle (TimeSpan.FromSeconds (10)));
			Assert.Equal (new[] { first }, nav.PageList.Select (p => p.ContentPage));
			Assert.True (nav.IsLastPage);
			Assert.DoesNotContain (secondActivity, Host.Activities);
			Assert.Contains ((Activity) first.Activity, Host.Activities);
		}
	}
}
