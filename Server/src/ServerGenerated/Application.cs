namespace LightSwitchApplication {
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Framework.Base;
    
    /// <summary>
    /// The server application.
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [DebuggerNonUserCode()]
    public sealed partial class Application : ServerApplication<DataWorkspace> {
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Application(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher) : 
                base(applicationDefinition, logicDispatcher) {
        }
        
        /// <summary>
        /// Gets the application object for the executing code.
        /// </summary>
        public static Application Current {
            get {
                return ((Application)(ServerApplicationFactory.Current.Application));
            }
        }
    }
    
    /// <summary>
    /// The data workspace: the data sources of the application.
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [DebuggerNonUserCode()]
    public sealed class DataWorkspace : DataWorkspaceBase {
        
        /// <summary>
        /// Gets the ApplicationData data service.
        /// </summary>
        public ApplicationData ApplicationData {
            get {
                return this.GetDataService<ApplicationData>();
            }
        }
        
        /// <summary>
        /// Gets the UserPicturesData data service.
        /// </summary>
        public UserPicturesData UserPicturesData {
            get {
                return this.GetDataService<UserPicturesData>();
            }
        }
    }
    
    /// <summary>
    /// The context in which server code works with the application and a data workspace.
    /// </summary>
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [DebuggerNonUserCode()]
    public sealed class ServerApplicationContext : ServerApplicationContextBase<Application, DataWorkspace> {
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal ServerApplicationContext() {
        }
        
        /// <summary>
        /// Creates a new server application context.
        /// </summary>
        public static ServerApplicationContext CreateContext() {
            return ((ServerApplicationContext)(ServerApplicationFactory.Current.CreateContext()));
        }
    }
}
