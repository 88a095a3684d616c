/*
 * Launcher activity with a splash theme. It records itself as ExNavigation.FirstActivity,
 * initialises JPush while ignoring any exception, starts MainActivity and finishes, so it does not
 * stay in the back stack.
 */
using Android.Graphics;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;
using Lorsalia.ZenroLia.Droid;

namespace Lorsalia.ZenroLia.Droid
{
	[Activity(Label = "订得乐", Icon = "@drawable/dingdelelogo", Theme = "@style/Theme.Splash",
		MainLauncher = true, ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize))]
	public class SetActivity : CN.Jpush.Android.Api.InstrumentedActivity
	{
		public SetActivity()
		{
		}

		protected override void OnCreate(Bundle bundle)
		{            
			base.OnCreate(bundle);
            ExNavigation.FirstActivity = this;
			try
			{
				CN.Jpush.Android.Api.JPushInterface.Init(this.ApplicationContext);
			}
			catch
			{ }
			Intent mainintent = new Intent(this, typeof(MainActivity));
			this.StartActivity(mainintent);
			this.Finish();
		}       
	}
}
