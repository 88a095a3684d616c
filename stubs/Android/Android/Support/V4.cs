// Stand-in for the Android support library v4 (Xamarin.Android.Support.v4): FragmentActivity,
// Fragment, FragmentPagerAdapter, PagerAdapter and ViewPager. A ViewPager shows its adapter's
// current item as its one child and tells its page listeners when the page changes.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.App.Activity {
		FragmentManager manager;

		public FragmentManager SupportFragmentManager => manager ?? (manager = new FragmentManager (this));
	}

	[Register ("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object {
		internal FragmentManager (Android.App.Activity activity)
		{
			Activity = activity;
		}

		internal Android.App.Activity Activity { get; }
	}

	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {
		public Android.App.Activity Activity { get; private set; }

		public global::Android.Views.View View { get; private set; }

		public virtual void OnCreate (Bundle savedInstanceState) { }

		public virtual global::Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

		/// <summary>Creates the fragment's view once (OnCreate, OnCreateView).</summary>
		internal global::Android.Views.View EnsureView (Android.App.Activity activity, ViewGroup container)
		{
			if (View == null) {
				Activity = activity;
				OnCreate (null);
				View = OnCreateView (LayoutInflater.From (activity), container, null);
			}
			return View;
		}
	}

	[Register ("android/support/v4/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
	public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter {
		readonly FragmentManager manager;

		protected FragmentPagerAdapter (FragmentManager fm)
		{
			manager = fm;
		}

		public abstract Fragment GetItem (int position);

		/// <summary>
		/// GetItem is called each time a page is shown; Android's adapter asks for a fragment only
		/// when the FragmentManager does not already hold one for that position.
		/// </summary>
		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			var fragment = GetItem (position);
			var view = fragment.EnsureView (manager.Activity, container);
			if (view != null && view.Parent == null)
				container.AddView (view);
			return fragment;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			var view = ((Fragment) @object).View;
			if (view != null)
				container.RemoveView (view);
		}

		public override bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object) => ((Fragment) @object).View == view;
	}
}

namespace Android.Support.V4.View {

	[Register ("android/support/v4/view/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract class PagerAdapter : Java.Lang.Object {
		public abstract int Count { get; }
		public abstract bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object);
		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => throw new Java.Lang.UnsupportedOperationException ("Required method instantiateItem was not overridden");
		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object) => throw new Java.Lang.UnsupportedOperationException ("Required method destroyItem was not overridden");
	}

	[Register ("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
	public class ViewPager : ViewGroup {
		PagerAdapter adapter;
		int current;
		Java.Lang.Object shown;
		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener> ();
		IOnPageChangeListener listener;

		public ViewPager (Context context) : base (context)
		{
		}

		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public PagerAdapter Adapter {
			get => adapter;
			set {
				Hide ();
				adapter = value;
				current = 0;
				Show ();
			}
		}

		public int CurrentItem {
			get => current;
			set {
				if (adapter == null || adapter.Count == 0) {
					current = value;
					return;
				}
				int item = Math.Max (0, Math.Min (value, adapter.Count - 1));
				bool changed = item != current || shown == null;
				Hide ();
				current = item;
				Show ();
				if (changed) {
					listener?.OnPageSelected (item);
					foreach (var l in listeners.ToArray ())
						l.OnPageSelected (item);
				}
			}
		}

		public void SetOnPageChangeListener (IOnPageChangeListener l) => listener = l;

		public void AddOnPageChangeListener (IOnPageChangeListener l) => listeners.Add (l);

		void Hide ()
		{
			if (adapter != null && shown != null)
				adapter.DestroyItem (this, current, shown);
			shown = null;
		}

		/// <summary>
		/// Only the current page is instantiated; Android's ViewPager also keeps one page on each
		/// side by default.
		/// </summary>
		void Show ()
		{
			if (adapter != null && current < adapter.Count)
				shown = adapter.InstantiateItem (this, current);
		}

		[Register ("android/support/v4/view/ViewPager$OnPageChangeListener", "", "Android.Support.V4.View.ViewPager/IOnPageChangeListenerInvoker")]
		public interface IOnPageChangeListener : IJavaObject {
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}
	}
}
