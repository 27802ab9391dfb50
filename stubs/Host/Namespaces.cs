// Stand-in for host namespaces that the model's files import without using a type of them here.
namespace Dynamics.AX.ApplicationPlatform { internal static class NamespaceMarker { } }
namespace Dynamics.AX.ApplicationCommon { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Xpp { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Xpp.Support { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Xpp.DataAccess { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Framework.Tracing { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Framework.Utilities.UrlHelper { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Labels { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Kernel { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Reflection { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.DataContracts { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.ERExchangeFormat { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.ERExchangeFormat.Json { internal static class NamespaceMarker { } }
