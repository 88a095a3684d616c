// Stands in for the XLabs namespaces that 002 imports with `using` but takes no type from; a
// namespace is only there while it holds a type, so each holds one empty internal class.
namespace XLabs.Caching { internal static class Namespace { } }
namespace XLabs.Enums { internal static class Namespace { } }
namespace XLabs.IO { internal static class Namespace { } }
namespace XLabs.Serialization { internal static class Namespace { } }
namespace XLabs.Forms.Behaviors { internal static class Namespace { } }
namespace XLabs.Forms.Mvvm { internal static class Namespace { } }
namespace XLabs.Forms.Styles { internal static class Namespace { } }
namespace XLabs.Platform.Mvvm { internal static class Namespace { } }
namespace XLabs.Platform.Services.Geolocation { internal static class Namespace { } }
namespace XLabs.Platform.Services.IO { internal static class Namespace { } }
