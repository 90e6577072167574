// Agent.cs imports this namespace without using a type from it; it needs one type so that the
// using directive resolves.
namespace ZALLEVEX.Platforms.Connect.Contactors
{
    internal static class NamespaceMarker { }
}
