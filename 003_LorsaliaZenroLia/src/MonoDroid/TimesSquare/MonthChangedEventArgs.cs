/*
 * Event data holding the month now shown, set once through the constructor.
 */
using System;

namespace Lorsalia.ZenroLia.MonoDroid.TimesSquare
{
    public class MonthChangedEventArgs : EventArgs
    {
        public MonthChangedEventArgs(DateTime date)
        {
            DisplayedMonth = date;
        }

        public DateTime DisplayedMonth { get; private set; }

    }
}
