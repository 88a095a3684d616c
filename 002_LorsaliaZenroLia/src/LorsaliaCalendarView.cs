/*
 * Draws a month calendar on a 7-column grid: row 0 holds the week names, starting with Sunday, and
 * the day buttons fill the rows below. All state lives in private fields. Every setter and each
 * arrow click changes a field and then calls Show, which clears the grid and rebuilds it. Tapping
 * a day sets SelectedDate, which redraws on that date's month, and then raises DateSelected.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 日历: one month of days (with arrows to the months around it); a day between MinDate and
    /// MaxDate can be picked, which sets SelectedDate and raises DateSelected.
    /// </summary>
    public class LorsaliaCalendarView : StackLayout
    {
        private static readonly string[] weekNames = { "日", "一", "二", "三", "四", "五", "六" };

        private readonly Label title;
        private readonly Button prev;
        private readonly Button next;
        private readonly Grid days;
        /// <summary>
        /// Always the first day of the shown month, with no time part; the arrows step it by whole
        /// months and Show lays the grid out from it.
        /// </summary>
        private DateTime month;
        private DateTime minDate = DateTime.MinValue;
        private DateTime maxDate = DateTime.MaxValue;
        private DateTime? selectedDate;
        private bool highlightWeek = true;
        private Color textColor = Color.Default;
        private Color dateBackgroundColor = Color.Default;
        private Color selectedBackgroundColor = Color.FromHex("4ca2ea");
        private Color selectedForegroundColor = Color.White;

        public LorsaliaCalendarView()
        {
            // Opens on the current month, with nothing selected.
            month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            prev = new Button { Text = "<", BackgroundColor = Color.Transparent };
            next = new Button { Text = ">", BackgroundColor = Color.Transparent };
            title = new Label { HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalTextAlignment = TextAlignment.Center };
            // Because month is always a 1st, AddMonths(±1) lands on the 1st of the next or
            // previous month; January 1st minus one month is December 1st of the year before.
            prev.Clicked += (sender, e) => ShowMonth(month.AddMonths(-1));
            next.Clicked += (sender, e) => ShowMonth(month.AddMonths(1));
            days = new Grid { ColumnSpacing = 1, RowSpacing = 1 };
            for (int i = 0; i < 7; i++)
            {
                days.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            }
            Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Children = { prev, title, next } });
            Children.Add(days);
            Show();
        }

        public event EventHandler<DateTime> DateSelected;

        public bool ShowNavigationArrows
        {
            get { return prev.IsVisible; }
            // Both arrows are shown or hidden together, and the getter reads only prev.
            set { prev.IsVisible = next.IsVisible = value; }
        }

        /// <summary>
        /// Whether Sunday and Saturday headers are drawn apart from the other days.
        /// </summary>
        public bool ShouldHighlightDaysOfWeekLabels
        {
            get { return highlightWeek; }
            set { highlightWeek = value; Show(); }
        }

        public DateTime MinDate
        {
            get { return minDate; }
            set { minDate = value; Show(); }
        }

        public DateTime MaxDate
        {
            get { return maxDate; }
            set { maxDate = value; Show(); }
        }

        /// <summary>
        /// Setting a date also shows its month.
        /// </summary>
        public DateTime? SelectedDate
        {
            get { return selectedDate; }
            set
            {
                selectedDate = value;
                if (value.HasValue)
                {
                    // The time part is dropped here; the exact value stays in selectedDate.
                    month = new DateTime(value.Value.Year, value.Value.Month, 1);
                }
                Show();
            }
        }

        public Color TextColor
        {
            get { return textColor; }
            set { textColor = value; Show(); }
        }

        public Color DateBackgroundColor
        {
            get { return dateBackgroundColor; }
            set { dateBackgroundColor = value; Show(); }
        }

        public Color SelectedDateBackgroundColor
        {
            get { return selectedBackgroundColor; }
            set { selectedBackgroundColor = value; Show(); }
        }

        public Color SelectedDateForegroundColor
        {
            get { return selectedForegroundColor; }
            set { selectedForegroundColor = value; Show(); }
        }

        private void ShowMonth(DateTime first)
        {
            month = first;
            Show();
        }

        private void Show()
        {
            // Nothing is drawn until the day grid exists.
            if (days == null)
            {
                return;
            }
            title.Text = month.ToString("yyyy年M月");
            title.TextColor = textColor;
            // Every call rebuilds the headers and all day buttons, so each cell gets fresh colours
            // and enabled states, and each button gets a fresh click handler.
            days.Children.Clear();
            for (int i = 0; i < 7; i++)
            {
                var weekend = i == 0 || i == 6;
                // When highlighting is on, the Sunday (0) and Saturday (6) headers use the
                // selected-date background colour as their text colour.
                days.Children.Add(new Label { Text = weekNames[i], HorizontalTextAlignment = TextAlignment.Center, TextColor = highlightWeek && weekend ? selectedBackgroundColor : textColor }, i, 0);
            }
            // DayOfWeek counts from Sunday = 0, which matches the weekNames order, so offset is
            // the column of the 1st.
            int offset = (int)month.DayOfWeek;
            int count = DateTime.DaysInMonth(month.Year, month.Month);
            for (int d = 0; d < count; d++)
            {
                var date = month.AddDays(d);
                // Only the calendar day is compared, so a SelectedDate that has a time of day
                // still marks its day.
                var selected = selectedDate.HasValue && selectedDate.Value.Date == date;
                // date is midnight. minDate is cut to its date, so its own day stays enabled, and
                // a maxDate with a time (the 15th at 18:00) still enables the 15th.
                var btn = new Button
                {
                    Text = (d + 1).ToString(),
                    IsEnabled = date >= minDate.Date && date <= maxDate,
                    TextColor = selected ? selectedForegroundColor : textColor,
                    BackgroundColor = selected ? selectedBackgroundColor : dateBackgroundColor,
                };
                // The handler captures that button's date. SelectedDate redraws the grid before
                // DateSelected is raised.
                btn.Clicked += (sender, e) =>
                {
                    SelectedDate = date;
                    DateSelected?.Invoke(this, date);
                };
                // Example: a month whose 1st is a Wednesday has offset 3, so the 5th (d = 4) lands
                // at cell 7, which is column 0 of row 2; row 0 holds the headers.
                days.Children.Add(btn, (offset + d) % 7, (offset + d) / 7 + 1);
            }
        }
    }
}
