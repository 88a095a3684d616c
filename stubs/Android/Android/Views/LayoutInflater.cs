// Stand-in for Android's android.view.LayoutInflater (Mono.Android). Inflate(layout id) finds
// the layout's name in the app's Resource.Layout class, reads the XML the app ships as the
// manifest resource "layout/NAME.xml" of its assembly, and builds the views: an element
// <TextView>, <LinearLayout> ... names an Android.Widget / Android.Views / Android.Webkit
// class, a dotted name (android.support.v4.view.ViewPager, lorsalia.zenrolia.droid.BViewPager)
// the class of that full name in any case. Attributes read: android:id="@+id/NAME" (the value of
// Resource.Id.NAME), text, hint, visibility, orientation, layout_width, layout_height,
// background and src ("@drawable/NAME").
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views {

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object {
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		static readonly string[] shortNamespaces = { "Android.Widget.", "Android.Views.", "Android.Webkit." };
		readonly Context context;

		LayoutInflater (Context context)
		{
			this.context = context;
		}

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public static LayoutInflater FromContext (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var name = Host.GetResourceName (resource, "layout");
			var stream = name == null ? null : Host.OpenLayout (name);
			if (stream == null)
				throw new Android.Content.Res.Resources.NotFoundException ("Resource ID #0x" + resource.ToString ("x") + (name == null ? "" : " (layout/" + name + ".xml)"));
			XElement xml;
			using (stream)
				xml = XDocument.Load (stream).Root;
			var view = Create (xml, root);
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		View Create (XElement e, ViewGroup parent)
		{
			var type = FindType (e.Name.LocalName);
			if (type == null)
				throw new InvalidOperationException ("Binary XML: Error inflating class " + e.Name.LocalName);
			// The set handed to the view's constructor is always empty, so a view never sees the
			// element's attributes, unlike Android, which passes the parsed XML attributes; only
			// what Apply copies reaches the view.
			var attrs = new XmlAttributeSet ();
			var ctor = type.GetConstructor (new[] { typeof (Context), typeof (IAttributeSet) });
			// A class with no (Context, IAttributeSet) constructor is still built here through its
			// (Context) constructor, whereas Android's inflater requires the two-argument
			// constructor and throws an InflateException without it.
			var view = (View) (ctor != null ? ctor.Invoke (new object[] { context, attrs }) : Activator.CreateInstance (type, context));
			Apply (view, e, parent);
			if (view is ViewGroup group)
				foreach (var child in e.Elements ())
					group.AddView (Create (child, group));
			return view;
		}

		static readonly System.Collections.Generic.Dictionary<string, Type> types = new System.Collections.Generic.Dictionary<string, Type> ();

		static Type FindType (string tag)
		{
			lock (types) {
				if (!types.TryGetValue (tag, out var t))
					types [tag] = t = Lookup (tag);
				return t;
			}
		}

		static Type Lookup (string tag)
		{
			var asms = new[] { typeof (View).Assembly, Host.AppAssembly }.Where (a => a != null).Distinct ();
			if (tag.IndexOf ('.') < 0) {
				foreach (var ns in shortNamespaces) {
					var t = typeof (View).Assembly.GetType (ns + tag);
					if (t != null)
						return t;
				}
				return null;
			}
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ().Concat (asms).Distinct ()) {
				Type[] types;
				try {
					types = a.GetTypes ();
				} catch (ReflectionTypeLoadException ex) {
					types = ex.Types.Where (t => t != null).ToArray ();
				}
				var t2 = types.FirstOrDefault (t => string.Equals (t.FullName, tag, StringComparison.OrdinalIgnoreCase) && typeof (View).IsAssignableFrom (t));
				if (t2 != null)
					return t2;
			}
			return null;
		}

		void Apply (View view, XElement e, ViewGroup parent)
		{
			string A (string n) => (string) e.Attribute (android + n);
			var id = A ("id");
			if (id != null)
				view.Id = Host.GetIdentifier (id.Substring (id.IndexOf ('/') + 1), "id");
			if (view is TextView tv) {
				if (A ("text") != null)
					tv.Text = A ("text");
				if (A ("hint") != null)
					tv.Hint = A ("hint");
			}
			switch (A ("visibility")) {
			case "gone":
				view.Visibility = ViewStates.Gone;
				break;
			case "invisible":
				view.Visibility = ViewStates.Invisible;
				break;
			}
			if (view is LinearLayout ll)
				ll.Orientation = A ("orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
			var bg = Drawable (A ("background"));
			if (bg != 0)
				view.SetBackgroundResource (bg);
			if (view is ImageView iv && Drawable (A ("src")) != 0)
				iv.SetImageResource (Drawable (A ("src")));
			if (A ("layout_width") != null || A ("layout_height") != null) {
				int w = Size (A ("layout_width")), h = Size (A ("layout_height"));
				ViewGroup.LayoutParams lp;
				if (parent is LinearLayout)
					lp = new LinearLayout.LayoutParams (w, h);
				else if (parent is RelativeLayout)
					lp = new RelativeLayout.LayoutParams (w, h);
				else if (parent is FrameLayout)
					lp = new FrameLayout.LayoutParams (w, h);
				else
					lp = new ViewGroup.LayoutParams (w, h);
				view.LayoutParameters = lp;
			}
		}

		static int Drawable (string value)
		{
			if (value == null || !value.StartsWith ("@drawable/", StringComparison.Ordinal))
				return 0;
			return Host.GetIdentifier (value.Substring ("@drawable/".Length), "drawable");
		}

		int Size (string value)
		{
			switch (value) {
			// A missing layout_width or layout_height counts as wrap_content here, whereas Android
			// throws when either is absent from a view it builds layout params for.
			case null:
			case "wrap_content":
				return ViewGroup.LayoutParams.WrapContent;
			case "match_parent":
			case "fill_parent":
				return ViewGroup.LayoutParams.MatchParent;
			}
			var m = context.Resources.DisplayMetrics;
			var unit = value.EndsWith ("dp", StringComparison.Ordinal) || value.EndsWith ("dip", StringComparison.Ordinal) ? ComplexUnitType.Dip
				: value.EndsWith ("sp", StringComparison.Ordinal) ? ComplexUnitType.Sp : ComplexUnitType.Px;
			float.TryParse (value.TrimEnd ('d', 'i', 'p', 's', 'x'), NumberStyles.Float, CultureInfo.InvariantCulture, out var n);
			return (int) TypedValue.ApplyDimension (unit, n, m);
		}

		/// <summary>The attributes a view's constructor gets; the views read none (Apply sets what
		/// the element names).</summary>
		sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet {
		}
	}
}
