/*
 * Shows a white page with a caption in the inherited title label and a single codePay image inside
 * a padded layout. The image asks for 280 by 400 but may fill and expand beyond that.
 */
using XLabs.Forms.Mvvm;
using XLabs.Ioc;
using Xamarin.Forms;
using XLabs.Platform.Device;
using Newtonsoft.Json;
using XLabs.Forms.Controls;
using XLabs.Forms.Behaviors;

namespace Lorsalia.ZenroLia
{
	public class QRCodePay:BasePage
	{
		/// <summary>
		/// 创建实例
		/// </summary>
		public QRCodePay()
		{
			showLabel.Text = "二维码电子券付款";
			this.BackgroundColor = Color.White;
		    // The image layout is added to the inherited stack, after whatever BasePage already
		    // placed there.
		    stack.Children.Add(new StackLayout()
		    {
                Padding = new Thickness (10,5,10,0),
                Children =
                {
                    new LorsaliaImage()
                    {
                        Source="codePay",
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions =LayoutOptions.FillAndExpand,   
                        WidthRequest = 280,
                        HeightRequest = 400
                    }
                }
            });
    
		}
	}
}
