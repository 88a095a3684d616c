/*
 * An image view that keeps a rotation angle and pivot point; setting the angle stores it and calls
 * Invalidate so the view redraws.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace Lorsalia.ZenroLia.Droid.PullToRefresh
{
    /// <summary>
    /// An image turned by RotationDegress about RotationPivotPoint; a new angle redraws it.
    /// </summary>
    public class RotatableImageView : ImageView
    {
        private float rotationDegress;

        public RotatableImageView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Setting the pivot alone does not redraw; it is picked up at the next redraw, such as the
        /// one a new angle triggers.
        /// </summary>
        public Point RotationPivotPoint { get; set; }

        public float RotationDegress
        {
            get { return rotationDegress; }
            set
            {
                rotationDegress = value;
                // Without this call the view would keep its old drawing until something else
                // redraws it.
                Invalidate();
            }
        }
    }
}
