using Android.Webkit;

using ExWebView = Lorsalia.ZenroLia.ExWebView;

namespace Lorsalia.ZenroLia.Droid
{
    /// <summary>
    /// When a page has loaded: with a DivName, asks the page for that element's height, which comes
    /// back through WebViewJSInterface; without one, calls OnLoadFinished at once.
    /// </summary>
    public class ExWebViewClient : WebViewClient
    {
        private readonly ExWebView webView;

        public ExWebViewClient(ExWebView webView)
        {
            this.webView = webView;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);
            if (!string.IsNullOrWhiteSpace(webView.DivName))
            {
                view.LoadUrl("javascript:CSharp.SetDivHeight(document.getElementById('" + webView.DivName + "').offsetHeight);");
            }
            else if (webView.OnLoadFinished != null)
            {
                webView.OnLoadFinished();
            }
        }
    }
}
