/*
 * Editor subclass with plain TextColor and FontSize properties, set to black and 14.
 */
namespace Lorsalia.ZenroLia {
	using Xamarin.Forms;

	public class ExEditor : Editor
	{
		public ExEditor()
		{
			TextColor = Color.Black;
			FontSize = 14;

		}
		public Color TextColor { get; set; }

		public int FontSize{ get; set; }
	}


}
