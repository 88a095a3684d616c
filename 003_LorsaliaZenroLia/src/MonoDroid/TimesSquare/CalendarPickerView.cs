/*
 * Shows a list of months, one MonthAdapter row per month, and tracks the picked days in day
 * descriptors that the rows share. Init fills months and the matching cells list (month, week,
 * day) and clears the selection. Each day view calls ClickHandler, which is OnCellClicked; it sets
 * IsSelected and RangeState on the descriptors, then has the adapter redraw. Scrolling reports the
 * month at the top of the list through MonthChanged. Init has to run before any month can be shown
 * or tapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Lorsalia.ZenroLia.MonoDroid.TimesSquare
{
    /// <summary>
    /// A scrolling list of the months from a first date up to a last one, where days are picked:
    /// a tap on a day selects it alone; a tap on a later day while one day is selected selects the
    /// range between them. Only days of the span are selectable, and DateSelectable may refuse a
    /// date. Weeks start on Sunday.
    /// </summary>
    public class CalendarPickerView : ListView, AbsListView.IOnScrollListener
    {
        /// <summary>
        /// months[i] and cells[i] describe the same list row; cells holds that month's weeks of
        /// seven day descriptors each.
        /// </summary>
        private readonly List<MonthDescriptor> months = new List<MonthDescriptor>();
        private readonly List<List<List<MonthCellDescriptor>>> cells = new List<List<List<MonthCellDescriptor>>>();
        /// <summary>
        /// Kept in tap order: the first day, then the days between in date order, then the last
        /// day. SelectedDates therefore comes out ascending.
        /// </summary>
        private readonly List<MonthCellDescriptor> selectedCells = new List<MonthCellDescriptor>();
        private readonly MonthAdapter adapter;
        /// <summary>
        /// Starts at -1 so that the first OnScroll after Init raises MonthChanged, even for row 0.
        /// </summary>
        private int shownMonth = -1;

        public CalendarPickerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            // Style must exist before Init, which passes it to every MonthDescriptor, and before
            // GetView reads its colours.
            Style = new StyleDescriptor();
            ClickHandler = OnCellClicked;
            adapter = new MonthAdapter(this);
            Adapter = adapter;
            SetOnScrollListener(this);
        }

        public StyleDescriptor Style { get; private set; }

        /// <summary>
        /// What a day cell calls when tapped.
        /// </summary>
        public ClickHandler ClickHandler { get; private set; }

        public DateSelectableHandler DateSelectable { get; set; }

        public event EventHandler<DateSelectedEventArgs> DateSelected;

        /// <summary>
        /// Raised when another month comes to the top of the list.
        /// </summary>
        public event EventHandler<MonthChangedEventArgs> MonthChanged;

        public List<DateTime> SelectedDates
        {
            get { return selectedCells.Select(c => c.DateTime).ToList(); }
        }

        /// <summary>
        /// Shows the months from minDate's up to the one before maxDate; days from minDate up to,
        /// not including, maxDate are selectable.
        /// </summary>
        public void Init(DateTime minDate, DateTime maxDate)
        {
            months.Clear();
            cells.Clear();
            selectedCells.Clear();
            shownMonth = -1;
            // With minDate 20 Jan and maxDate 15 Mar, this yields January, February and March.
            // With a maxDate of 1 Mar it stops after February.
            for (var month = new DateTime(minDate.Year, minDate.Month, 1); month < maxDate; month = month.AddMonths(1))
            {
                months.Add(new MonthDescriptor(month.Month, month.Year, month, month.ToString("yyyy年M月"), Style));
                // Only minDate is cut to its date. Days are compared at midnight, so a maxDate of
                // 15 Mar 10:00 leaves 15 Mar selectable.
                cells.Add(MonthCells(month, minDate.Date, maxDate));
            }
            Logr.D("Init {0} months", months.Count);
            adapter.NotifyDataSetChanged();
        }

        private static List<List<MonthCellDescriptor>> MonthCells(DateTime month, DateTime minDate, DateTime maxDate)
        {
            var weeks = new List<List<MonthCellDescriptor>>();
            // Backs up to the Sunday on or before the 1st, since DayOfWeek counts Sunday as 0.
            var day = month.AddDays(-(int)month.DayOfWeek);
            // The day < month test keeps the loop going through the lead-in days of the previous
            // month. The loop stops at the first Sunday past the month. For example, March 2024
            // begins on a Friday, so its weeks start on 25 Feb and the sixth week runs from 31 Mar
            // to 6 Apr.
            while (day.Month == month.Month || day < month)
            {
                var week = new List<MonthCellDescriptor>();
                for (int i = 0; i < 7; i++, day = day.AddDays(1))
                {
                    bool current = day.Month == month.Month;
                    // Padding days from neighbouring months are never selectable. They are
                    // separate descriptors from the ones that month builds for the same dates.
                    week.Add(new MonthCellDescriptor(day, current, current && day >= minDate && day < maxDate, false, day == DateTime.Today, RangeState.None));
                }
                weeks.Add(week);
            }
            return weeks;
        }

        private void OnCellClicked(MonthCellDescriptor cell)
        {
            if (!cell.IsSelectable || (DateSelectable != null && !DateSelectable(cell.DateTime)))
            {
                Logr.D("Date {0} is not selectable", cell.DateTime);
                return;
            }
            // A later day turns a single selection into a range. An earlier or equal day, or any
            // tap while nothing or a whole range is selected, starts over in the else branch.
            if (selectedCells.Count == 1 && cell.DateTime > selectedCells[0].DateTime)
            {
                var first = selectedCells[0];
                first.RangeState = RangeState.First;
                // Searches every month but skips padding cells, so each date is taken once. The
                // days strictly between the two ends are picked by date alone.
                foreach (var middle in cells.SelectMany(m => m).SelectMany(w => w).Where(c => c.IsCurrentMonth && c.DateTime > first.DateTime && c.DateTime < cell.DateTime))
                {
                    middle.IsSelected = true;
                    middle.RangeState = RangeState.Middle;
                    selectedCells.Add(middle);
                }
                cell.RangeState = RangeState.Last;
            }
            else
            {
                foreach (var old in selectedCells)
                {
                    old.IsSelected = false;
                    old.RangeState = RangeState.None;
                }
                selectedCells.Clear();
            }
            // Both branches reach this point. A tapped day that was already the lone selection is
            // cleared and then selected again.
            cell.IsSelected = true;
            selectedCells.Add(cell);
            // GetView rebuilds every row from the descriptors, so this redraw is what shows the
            // new selection.
            adapter.NotifyDataSetChanged();
            // Carries only the tapped date, including when it ends a range; SelectedDates gives
            // the whole set.
            DateSelected?.Invoke(this, new DateSelectedEventArgs(cell.DateTime));
        }

        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            // With one row per month, the first visible row index is the month index. The bound
            // check covers an empty list, where row 0 has no month.
            if (firstVisibleItem == shownMonth || firstVisibleItem >= months.Count)
                return;
            shownMonth = firstVisibleItem;
            MonthChanged?.Invoke(this, new MonthChangedEventArgs(months[firstVisibleItem].Date));
        }

        public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
        {
        }

        /// <summary>
        /// One row per month: its label over its weeks of day cells.
        /// </summary>
        private class MonthAdapter : BaseAdapter
        {
            private readonly CalendarPickerView picker;

            public MonthAdapter(CalendarPickerView picker)
            {
                this.picker = picker;
            }

            public override int Count
            {
                get { return picker.months.Count; }
            }

            public override Java.Lang.Object GetItem(int position)
            {
                return null;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var context = picker.Context;
                var style = picker.Style;
                // convertView is not reused; every call builds the month's views anew.
                var monthView = new LinearLayout(context) { Orientation = Orientation.Vertical };
                var title = new TextView(context) { Text = picker.months[position].Label };
                title.SetTextColor(style.TitleForegroundColor);
                monthView.AddView(title);
                foreach (var week in picker.cells[position])
                {
                    var row = new LinearLayout(context) { Orientation = Orientation.Horizontal };
                    foreach (var cell in week)
                    {
                        var dayView = new TextView(context) { Text = cell.IsCurrentMonth ? cell.Value.ToString() : string.Empty };
                        // The selected colour takes precedence over the selectable colour.
                        dayView.SetTextColor(cell.IsSelected ? style.SelectedDateForegroundColor : cell.IsSelectable ? style.DateForegroundColor : style.InactiveDateForegroundColor);
                        dayView.Background = new Android.Graphics.Drawables.ColorDrawable(cell.IsSelected ? style.SelectedDateBackgroundColor : style.BackgroundColor);
                        // Padding cells show no number and take no tap.
                        if (cell.IsCurrentMonth)
                        {
                            var day = cell;
                            dayView.Click += (sender, e) => picker.ClickHandler(day);
                        }
                        // A width of 0 with weight 1 splits each week row into seven equal
                        // columns.
                        row.AddView(dayView, new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1));
                    }
                    monthView.AddView(row);
                }
                return monthView;
            }
        }
    }
}
