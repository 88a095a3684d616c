// Stands in for XLabs.Forms.Controls (ExtendedEntry, ExtendedButton, Separator, CheckBox): the
// members 002 sets and reads, over Xamarin.Forms' own views.
using Xamarin.Forms;

namespace XLabs.Forms.Controls
{
    /// <summary>An Entry with a Font, a border switch and a placeholder colour.</summary>
    public class ExtendedEntry : Entry
    {
        Font font;

        public Font Font
        {
            get { return font; }
            set
            {
                font = value;
                if (value.FontSize > 0)
                {
                    FontSize = value.FontSize;
                }
                FontAttributes = value.FontAttributes;
                if (value.FontFamily != null)
                {
                    FontFamily = value.FontFamily;
                }
            }
        }

        /// <summary>Whether the platform draws the entry's border; read by its renderer.</summary>
        public bool HasBorder { get; set; } = true;

        public Color PlaceholderTextColor
        {
            get { return PlaceholderColor; }
            set { PlaceholderColor = value; }
        }
    }

    /// <summary>A Button; 002 uses Button's own members only.</summary>
    public class ExtendedButton : Button
    {
    }

    /// <summary>A thin line in the given Color (HeightRequest gives its thickness).</summary>
    public class Separator : BoxView
    {
    }

    /// <summary>A check box whose state is Checked.</summary>
    public class CheckBox : View
    {
        public static readonly BindableProperty CheckedProperty = BindableProperty.Create("Checked", typeof(bool), typeof(CheckBox), false);

        public bool Checked
        {
            get { return (bool)GetValue(CheckedProperty); }
            set { SetValue(CheckedProperty, value); }
        }
    }
}
