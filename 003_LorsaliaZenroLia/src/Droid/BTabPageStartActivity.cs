/*
 * Builds a bottom tab bar and a swipe-locked BViewPager from the static LorsaliaTabPage settings.
 * Four numbers stay aligned: a tab's position in TabPageList, its button Id, its index in
 * mTabIndicator and its pager page. OnCreate lays out the bar and adds click handlers that reset
 * all icons, highlight one and move the pager. It then creates one page per entry, publishes
 * itself and the adapter in static fields, and installs LorsaliaTabPage.ChangeTab so shared code
 * can switch tabs the same way. Back must be pressed twice within two seconds to leave.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Util;
using Android.Support.V4.View;
using Android.Graphics;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using System.Collections.Generic;
using Xamarin.Forms.Platform.Android;

namespace Lorsalia.ZenroLia.Droid
{
	/// <summary>
	/// Bottom tab bar over a BViewPager whose pages come from LorsaliaTabPage.TabPageList.
	/// </summary>
	[Activity(Label = "BTabPageStartActivity", Theme = "@android:style/Theme.Black.NoTitleBar")]
	public class BTabPageStartActivity : Android.Support.V4.App.FragmentActivity, ViewPager.IOnPageChangeListener
	{
		/// <summary>
		/// Cast from the tabpagestart layout, so that layout must declare a BViewPager with this
		/// id.
		/// </summary>
		public BViewPager mViewPager;
		/// <summary>
		/// Time of day, in seconds, of the last back press that showed the exit toast; 0 means none
		/// yet.
		/// </summary>
		private double totalsecond;
		public List<ChangeColorIconWithTextView> mTabIndicator = new List<ChangeColorIconWithTextView>();

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.tabpagestart);
			setOverflowShowingAlways();
			mViewPager = (BViewPager)FindViewById(Resource.Id.viewpager);

			// The bar is built once for each instance of this activity, while its own
			// mTabIndicator is still empty.
			if (mTabIndicator.Count == 0)
			{
				id_bottomslLoad = true;
				LinearLayout linearLayout = (LinearLayout)FindViewById(Resource.Id.linearlayout);
				// Width -1 is MatchParent; the height is 60 dp converted to pixels, e.g. 120 px at
				// density 2.
				linearLayout.LayoutParameters = new Android.Widget.LinearLayout.LayoutParams(-1,
				       (int)Android.Util.TypedValue.ApplyDimension(Android.Util.ComplexUnitType.Dip, 60, this.Resources.DisplayMetrics));
				var borderSize = (int)Android.Util.TypedValue.ApplyDimension(Android.Util.ComplexUnitType.Dip, 1, this.Resources.DisplayMetrics);
				var radius = 0;
				var borderColor = new Android.Graphics.Color(Android.Graphics.Color.ParseColor("#D8D8D8"));
				var bgcolor = new Android.Graphics.Color(Android.Graphics.Color.ParseColor(LorsaliaTabPage.BarBackgroundColor));

				var drawable = new Android.Graphics.Drawables.GradientDrawable();
				drawable.SetColor(bgcolor);
				drawable.SetCornerRadius(radius);
				drawable.SetStroke(borderSize, borderColor);
				linearLayout.Background = drawable;

				for (int i = 0; i < LorsaliaTabPage.TabPageList.Count; i++)
				{
					var p = LorsaliaTabPage.TabPageList[i];
					var button = new ChangeColorIconWithTextView(this, ResourceManager.GetDrawableByName(p.IcoSrc), LorsaliaTabPage.ItemSelectedColor, p.Name, 20, p.MsgNum);
					button.SetPadding(5, 5, 5, 5);
					// The Id is the tab index, which the click handler reads back from sender.
					button.Id = i;
					// Width 0 with weight 1 shares the bar equally, so four tabs get a quarter
					// each.
					linearLayout.AddView(button, new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, 1));
					mTabIndicator.Add(button);
					// 默认设置第一个tab为绿色
					if (i == LorsaliaTabPage.CurrentItem)
					{
						// Only the starting tab is raised to full alpha here; the rest are left as
						// constructed.
						button.setIconAlpha(1);
					}
					//是否是第一次
					bool isfirst = true;
					button.Click += (sender, e) =>
					{
						//如果是第一次，来到这儿
						if (isfirst)
						{
							//设置成非第一次，下次不会调用
							isfirst = false;
							// 点击tab时，重置其他tab透明度
							resetOtherTabs();
							// 将被点击的tab设成绿色
							Android.Views.View clickbutton = sender as Android.Views.View;
							mTabIndicator[clickbutton.Id].setIconAlpha(1.0f);
							// 将viewpager与之设置在同一页
							mViewPager.CurrentItem = clickbutton.Id;
							if (LorsaliaTabPage.TabSelected != null)
							{
								LorsaliaTabPage.TabSelected(clickbutton.Id);
							}
							//回归设置初始值，让下一次再次来到这个方法
							isfirst = true;
						}
					};
				}
			}

			// Fills a new mTabs with one page for each entry in TabPageList every time the
			// activity is created.
			initDatas1();

			LorsaliaTabPage.ChangeTab = (i) =>
			{
				// Indices past the last tab throw instead of moving the pager.
				if (i <= LorsaliaTabPage.TabPageList.Count - 1)
				{
					resetOtherTabs();
					mTabIndicator[i].setIconAlpha(1.0f);
					mViewPager.CurrentItem = i;
				}
				else {
					throw new Exception("切换的目标索引不正确！");
				}
			};
			// Adapter, reference and tab list are static; each instance builds a new adapter
			// against its own FragmentManager.
			BTabPageStartActivity.m_objRef = this;
			mViewPager.Adapter = mAdapter;
			mViewPager.CurrentItem = LorsaliaTabPage.CurrentItem;
			mViewPager.SetOnPageChangeListener(this);
		}

		public static List<Android.Support.V4.App.Fragment> mTabs = new List<Android.Support.V4.App.Fragment>();
		public static BTabPageStartActivity.MyFragmentPagerAdapter mAdapter;
		public static bool id_bottomslLoad = false;
		public static BTabPageStartActivity m_objRef;

		public override void OnBackPressed()
		{
			// Seconds since midnight; presses at 100.0 and 101.5 differ by 1.5, inside the 2 s
			// window, so the app exits, while a press at 103.0 would show the toast again.
			double nowsecond = DateTime.Now.TimeOfDay.TotalSeconds;
			if (totalsecond <= 0 || nowsecond - totalsecond > 2)
			{
				Android.Widget.Toast.MakeText(this, "再按一次退出程序", ToastLength.Short).Show();
				totalsecond = nowsecond;
			}
			else
			{
				this.Finish();
				System.Environment.Exit(0);
			}
		}

		/// <summary>
		/// Reuses the static tab list and adapter when they already exist, otherwise fills the list
		/// with TabFragments built from the tab index.
		/// </summary>
		private void initDatas()
		{
			if (mTabs.Count == 0)
			{
				for (int i = 0; i < LorsaliaTabPage.TabPageList.Count; i++)
				{
					var t = new TabFragment(i);
					mTabs.Add(t);
				}
			}
			if (mAdapter == null)
			{
				mAdapter = new MyFragmentPagerAdapter(this.SupportFragmentManager, mTabs);
			}
		}

		/// <summary>
		/// Always starts a new list and clears the adapter, so the adapter made below is bound to
		/// this instance's SupportFragmentManager rather than a previous activity's.
		/// </summary>
		private void initDatas1()
		{
			mTabs = new List<Android.Support.V4.App.Fragment>();
			mAdapter = null;
			for (int i = 0; i < LorsaliaTabPage.TabPageList.Count; i++)
			{

				// Each tab gets its own LocalActivityManager, which starts an IndexActivity under
				// the key id0, id1 and so on; that activity's decor view becomes the fragment's
				// content.
				LocalActivityManager manager = new LocalActivityManager(this, true);
				Intent intent = new Intent(this, typeof(IndexActivity));
				var view = manager.StartActivity("id" + i, intent).DecorView;
				var t = new TabFragment(view);
				mTabs.Add(t);

			}
			if (mAdapter == null)
			{
				mAdapter = new MyFragmentPagerAdapter(this.SupportFragmentManager, mTabs);
			}
		}

		/// <summary>
		/// Serves fragments by position from the list passed in; reassigning mTabs later does not
		/// change the list an existing adapter already holds.
		/// </summary>
		public class MyFragmentPagerAdapter : FragmentPagerAdapter
		{
			public List<Android.Support.V4.App.Fragment> mmTabs;

			public MyFragmentPagerAdapter(Android.Support.V4.App.FragmentManager fragemenmanger, List<Android.Support.V4.App.Fragment> _mmTabs)
				: base(fragemenmanger)
			{
				mmTabs = _mmTabs;
			}

			public override Android.Support.V4.App.Fragment GetItem(int position)
			{
				return mmTabs[position];
			}
			public override int Count
			{
				get
				{
					return mmTabs.Count;
				}
			}
		}

		public override bool OnPrepareOptionsMenu(IMenu menu)
		{
			return false;
		}


		/// <summary>
		/// Sets ViewConfiguration's private sHasPermanentMenuKey to false through Java reflection,
		/// so the device is treated as having no hardware menu key; any failure is ignored.
		/// </summary>
		private void setOverflowShowingAlways()
		{
			try
			{
				ViewConfiguration config = ViewConfiguration.Get(ApplicationContext);
				var menuKeyField = config.Class.GetDeclaredField("sHasPermanentMenuKey");
				menuKeyField.Accessible=true;
				menuKeyField.SetBoolean(config, false);
			}
			catch (Exception ex)
			{
			}
		}

		/**
    * Ready new tabbar into the normal state
    */
		private void resetOtherTabs()
		{
			for (int i = 0; i < mTabIndicator.Count; i++)
			{
				mTabIndicator[i].setIconAlpha(0);
			}
		}

		/// <summary>
		/// The page change callbacks are empty; tabs change only through clicks or ChangeTab, since
		/// BViewPager blocks swipes unless isCanScroll is set.
		/// </summary>
		public void OnPageScrollStateChanged(int state)
		{
		}

		public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
		{
		}


		public void OnPageSelected(int position)
		{
		}
	}
}
