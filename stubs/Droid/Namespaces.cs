// Stands in for namespaces of outside libraries (and of a map part of the app that is not here)
// that 003 imports with `using` but takes no type from: an image zoom view (ImageViews.Photo), an
// image pager sample (Com.Loveplusplus.Demo.Image), TwinTechs' Android library (TwinTechsLib) and
// the Baidu map part (Lorsalia.ZenroLia.BaiduMap.Droid). A namespace is only there while it holds
// a type, so each holds one empty internal class.
namespace ImageViews.Photo { internal static class Namespace { } }
namespace Com.Loveplusplus.Demo.Image { internal static class Namespace { } }
namespace TwinTechsLib { internal static class Namespace { } }
namespace Lorsalia.ZenroLia.BaiduMap.Droid { internal static class Namespace { } }
