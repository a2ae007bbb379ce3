namespace LightSwitchApplication
{
    /// <summary>
    /// Contains the names of the permissions defined in the application.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public static class Permissions
    {
        /// <summary>
        /// Permission to: SecurityAdministration
        /// </summary>
        public const string SecurityAdministration = "Microsoft.LightSwitch.Security:SecurityAdministration";

        /// <summary>
        /// Gets the complete list of permissions defined in the application.
        /// </summary>
        public static global::System.Collections.ObjectModel.ReadOnlyCollection<string> AllPermissions
        {
            get
            {
                return global::Microsoft.LightSwitch.Security.ApplicationPermissions.AllPermissions;
            }
        }
    }
}
