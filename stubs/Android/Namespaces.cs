// Stand-in for Android / Xamarin.Android: namespaces that project files name in a using
// directive but take no type from. An internal class makes each namespace exist.
namespace Java.Nio { internal static class NamespacePlaceholder { } }
namespace Java.Text { internal static class NamespacePlaceholder { } }
namespace Java.Security.Cert { internal static class NamespacePlaceholder { } }
namespace Javax.Net.Ssl { internal static class NamespacePlaceholder { } }
namespace Javax.Xml.Validation { internal static class NamespacePlaceholder { } }
namespace Org.W3c.Dom { internal static class NamespacePlaceholder { } }
namespace Org.Xmlpull.V1 { internal static class NamespacePlaceholder { } }
namespace Android.Text.Method { internal static class NamespacePlaceholder { } }
namespace Android.Net.Wifi { internal static class NamespacePlaceholder { } }
namespace Android.Graphics.Drawables.Shapes { internal static class NamespacePlaceholder { } }
