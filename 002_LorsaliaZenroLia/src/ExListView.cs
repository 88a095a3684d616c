/*
 * ListView subclass carrying extra settings and state for pull-down refresh, bottom loading and
 * row separators. Three flags (bottom refreshing, more data, manual refreshing) are bindable, so
 * changes raise property-changed notifications; the rest are plain properties. BeginRefreshing and
 * EndRefreshing are the only way to change ManuallyRefreshing from outside, since its setter is
 * private.
 */
namespace Lorsalia.ZenroLia {
	using System;
	using Xamarin.Forms;

	public class ExListView : ListView
	{
		public  static readonly BindableProperty IsBottomRefreshingProperty = BindableProperty.Create("IsBottomRefreshing",typeof(bool),typeof(ExListView), false);
		public  static readonly BindableProperty IsHasMoreDataProperty = BindableProperty.Create("IsHasMoreData", typeof(bool), typeof(ExListView), true);
		public static readonly BindableProperty ManuallyRefreshingProperty = BindableProperty.Create("ManuallyRefreshing", typeof(bool), typeof(ExListView), false);
		/// <summary>
		/// Public delegate field rather than an event, so assigning it replaces any earlier
		/// handler.
		/// </summary>
		public Action<object> ItemLongClick;
		public ExListView()
		{
			IsHitNoColor = false;
			LineHeight = 1;
			LineColor = Xamarin.Forms.Color.Gray;

			IsExPullToDownRefresEnabled = false;
			IsAddFooter = true;
			// Clearing SelectedItem after each tap means a row is never left in the selected
			// state.
			ItemTapped += (sender, e) =>
			{
				SelectedItem = null;

			};
		}


		public bool IsHitNoColor { get; set; }
		public int LineHeight { get; set; }

		public Color LineColor{ get; set;}


		public bool IsExPullToDownRefresEnabled { get; set; }
		public ILorsaliaCommand PullToDownRefresCommand { get; set; }

		public Command TappedToRefresCommand{ set; get; }
		public ILorsaliaCommand ScrollBottomCommand { get; set; }
		public  bool ManuallyRefreshing
		{
			get
			{
				return (bool)GetValue(ManuallyRefreshingProperty);
			}
			private set
			{
				SetValue(ManuallyRefreshingProperty, value);
			}
		}
		public bool IsBottomRefreshing
		{
			get
			{
				return (bool)GetValue(IsBottomRefreshingProperty);
			}
			set
			{

				SetValue(IsBottomRefreshingProperty, value);

			}
		}


		public bool IsPullToRefreshing { get; set; }

		public bool IsHasMoreData
		{
			get
			{
				return (bool)GetValue(IsHasMoreDataProperty);
			}
			set
			{
				SetValue(IsHasMoreDataProperty, value);
			}
		}

		public bool IsAddFooter { get; set; }

		/// <summary>
		/// Sets ManuallyRefreshing to true; EndRefreshing sets it back to false.
		/// </summary>
		public void BeginRefreshing()
		{
			ManuallyRefreshing = true;
		}
		public void EndRefreshing()
		{
			ManuallyRefreshing = false;
		}
	}


}
