using LightSwitchApplication;
using Xunit;

namespace Tests
{
    public class PermissionsTests
    {
        // The permissions come from the application that the runtime composes from the app's MEF exports.
        [Fact]
        public void AllPermissionsListTheAppsPermissions()
        {
            // The list must hold exactly this one permission, compared element by element.
            Assert.Equal(new[] { "Microsoft.LightSwitch.Security:SecurityAdministration" }, Permissions.AllPermissions);
        }
    }
}
