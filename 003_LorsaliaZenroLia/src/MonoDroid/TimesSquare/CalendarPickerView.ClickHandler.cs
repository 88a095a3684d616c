/*
 * Callback receiving the MonthCellDescriptor of a clicked calendar cell.
 */
namespace Lorsalia.ZenroLia.MonoDroid.TimesSquare
{
    public delegate void ClickHandler(MonthCellDescriptor cell);
}
