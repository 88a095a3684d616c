// Stands in for MR.Gestures' event arguments (DownUpEventArgs, TapEventArgs, LongPressEventArgs,
// PanEventArgs): where the touches are and, for a pan, how far the finger has moved.
using System;
using Xamarin.Forms;

namespace MR.Gestures
{
    public class BaseGestureEventArgs : EventArgs
    {
        /// <summary>The touch points, relative to the view.</summary>
        public Point[] Touches { get; set; }

        /// <summary>The view's bounds when the gesture happened.</summary>
        public Rectangle ViewPosition { get; set; }
    }

    public class DownUpEventArgs : BaseGestureEventArgs
    {
    }

    public class TapEventArgs : BaseGestureEventArgs
    {
    }

    public class LongPressEventArgs : BaseGestureEventArgs
    {
    }

    public class PanEventArgs : BaseGestureEventArgs
    {
        /// <summary>Distance moved since the pan began.</summary>
        public Point TotalDistance { get; set; }

        /// <summary>Distance moved since the previous pan event.</summary>
        public Point DeltaDistance { get; set; }
    }
}
