// Stands in for MR.Gestures' StackLayout, Label and Button: Forms' own views that raise the gesture
// events 002 handles (see Gestures.cs for how each event is raised).
using System;
using System.Windows.Input;

namespace MR.Gestures
{
    /// <summary>
    /// Each view hands its events and TappedCommand on to its own GestureSource. Unlike
    /// MR.Gestures, whose views all raise the full set of gesture events, this Label exposes only
    /// Tapped and this Button exposes no events.
    /// </summary>
    public class StackLayout : Xamarin.Forms.StackLayout
    {
        readonly GestureSource g;

        public StackLayout()
        {
            g = new GestureSource(this, true, true);
        }

        public event EventHandler<DownUpEventArgs> Down { add { g.Down += value; } remove { g.Down -= value; } }
        public event EventHandler<DownUpEventArgs> Up { add { g.Up += value; } remove { g.Up -= value; } }
        public event EventHandler<TapEventArgs> Tapping { add { g.Tapping += value; } remove { g.Tapping -= value; } }
        public event EventHandler<TapEventArgs> Tapped { add { g.Tapped += value; } remove { g.Tapped -= value; } }
        public event EventHandler<LongPressEventArgs> LongPressing { add { g.LongPressing += value; } remove { g.LongPressing -= value; } }
        public event EventHandler<LongPressEventArgs> LongPressed { add { g.LongPressed += value; } remove { g.LongPressed -= value; } }
        public event EventHandler<PanEventArgs> Panning { add { g.Panning += value; } remove { g.Panning -= value; } }
        public event EventHandler<PanEventArgs> Panned { add { g.Panned += value; } remove { g.Panned -= value; } }

        public ICommand TappedCommand { get { return g.TappedCommand; } set { g.TappedCommand = value; } }
    }

    public class Label : Xamarin.Forms.Label
    {
        readonly GestureSource g;

        public Label()
        {
            g = new GestureSource(this, true, false);
        }

        public event EventHandler<TapEventArgs> Tapped { add { g.Tapped += value; } remove { g.Tapped -= value; } }

        public ICommand TappedCommand { get { return g.TappedCommand; } set { g.TappedCommand = value; } }
    }

    /// <summary>A Button: its click is its tap.</summary>
    public class Button : Xamarin.Forms.Button
    {
        readonly GestureSource g;

        public Button()
        {
            g = new GestureSource(this, false, false);
            Clicked += (sender, e) => g.OnTap();
        }

        public ICommand TappedCommand { get { return g.TappedCommand; } set { g.TappedCommand = value; } }
    }
}
