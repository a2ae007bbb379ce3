namespace LightSwitchApplication.Implementation {
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.CodeDom.Compiler;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Authentication.Server;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server.Rdl;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;
    using Microsoft.LightSwitch.ServerGenerated;
    using System.Diagnostics;
    
    /// <summary>
    /// The factory class for the application.
    /// </summary>
    [Export(typeof(IServerApplicationFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [DebuggerNonUserCode()]
    public sealed class ApplicationFactory : ServerApplicationFactory {
        
        protected override IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher) {
            return new Application(applicationDefinition, logicDispatcher);
        }
        
        public override IServerApplicationContext CreateContext() {
            return new ServerApplicationContext();
        }
    }
}
