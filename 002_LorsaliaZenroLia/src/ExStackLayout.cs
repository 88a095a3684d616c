using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class ExStackLayout : StackLayout
    {
        public Action ClickAction { get; set; }

    }
}
