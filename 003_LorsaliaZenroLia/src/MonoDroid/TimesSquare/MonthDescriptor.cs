/*
 * Immutable description of one calendar month: numeric month and year, a date, a display label and
 * a style, all set by the constructor and read-only afterwards.
 */
using System;
namespace Lorsalia.ZenroLia.MonoDroid.TimesSquare
{
    public class MonthDescriptor
    {
        public MonthDescriptor(int month, int year, DateTime date, string label, StyleDescriptor style)
        {
            Month = month;
            Year = year;
            Date = date;
            Label = label;
            Style = style;
        }

        public int Month { get; private set; }

        public int Year { get; private set; }

        public DateTime Date { get; private set; }

        public string Label { get; private set; }

        public StyleDescriptor Style { get; private set; }

        public override string ToString()
        {
            // Only label, month and year appear; Date and Style are left out of the text.
            return "MonthDescriptor{" +
                "label=" + Label +
                ", month=" + Month +
                ", year=" + Year +
                "}";
        }

    }
}
