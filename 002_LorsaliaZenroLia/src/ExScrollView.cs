/*
 * ScrollView subclass with a bindable Position point, defaulting to (0,0), plus plain IsScrollBar
 * and BottomCommand properties.
 */
namespace Lorsalia.ZenroLia {
	using Xamarin.Forms;

	public class ExScrollView : ScrollView 
	{
		public static readonly BindableProperty PositionProperty = BindableProperty.Create<ExScrollView, Point>(p => p.Position, default(Point));
		public ExScrollView()
		{

		}
		public bool IsScrollBar { get; set; }
		public Point Position
		{
			get
			{
				return (Point)GetValue(PositionProperty);
			}
			set
			{
				SetValue(PositionProperty, value);

			}
		}
		public Command BottomCommand { get; set; }
	}


}
