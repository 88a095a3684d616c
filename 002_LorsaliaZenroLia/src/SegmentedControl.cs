/*
 * A horizontal row of option labels with a single selection. Each option's tap calls Select on its
 * parent control. Select marks only that option as selected, repaints all options, stores its Text
 * in SelectedValue and raises ValueChanged. An option added already selected sets SelectedValue
 * without raising the event.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia.Components
{
    /// <summary>
    /// 分段选择: a row of SegmentedControlOption; tapping another option selects it, sets
    /// SelectedValue to its Text and raises ValueChanged.
    /// </summary>
    public class SegmentedControl : StackLayout
    {
        public delegate void ValueChangedEventHandler(object sender, EventArgs e);

        public event ValueChangedEventHandler ValueChanged;

        public SegmentedControl()
        {
            Orientation = StackOrientation.Horizontal;
            Spacing = 0;
        }

        public double Radius { get; set; }

        public Color TintColor { get; set; }

        public Color TextSelectedColor { get; set; }

        /// <summary>
        /// Text of the selected option.
        /// </summary>
        public string SelectedValue { get; private set; }

        /// <summary>
        /// Selects the first option.
        /// </summary>
        public void SetDefaultIndex()
        {
            if (Children.Count > 0)
            {
                // If the first child is not an option, the cast yields null and nothing happens.
                Select(Children[0] as SegmentedControlOption);
            }
        }

        internal void Select(SegmentedControlOption option)
        {
            // Tapping the option that is already selected is ignored, so ValueChanged fires only
            // when the selection actually moves.
            if (option == null || option.Selected)
            {
                return;
            }
            foreach (var child in Children)
            {
                var o = child as SegmentedControlOption;
                if (o != null)
                {
                    // Every option is reassigned here, so exactly one ends up selected.
                    o.Selected = o == option;
                }
            }
            Paint();
            // SelectedValue is set before ValueChanged fires, so handlers read the new text.
            SelectedValue = option.Text;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnChildAdded(Element child)
        {
            base.OnChildAdded(child);
            var option = child as SegmentedControlOption;
            // If several options are added already selected, SelectedValue holds the last one
            // added.
            if (option != null && option.Selected)
            {
                SelectedValue = option.Text;
            }
            Paint();
        }

        private void Paint()
        {
            foreach (var child in Children)
            {
                var o = child as SegmentedControlOption;
                if (o != null)
                {
                    o.TextColor = o.Selected ? TextSelectedColor : TintColor;
                    // Selected option: TintColor background with TextSelectedColor text. Others:
                    // TintColor text on the control's own BackgroundColor. The colour properties
                    // do not repaint by themselves, so set them before options are added or
                    // selected.
                    o.BackgroundColor = o.Selected ? TintColor : BackgroundColor;
                }
            }
        }
    }

    public class SegmentedControlOption : Label
    {
        public SegmentedControlOption()
        {
            Padding = new Thickness(15, 5);
            HorizontalTextAlignment = TextAlignment.Center;
            // An option whose parent is not a SegmentedControl ignores taps.
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => (Parent as SegmentedControl)?.Select(this)) });
        }

        public bool Selected { get; set; }
    }
}
