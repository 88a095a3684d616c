/*
 * Declares an empty BluetoothPage2 class with only a parameterless constructor.
 */
using Xamarin.Forms;
using XLabs.Platform.Services;
using XLabs.Platform.Device;
using Lorsalia.ZenroLia;
using XLabs.Ioc;

namespace Lorsalia.ZenroLia
{
    public class BluetoothPage2
    {
        public BluetoothPage2()
        {
        }
    }
}
