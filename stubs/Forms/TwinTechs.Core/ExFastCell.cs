// Stands in for TwinTechs.Controls.ExFastCell: a list cell that builds or fills its view from the
// item it is given (SetViewAction), with a no-highlight switch and a long-press action.
using System;
using Xamarin.Forms;

namespace TwinTechs.Controls
{
    public class ExFastCell : ViewCell
    {
        ClickGestureRecognizer longPress;

        /// <summary>Run with the cell's item each time the cell is given one.</summary>
        public Action<object> SetViewAction { get; set; }

        /// <summary>When true the platform shows no highlight on a tapped row.</summary>
        public bool IsHitNoColor { get; set; }

        /// <summary>Run with the cell's item when the row is long-pressed (a secondary click on its view).</summary>
        public Action<object> ItemLongClick { get; set; }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext != null && SetViewAction != null)
            {
                SetViewAction(BindingContext);
            }
            if (View != null && (longPress == null || !View.GestureRecognizers.Contains(longPress)))
            {
                longPress = new ClickGestureRecognizer { Buttons = ButtonsMask.Secondary };
                longPress.Clicked += (sender, e) =>
                {
                    if (ItemLongClick != null)
                    {
                        ItemLongClick(BindingContext);
                    }
                };
                View.GestureRecognizers.Add(longPress);
            }
        }
    }
}
