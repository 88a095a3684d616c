using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	// The start-up job: SetActivity -> MainActivity -> the tab host, then tabs and pages by typing.
	public class StartTests
	{
		[Fact]
		public void StartsOnTheHomeTabSwitchesTabsAndOpensAndClosesAPage ()
		{
			using (var phone = new Phone ()) {
				Assert.Contains ("page IndexView", phone.Screen);
				Assert.Contains ("成都", phone.Screen);	// the city of the stand-in GPS position
				Assert.Contains ("担担面", phone.Screen);	// goods of that city, from the server

				phone.Do ("tab 4");
				Assert.Contains ("page OtherView", phone.Screen);

				phone.Tap ("关于我们");
				Assert.Contains ("== ExNavigationActivity", phone.Screen);
				Assert.Contains ("page AboutUsPage", phone.Screen);
				Assert.Contains ("本平台连接厂家", phone.Screen);	// GetComInfo's text

				phone.Do ("back");
				Assert.Contains ("== BTabPageStartActivity", phone.Screen);
				Assert.Contains ("page OtherView", phone.Screen);
			}
		}
	}
}
