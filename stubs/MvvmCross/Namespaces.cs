// Stand-in for the MvvmCross package (not served here): namespaces the Core imports but uses nothing of.
namespace MvvmCross.Localization { internal static class NamespaceMarker { } }
namespace MvvmCross.Base { internal static class NamespaceMarker { } }
namespace MvvmCross.Commands { internal static class NamespaceMarker { } }
namespace MvvmCross.UI { internal static class NamespaceMarker { } }
