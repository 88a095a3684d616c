// Stands in for the TwinTechs namespaces that 002 imports with `using` but takes no type from; a
// namespace is only there while it holds a type, so each holds one empty internal class.
namespace TwinTechs.Tools { internal static class Namespace { } }
namespace TwinTechs.Imports.Json { internal static class Namespace { } }
namespace TwinTechsForms { internal static class Namespace { } }
namespace TwinTechsFormsDemo { internal static class Namespace { } }
namespace TwinTechsLibrary { internal static class Namespace { } }
