/*
 * TimePicker subclass adding plain FontSize and HasBorder properties; HasBorder starts true.
 */
namespace Lorsalia.ZenroLia {
	using Xamarin.Forms;

	public class ExTimePicker : TimePicker
	{
		public ExTimePicker()
		{
			HasBorder = true;
		}

		public float FontSize
		{
			get;
			set;
		}
		public bool HasBorder { get; set; }
	}
}
