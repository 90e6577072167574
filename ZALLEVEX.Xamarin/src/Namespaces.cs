// The first commit's files import these namespaces of the library without using a type from
// them; each needs one type so that the using directives resolve.
namespace ZALLEVEX.Xamarin
{
    internal static class NamespaceMarker { }
}

namespace ZALLEVEX.Xamarin.Controls
{
    internal static class NamespaceMarker { }
}

namespace ZALLEVEX.Xamarin.Http.Caching
{
    internal static class NamespaceMarker { }
}

namespace ZALLEVEX.Xamarin.Security
{
    internal static class NamespaceMarker { }
}

namespace ZALLEVEX.Xamarin.Updates.Common.Override
{
    internal static class NamespaceMarker { }
}
