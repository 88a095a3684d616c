/*
 * A StackLayout whose taps run whatever ClickAction holds at tap time, doing nothing while it is
 * null.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class ExStackLayout : StackLayout
    {
        public Action ClickAction { get; set; }

        public ExStackLayout()
        {
            // A tap on the row runs ClickAction.
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => ClickAction?.Invoke()) });
        }
    }
}
