// Stands in for MR.Gestures' gesture handling: it hangs Forms' own recognizers on a view and turns
// what they report into MR.Gestures' events and commands. A tap raises Down, Up, Tapping, Tapped and
// runs TappedCommand; a pan raises Panning while it moves and Panned when it ends; a long press (a
// secondary click, Forms' context gesture) raises LongPressing and LongPressed.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace MR.Gestures
{
    /// <summary>The events one MR.Gestures view raises; each view owns one.</summary>
    class GestureSource
    {
        readonly View view;
        Point lastPan;

        public event EventHandler<DownUpEventArgs> Down;
        public event EventHandler<DownUpEventArgs> Up;
        public event EventHandler<TapEventArgs> Tapping;
        public event EventHandler<TapEventArgs> Tapped;
        public event EventHandler<LongPressEventArgs> LongPressing;
        public event EventHandler<LongPressEventArgs> LongPressed;
        public event EventHandler<PanEventArgs> Panning;
        public event EventHandler<PanEventArgs> Panned;

        public ICommand TappedCommand { get; set; }

        /// <summary>tapFromRecognizer: taps come from a TapGestureRecognizer (a Button's come from
        /// Clicked); panAndLongPress: the view also raises pan and long-press events.</summary>
        public GestureSource(View view, bool tapFromRecognizer, bool panAndLongPress)
        {
            this.view = view;
            if (tapFromRecognizer)
            {
                var tap = new TapGestureRecognizer();
                tap.Tapped += (sender, e) => OnTap();
                view.GestureRecognizers.Add(tap);
            }
            if (!panAndLongPress)
            {
                return;
            }
            var pan = new PanGestureRecognizer();
            pan.PanUpdated += OnPan;
            view.GestureRecognizers.Add(pan);
            var longPress = new ClickGestureRecognizer { Buttons = ButtonsMask.Secondary };
            longPress.Clicked += (sender, e) => OnLongPress();
            view.GestureRecognizers.Add(longPress);
        }

        Point[] Center()
        {
            return new[] { new Point(view.Width / 2, view.Height / 2) };
        }

        public void OnTap()
        {
            var touches = Center();
            Down?.Invoke(view, new DownUpEventArgs { Touches = touches, ViewPosition = view.Bounds });
            Up?.Invoke(view, new DownUpEventArgs { Touches = touches, ViewPosition = view.Bounds });
            Tapping?.Invoke(view, new TapEventArgs { Touches = touches, ViewPosition = view.Bounds });
            Tapped?.Invoke(view, new TapEventArgs { Touches = touches, ViewPosition = view.Bounds });
            if (TappedCommand != null && TappedCommand.CanExecute(view.BindingContext))
            {
                TappedCommand.Execute(view.BindingContext);
            }
        }

        void OnLongPress()
        {
            var touches = Center();
            LongPressing?.Invoke(view, new LongPressEventArgs { Touches = touches, ViewPosition = view.Bounds });
            LongPressed?.Invoke(view, new LongPressEventArgs { Touches = touches, ViewPosition = view.Bounds });
        }

        void OnPan(object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Started)
            {
                lastPan = Point.Zero;
                Down?.Invoke(view, new DownUpEventArgs { Touches = Center(), ViewPosition = view.Bounds });
                return;
            }
            var total = e.StatusType == GestureStatus.Running ? new Point(e.TotalX, e.TotalY) : lastPan;
            var args = new PanEventArgs
            {
                Touches = Center(),
                ViewPosition = view.Bounds,
                TotalDistance = total,
                DeltaDistance = new Point(total.X - lastPan.X, total.Y - lastPan.Y),
            };
            lastPan = total;
            if (e.StatusType == GestureStatus.Running)
            {
                Panning?.Invoke(view, args);
            }
            else
            {
                Panned?.Invoke(view, args);
                Up?.Invoke(view, new DownUpEventArgs { Touches = args.Touches, ViewPosition = view.Bounds });
            }
        }
    }
}
