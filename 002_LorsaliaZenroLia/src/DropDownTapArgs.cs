/*
 * Holds the X and Y coordinates, as floats, of a tap on a drop-down.
 */
namespace Lorsalia.ZenroLia
{
    public class DropDownTapArgs
    {
        public DropDownTapArgs(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }
}
