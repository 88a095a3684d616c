/*
 * A header control whose back tap runs an optional caller callback and then pops the current page;
 * callers can set the title and add views to the right-hand area.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
	public partial class HeaderView : ContentView
	{
		public Action OnBackPressAction;

		public HeaderView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The callback runs before PopPage is called, and the pop happens whether or not a
		/// callback is set.
		/// </summary>
		void OnBackPageClick(object sender, EventArgs args)
		{
			if (OnBackPressAction != null)
			{
				OnBackPressAction();
			}

			AllInterface.NavigationPage.PopPage();
		}

		public void SetTitle(string title)
		{
			titleLabel.Text = title;
		}

		public void AddRightView(View view)
		{
			rightSly.Children.Add(view);
		}

		public void SetRightPadding(Thickness thickness)
		{
			rightSly.Padding = thickness;
		}
	}
}
