// Namespaces that the entity files import and use nothing of; a type in each lets them exist.
namespace Zalvalin.Collections { internal static class NamespaceMarker { } }
namespace Zalvalin.Data { internal static class NamespaceMarker { } }
namespace Zalvalin.Exceptions { internal static class NamespaceMarker { } }
namespace Zalvalin.Framework { internal static class NamespaceMarker { } }
namespace Zalvalin.Handling { internal static class NamespaceMarker { } }
namespace Zalvalin.Frame.Interface { internal static class NamespaceMarker { } }
