/*
 * Position of a cell within a selected date range, or None.
 */
namespace Lorsalia.ZenroLia.MonoDroid.TimesSquare
{
    public enum RangeState
    {
        None,
        First,
        Middle,
        Last
    }
}
