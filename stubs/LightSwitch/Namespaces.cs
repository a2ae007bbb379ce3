// Stand-in for the LightSwitch server runtime (Microsoft.LightSwitch). The app's generated code names these
// namespaces of the runtime in using directives and uses none of their types; each holds only this marker, so that
// the directives resolve.
namespace Microsoft.LightSwitch.Server.Rdl
{
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.LightSwitch.ServerGenerated
{
    internal static class NamespaceMarker
    {
    }
}
