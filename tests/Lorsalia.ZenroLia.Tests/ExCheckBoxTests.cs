using System.Linq;
using Lorsalia.ZenroLia;
using Xamarin.Forms;
using Xunit;

namespace Lorsalia.ZenroLia.Tests
{
	public class ExCheckBoxTests
	{
		// Carts select or deselect a line by tapping its box; each tap must flip Checked and raise
		// CheckedChanged exactly once.
		[Fact]
		public void EachTapTogglesCheckedAndRaisesItOnce ()
		{
			var box = new ExCheckBox { Checked = true };
			var raised = 0;
			box.CheckedChanged += (sender, e) => raised++;
			var tap = box.GestureRecognizers.OfType<TapGestureRecognizer> ().Single ();

			tap.SendTapped (box);
			Assert.False (box.Checked);
			Assert.Equal (1, raised);

			tap.SendTapped (box);
			Assert.True (box.Checked);
			Assert.Equal (2, raised);
		}
	}
}
