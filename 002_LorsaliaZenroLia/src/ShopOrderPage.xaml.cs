using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Lorsalia.ZenroLia
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class ShopOrderPage : BaseContentPage
    {

	}
}
