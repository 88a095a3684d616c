/*
 * An image view that turns in step with pull-down progress.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    public class RotatingPullDownIcon : RotatableImageView, IPullToRefresharpPullDownIcon
    {
        public RotatingPullDownIcon (Context context)
            : this (context, null, 0)
        {
        }

        public RotatingPullDownIcon (Context context, IAttributeSet attrs)
            : this (context, attrs, 0)
        {
        }

        public RotatingPullDownIcon (Context context, IAttributeSet attrs, int defStyle)
            : base (context, attrs, defStyle)
        {
        }

        public void SetProgress (float progress)
        {
            // The pivot is set once, at the centre of the measured size. If this runs before
            // measurement, the pivot stays at (0,0).
            if (RotationPivotPoint == null) {
                RotationPivotPoint = new Point (MeasuredWidth / 2, MeasuredHeight / 2);
            }
            // Progress scales linearly to degrees: 0.5 gives 90 and 1 gives 180.
            RotationDegress = progress * 180;
        }
    }
}
