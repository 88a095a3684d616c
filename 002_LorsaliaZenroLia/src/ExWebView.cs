/*
 * A WebView holding a div height, div name and load-finished callback for other code to set.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    //Xaml使用
    public class ExWebView : WebView
    {
        public double DivHeight { get; set; }

        public string DivName { get; set; }

        public Action OnLoadFinished;
    }
}
