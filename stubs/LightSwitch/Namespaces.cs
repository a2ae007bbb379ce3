// Stand-in for the LightSwitch server runtime (Microsoft.LightSwitch). The app's generated code names this
// namespace of the runtime in a using directive and uses none of its types; it holds only this marker, so that
// the directive resolves.
namespace Microsoft.LightSwitch.Server.Rdl
{
    internal static class NamespaceMarker
    {
    }
}
