/*
 * A tappable check box drawn as one label. Checked is a two-way bindable property, so a tap
 * updates any bound source. Its change callback redraws the label and then notifies listeners.
 * DefaultText and TextColor only change how the label looks.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 复选框: a box (☑ / ☐) followed by DefaultText; a tap toggles Checked and every change of
    /// Checked raises CheckedChanged once.
    /// </summary>
    public class ExCheckBox : ContentView
    {
        /// <summary>
        /// Xamarin.Forms calls OnCheckedChanged only when the stored value really changes, so
        /// setting Checked to its current value raises no event.
        /// </summary>
        public static readonly BindableProperty CheckedProperty = BindableProperty.Create("Checked", typeof(bool), typeof(ExCheckBox), false, BindingMode.TwoWay, propertyChanged: OnCheckedChanged);
        public static readonly BindableProperty DefaultTextProperty = BindableProperty.Create("DefaultText", typeof(string), typeof(ExCheckBox), string.Empty, propertyChanged: (b, o, n) => ((ExCheckBox)b).Show());
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(ExCheckBox), Color.Default, propertyChanged: (b, o, n) => ((ExCheckBox)b).label.TextColor = (Color)n);

        private readonly Label label;

        public ExCheckBox()
        {
            label = new Label { VerticalTextAlignment = TextAlignment.Center };
            Content = label;
            // The toggle goes through the Checked setter, so it follows the same path as a
            // binding: SetValue, then OnCheckedChanged.
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Checked = !Checked) });
            Show();
        }

        public event EventHandler<bool> CheckedChanged;

        public bool Checked
        {
            get { return (bool)GetValue(CheckedProperty); }
            set { SetValue(CheckedProperty, value); }
        }

        /// <summary>
        /// The value the box stands for (an id, a type name).
        /// </summary>
        public string Value { get; set; }

        public string DefaultText
        {
            get { return (string)GetValue(DefaultTextProperty); }
            set { SetValue(DefaultTextProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        private static void OnCheckedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var box = (ExCheckBox)bindable;
            box.Show();
            // The label is redrawn before listeners run, so a handler that reads the label already
            // sees the new state.
            box.CheckedChanged?.Invoke(box, (bool)newValue);
        }

        private void Show()
        {
            // Example: Checked true with DefaultText "同意" gives "☑ 同意". With an empty or null
            // DefaultText it gives just "☐" or "☑", with no trailing space.
            label.Text = (Checked ? "☑" : "☐") + (string.IsNullOrEmpty(DefaultText) ? string.Empty : " " + DefaultText);
        }
    }
}
