/*
 * Entry subclass adding bindable HasBorder (default true) and Padding properties, so bindings and
 * styles can set them, plus plain ImageSrc and NoLine properties.
 */
namespace Lorsalia.ZenroLia {
	using Xamarin.Forms;

	public class ExEntry : Entry
	{

		public static readonly BindableProperty HasBorderProperty = BindableProperty.Create("HasBorder",typeof(bool),typeof(ExEntry),true);
		public static readonly BindableProperty PaddingProperty = BindableProperty.Create ("Padding", typeof(Thickness), typeof(ExEntry),new Thickness(0,0,0,0));
		public ExEntry()
		{
		}
		public string ImageSrc{ get; set; }
		public bool NoLine { get; set; }
		public bool HasBorder
		{
			get
			{
				return (bool)GetValue(HasBorderProperty);
			}
			set
			{

				SetValue(HasBorderProperty, value);

			}
		}
		/// <summary>
		/// Stored in PaddingProperty, which defaults to zero thickness on every side.
		/// </summary>
		public new Thickness Padding
		{
			get
			{

				return (Thickness)GetValue (PaddingProperty);
			}

			set {
				SetValue (PaddingProperty, value);
			}

		}
	}


}
