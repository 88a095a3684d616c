/*
 * Carries the date a user picked to date-selected event handlers, read-only after construction.
 */
using System;
namespace Lorsalia.ZenroLia.MonoDroid.TimesSquare
{
    public class DateSelectedEventArgs : EventArgs
    {
        public DateSelectedEventArgs(DateTime date)
        {
            SelectedDate = date;
        }

        public DateTime SelectedDate { get; private set; }
    }
}
