/*
 * Shows a calendar from 2015 through today, preselected on the given date; picking a day passes it
 * to the sales sign page, then closes this page.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
	public partial class SalesSignDatePage :BaseContentPage
	{
		public SalesSignDatePage (DateTime date,MySalesSignPage mySalesSignPage)
		{
			InitializeComponent ();
			baseHeaderView.SetTitle ("选择日期");
			calendarView.ShowNavigationArrows = true;
			calendarView.ShouldHighlightDaysOfWeekLabels = false;
			calendarView.MinDate = new DateTime (2015, 1, 1);
			// Ending at 23:59:59 today keeps every part of today selectable while blocking future
			// days.
			calendarView.MaxDate = new DateTime (DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
			calendarView.SelectedDate = date;
			calendarView.DateSelected += (sender, e) => {
				// .Date drops the time of day, so the caller gets midnight of the chosen day.
				mySalesSignPage.SetTime (calendarView.SelectedDate.Value.Date);
				AllInterface.NavigationPage.PopPage();
			};

			if (Device.OS==TargetPlatform.iOS) {
				calendarView.WidthRequest=AllInterface.Device.Display.Width;
				calendarView.TextColor = Color.Black;
				calendarView.DateBackgroundColor = Color.White;
				calendarView.SelectedDateBackgroundColor = Color.FromHex ("4ca2ea");
				calendarView.SelectedDateForegroundColor = Color.White;
			}
		}
	}
}
