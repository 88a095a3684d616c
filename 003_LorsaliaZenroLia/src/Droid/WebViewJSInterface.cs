using Android.Webkit;
using Java.Interop;
using Xamarin.Forms;

using ExWebView = Lorsalia.ZenroLia.ExWebView;

namespace Lorsalia.ZenroLia.Droid
{
    /// <summary>
    /// What the page's script calls as "CSharp": it reports the height of the DivName element,
    /// which becomes DivHeight before OnLoadFinished runs on the main thread.
    /// </summary>
    public class WebViewJSInterface : Java.Lang.Object
    {
        private readonly ExWebView webView;

        public WebViewJSInterface(ExWebView webView)
        {
            this.webView = webView;
        }

        [Export("SetDivHeight")]
        [JavascriptInterface]
        public void SetDivHeight(double height)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                webView.DivHeight = height;
                if (webView.OnLoadFinished != null)
                {
                    webView.OnLoadFinished();
                }
            });
        }
    }
}
