// Stand-in for Android's android.webkit package (Mono.Android): a WebView keeps the URL it was
// given (an HTML string's base URL) and tells its WebViewClient that the page started and
// finished loading. No page is fetched or run.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Android.Webkit {

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public class WebSettings : Java.Lang.Object {
		internal WebSettings ()
		{
		}

		public bool JavaScriptEnabled { get; set; }
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object {
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon) { }
		public virtual void OnPageFinished (WebView view, string url) { }
	}

	[AttributeUsage (AttributeTargets.Method)]
	public sealed class JavascriptInterfaceAttribute : Attribute {
	}

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : ViewGroup {
		WebViewClient client = new WebViewClient ();

		public WebView (Context context) : base (context)
		{
		}

		public WebSettings Settings { get; } = new WebSettings ();

		public string Url { get; private set; }

		/// <summary>Objects scripts may call, by the name they see.</summary>
		public IDictionary<string, Java.Lang.Object> JavascriptInterfaces { get; } = new Dictionary<string, Java.Lang.Object> ();

		public void SetWebViewClient (WebViewClient client) => this.client = client ?? new WebViewClient ();

		public void AddJavascriptInterface (Java.Lang.Object obj, string interfaceName) => JavascriptInterfaces [interfaceName] = obj;

		public virtual void LoadUrl (string url)
		{
			// A "javascript:" URL runs in the page shown; no script runs here.
			if (url != null && url.StartsWith ("javascript:", StringComparison.Ordinal))
				return;
			if (client.ShouldOverrideUrlLoading (this, url))
				return;
			Url = url;
			Loaded ();
		}

		public virtual void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			Url = baseUrl;
			Loaded ();
		}

		void Loaded ()
		{
			var url = Url;
			Host.Post (() => {
				client.OnPageStarted (this, url, null);
				client.OnPageFinished (this, url);
			});
		}
	}
}

namespace Java.Interop {

	/// <summary>Exports a managed method to Java under a name (scripts of a WebView call it).</summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class ExportAttribute : Attribute {
		public ExportAttribute (string name)
		{
		}
	}
}
