/*
 * Frame subclass exposing BorderRadius, BorderWidth, Color and ShadowColor as bindable properties,
 * so their values can be set through bindings and styles and raise change notifications;
 * SliderCommand is a plain property.
 */
namespace Lorsalia.ZenroLia {
	using Xamarin.Forms;

	public class ExFrame : Frame
	{
		/// <summary>
		/// The lambda-based Create overloads take the property name from the member; numeric
		/// defaults are 0 and colors use default(Color).
		/// </summary>
		public static readonly BindableProperty BorderRadiusProperty = BindableProperty.Create<ExFrame, double>(p => p.BorderRadius, 0);
		public static readonly BindableProperty BorderWidthProperty = BindableProperty.Create<ExFrame, double>(p=>p.BorderWidth,0);
		public static readonly BindableProperty ColorProperty = BindableProperty.Create<ExFrame, Xamarin.Forms.Color>(p => p.Color, default(Xamarin.Forms.Color));
		public static readonly BindableProperty ShadowColorProperty = BindableProperty.Create<ExFrame, Color>(p => p.ShadowColor, default(Xamarin.Forms.Color));

		public ExFrame()
		{
		}
		/// <summary>
		/// Not bindable, so assigning it raises no property-changed notification.
		/// </summary>
		public Command SliderCommand { get; set; }

		public double BorderRadius
		{

			get
			{
				return (double)GetValue(BorderRadiusProperty);
			}
			set
			{
				SetValue(BorderRadiusProperty, value);
			}
		}
		public double BorderWidth
		{
			get
			{
				return (double)GetValue(BorderWidthProperty);
			}
			set
			{
				SetValue(BorderWidthProperty, value);

			}
		}
		public Xamarin.Forms.Color Color
		{
			get
			{
				return (Xamarin.Forms.Color)GetValue(ColorProperty);
			}
			set
			{
				SetValue(ColorProperty, value);
			}
		}
		public Xamarin.Forms.Color ShadowColor
		{
			get
			{
				return (Xamarin.Forms.Color)GetValue(ShadowColorProperty);
			}
			set
			{
				SetValue(ShadowColorProperty, value);

			}
		}
	}


}
