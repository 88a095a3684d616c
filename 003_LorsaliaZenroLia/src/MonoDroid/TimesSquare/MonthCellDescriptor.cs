using System;

namespace Lorsalia.ZenroLia.MonoDroid.TimesSquare
{
    /// <summary>
    /// One day cell of a month grid; cells of the days before and after the month fill its first
    /// and last week.
    /// </summary>
    public class MonthCellDescriptor
    {
        public MonthCellDescriptor(DateTime date, bool isCurrentMonth, bool isSelectable, bool isSelected, bool isToday, RangeState rangeState)
        {
            DateTime = date;
            Value = date.Day;
            IsCurrentMonth = isCurrentMonth;
            IsSelectable = isSelectable;
            IsSelected = isSelected;
            IsToday = isToday;
            RangeState = rangeState;
        }

        public DateTime DateTime { get; private set; }

        /// <summary>
        /// The day of the month shown in the cell.
        /// </summary>
        public int Value { get; private set; }

        public bool IsCurrentMonth { get; private set; }

        public bool IsSelectable { get; private set; }

        public bool IsSelected { get; set; }

        public bool IsToday { get; private set; }

        public RangeState RangeState { get; set; }

        public override string ToString()
        {
            return "MonthCellDescriptor{date=" + DateTime.ToString("yyyy-MM-dd") + ", selected=" + IsSelected + ", rangeState=" + RangeState + "}";
        }
    }
}
