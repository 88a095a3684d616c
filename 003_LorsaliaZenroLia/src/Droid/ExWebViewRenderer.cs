/*
 * Renders ExWebView on Android with JavaScript enabled and an ExWebViewClient built from the
 * element. When DivName is non-blank, it also exposes a WebViewJSInterface that page scripts reach
 * as the global object CSharp.
 */
using Android.OS;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using ExWebView = Lorsalia.ZenroLia.ExWebView;

namespace Lorsalia.ZenroLia.Droid
{
    /// <summary>
    /// 安卓Web专用渲染器
    /// </summary>
    public class ExWebViewRenderer : WebViewRenderer
    {
        public ExWebViewRenderer()
        {

        }

      

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
            var webview = Element as ExWebView;

            Control.Settings.JavaScriptEnabled = true; //设定支持Javascript

            Control.SetWebViewClient(new ExWebViewClient(webview));
            if (!string.IsNullOrWhiteSpace(webview.DivName))
            {
                Control.AddJavascriptInterface(new WebViewJSInterface(webview), "CSharp");

            }

          
        }
    }
}
