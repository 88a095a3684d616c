/*
 * ContentPage subclass that holds per-page fields (Activity, OpenActivityMode,
 * InheritActivityType) and virtual hooks with empty or default bodies for subclasses to override.
 */
namespace Lorsalia.ZenroLia {
	using Xamarin.Forms;

	public class ExContentPage: ContentPage
	{
		public ExContentPage()
		{
		}

		public ExContentPage (InheritActivityType inheritActivityType)
		{
			this.InheritActivityType=inheritActivityType;
		}
		public object Activity { get; set; }
		public short OpenActivityMode { get; set; }
		public InheritActivityType InheritActivityType { get; set; }
		/// <summary>
		/// The base version always returns true.
		/// </summary>
		public virtual bool OnBackPress()
		{
			return true;
		}
		public virtual void OnWindowFocusChanged()
		{
		}


		public virtual void OnCreate()
		{

		}
		public virtual void OnActivityResult(int requestCode, object resultCode, object data)
		{
		}
	}


}
