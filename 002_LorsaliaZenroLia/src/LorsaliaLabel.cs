/*
 * Extends the Xamarin.Forms Label with three bindable properties, Html, LineSpacing and Lines,
 * each with a TwoWay default binding mode; the class itself only stores their values.
 */
using Xamarin.Forms;



namespace Lorsalia.ZenroLia
{
    public class LorsaliaLabel : Label
    {
        public static readonly BindableProperty HtmlProperty =
            BindableProperty.Create<LorsaliaLabel, string>(p => p.Html, null, BindingMode.TwoWay);

        public string Html
        {
            get { return (string)GetValue(HtmlProperty); }
            set { SetValue(HtmlProperty, value); }
        }


        /// <summary>
        /// LineSpacing and Lines both default to 0, while Html starts as null.
        /// </summary>
        public static readonly BindableProperty LineSpacingProperty = BindableProperty.Create<LorsaliaLabel, float>(p => p.LineSpacing, 0, BindingMode.TwoWay);

        public float LineSpacing
        {
            get { return (float)GetValue(LineSpacingProperty); }
            set { SetValue(LineSpacingProperty, value); }}

        public static readonly BindableProperty LinesProperty = BindableProperty.Create<LorsaliaLabel, int>(p => p.Lines, 0, BindingMode.TwoWay);

        public int Lines
        {
            get { return (int)GetValue(LinesProperty); }
            set { SetValue(LinesProperty, value); }
        }
    }
}
